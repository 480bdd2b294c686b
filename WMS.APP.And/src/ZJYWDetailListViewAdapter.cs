/*
 * Binds ZJYWDetialInfo records to item_kunei_zjyw_detail_list rows. Each row shows the sku, the
 * outLoc and inLoc locations and qtyLoc. It also passes the sku to ArchiveUtil.GetStyleClrSize and
 * shows the returned style, Clr and size as [code]name labels. GetView inflates a row only when no
 * recycled view is offered, keeps its child views in a ViewHolder on the row Tag, and refills
 * every field on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using WMS.App.ApiClient.KuNei.ZJYW;

namespace WMS.APP.And
{
    public class ZJYWDetailListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Held by reference; Count and GetView read it on every call, so a null list makes both
        /// throw.
        /// </summary>
        List<ZJYWDetialInfo> list;
        public ZJYWDetailListViewAdapter(Context context, List<ZJYWDetialInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                // LINQ Count() on a List gives the same number as the Count property.
                return list.Count();
            }
        }

        /// <summary>
        /// Returns the position boxed as a Java object, not the ZJYWDetialInfo at that position.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        /// <summary>
        /// The id is the position, so it changes if the list is reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // Only a null convertView leads to inflation and view lookup. A reused row takes its
            // holder back from Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_kunei_zjyw_detail_list, null);//加载布局
                holder.tv_kunei_zjyw_detail_sku = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjyw_detail_sku);
                holder.tv_kunei_zjyw_detail_InLoc = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjyw_detail_InLoc);
                holder.tv_kunei_zjyw_detail_qtyLoc = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjyw_detail_qtyLoc);
                holder.tv_kunei_zjyw_detail_style = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjyw_detail_style);
                holder.tv_kunei_zjyw_detail_clr = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjyw_detail_clr);
                holder.tv_kunei_zjyw_detail_size = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjyw_detail_size);
                holder.tv_kunei_zjyw_detail_OutLoc = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjyw_detail_OutLoc);
                
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // All fields are rewritten on each call, since a recycled row still shows the last
            // record it displayed.
            holder.tv_kunei_zjyw_detail_sku.Text = list[position].sku;
            // String.Format with a single {0} turns outLoc into text whatever its type, and a null
            // argument becomes an empty string. The same holds for qtyLoc below.
            holder.tv_kunei_zjyw_detail_OutLoc.Text = String.Format("{0}", list[position].outLoc);
            holder.tv_kunei_zjyw_detail_InLoc.Text = list[position].inLoc;
            holder.tv_kunei_zjyw_detail_qtyLoc.Text = String.Format("{0}", list[position].qtyLoc);
            // The sku is looked up once per draw. For example, Size M with SizeName Medium shows
            // [M]Medium.
            SkuData skuModel = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.tv_kunei_zjyw_detail_style.Text = string.Format("[{0}]{1}", skuModel.Style, skuModel.StyleName);
            holder.tv_kunei_zjyw_detail_clr.Text = string.Format("[{0}]{1}", skuModel.Clr, skuModel.ClrName);
            holder.tv_kunei_zjyw_detail_size.Text = string.Format("[{0}]{1}", skuModel.Size, skuModel.SizeName);
            return convertView;
        }

        /// <summary>
        /// Caches the row's child views so FindViewById runs once per inflated row. It derives from
        /// Java.Lang.Object so View.Tag can hold it.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_kunei_zjyw_detail_sku;
            public TextView tv_kunei_zjyw_detail_InLoc;
            public TextView tv_kunei_zjyw_detail_OutLoc;
            public TextView tv_kunei_zjyw_detail_qtyLoc;
            public TextView tv_kunei_zjyw_detail_style;
            public TextView tv_kunei_zjyw_detail_clr;
            public TextView tv_kunei_zjyw_detail_size;
        }
    }
}
