/*
 * Binds ZJYWBHGetDiffListInfo records to item_kunei_zjywbh_diff_list rows. Each row shows the sku,
 * sugyrkw, and the scanned quantity over the suggested quantity. It also passes the sku to
 * ArchiveUtil.GetStyleClrSize and shows the returned style, Clr and size. Rows are inflated only
 * when no recycled view is given, with child views cached in a ViewHolder on the row Tag.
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
    public class ZJYWBHDiffListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Held by reference; Count and GetView read it on each call, so a null list makes both
        /// throw.
        /// </summary>
        List<ZJYWBHGetDiffListInfo> list;
        public ZJYWBHDiffListViewAdapter(Context context, List<ZJYWBHGetDiffListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                // LINQ Count() on a List returns the same value as its Count property.
                return list.Count();
            }
        }

        /// <summary>
        /// Returns the position boxed as a Java object, not the record.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // A null convertView triggers inflation and view lookup. Otherwise the holder saved on
            // Tag when the row was first inflated is reused.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_kunei_zjywbh_diff_list, null);//加载布局
                holder.tv_kunei_zjywbh_diff_sku = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjywbh_diff_sku);
                holder.tv_kunei_zjywbh_diff_InLoc = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjywbh_diff_InLoc);
                holder.tv_kunei_zjywbh_diff_qtyLoc = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjywbh_diff_qtyLoc);
                holder.tv_kunei_zjywbh_diff_style = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjywbh_diff_style);
                holder.tv_kunei_zjywbh_diff_clr = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjywbh_diff_clr);
                holder.tv_kunei_zjywbh_diff_size = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_zjywbh_diff_size);

                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // All fields are reassigned, because a recycled row would otherwise still show another
            // record's data.
            holder.tv_kunei_zjywbh_diff_sku.Text = list[position].sku;
            holder.tv_kunei_zjywbh_diff_InLoc.Text = list[position].sugyrkw;
            // Scanned quantity over suggested quantity; for example, scanqty 3 and sugqty 10 show
            // 3/10.
            holder.tv_kunei_zjywbh_diff_qtyLoc.Text = String.Format("{0}/{1}", list[position].scanqty, list[position].sugqty);
            // One lookup per draw of the row. Each part is shown as [code]name, for example Style
            // A1 with StyleName Shirt giving [A1]Shirt.
            SkuData skuModel = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.tv_kunei_zjywbh_diff_style.Text = string.Format("[{0}]{1}", skuModel.Style, skuModel.StyleName);
            holder.tv_kunei_zjywbh_diff_clr.Text = string.Format("[{0}]{1}", skuModel.Clr, skuModel.ClrName);
            holder.tv_kunei_zjywbh_diff_size.Text = string.Format("[{0}]{1}", skuModel.Size, skuModel.SizeName);
            return convertView;
        }

        /// <summary>
        /// Caches the row's views on convertView.Tag; it is a Java.Lang.Object so Tag can hold it.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_kunei_zjywbh_diff_sku;
            public TextView tv_kunei_zjywbh_diff_InLoc;
            public TextView tv_kunei_zjywbh_diff_qtyLoc;
            public TextView tv_kunei_zjywbh_diff_style;
            public TextView tv_kunei_zjywbh_diff_clr;
            public TextView tv_kunei_zjywbh_diff_size;
        }
    }
}
