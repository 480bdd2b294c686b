/*
 * Binds KNLHShowDiffInfo records to list view rows built from item_kunei_knlh_diff_list. GetView
 * inflates a row only when the list view offers no recycled one, and keeps the row's child views
 * in a ViewHolder on its Tag. It then writes the record's fields through ConvertString. It also
 * passes the record's sku to ArchiveUtil.GetStyleClrSize and shows the returned style, Clr and
 * size as three bracketed labels.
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
using WMS.App.ApiClient.KuNei.KNLH;

namespace WMS.APP.And
{
    public class KNLHDiffListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Held by reference, not copied; Count and GetView read it on each call.
        /// </summary>
        List<KNLHShowDiffInfo> list;
        public KNLHDiffListViewAdapter(Context context, List<KNLHShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                // LINQ Count() on a List gives the same number as its Count property.
                return list.Count();
            }
        }

        /// <summary>
        /// Returns the position boxed as a Java object, not the KNLHShowDiffInfo at that position.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        /// <summary>
        /// The id is just the position and changes if records are reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // Only a null convertView causes inflation and view lookup; a reused row gets its
            // holder back from Tag, which was set when that row was first inflated.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_kunei_knlh_diff_list, null);//加载布局
                holder.kunei_knlh_diff_sku = convertView.FindViewById<TextView>(Resource.Id.kunei_knlh_diff_sku);
                holder.kunei_knlh_diff_disNum = convertView.FindViewById<TextView>(Resource.Id.kunei_knlh_diff_disNum);
                holder.kunei_knlh_diff_wharea = convertView.FindViewById<TextView>(Resource.Id.kunei_knlh_diff_wharea);
                holder.kunei_knlh_diff_whlocation = convertView.FindViewById<TextView>(Resource.Id.kunei_knlh_diff_whlocation);
                holder.kunei_knlh_diff_qty = convertView.FindViewById<TextView>(Resource.Id.kunei_knlh_diff_qty);
                holder.kunei_knlh_diff_scanEmp = convertView.FindViewById<TextView>(Resource.Id.kunei_knlh_diff_scanEmp);
                holder.kunei_knlh_diff_style = convertView.FindViewById<TextView>(Resource.Id.kunei_knlh_diff_style);
                holder.kunei_knlh_diff_clr = convertView.FindViewById<TextView>(Resource.Id.kunei_knlh_diff_clr);
                holder.kunei_knlh_diff_size = convertView.FindViewById<TextView>(Resource.Id.kunei_knlh_diff_size);
                holder.layout_knlh_diff_ckkw = convertView.FindViewById<LinearLayout>(Resource.Id.layout_knlh_diff_ckkw);

                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            // Every field is reassigned on each call, since a recycled row would otherwise keep
            // the last record's values.
            holder.kunei_knlh_diff_sku.Text = list[position].sku.ConvertString("");
            holder.kunei_knlh_diff_disNum.Text = list[position].disNum.ConvertString("");
            holder.kunei_knlh_diff_wharea.Text = list[position].WHArea.ConvertString("");
            holder.kunei_knlh_diff_whlocation.Text = list[position].WHLocation.ConvertString("");
            holder.kunei_knlh_diff_qty.Text = list[position].qty.ConvertString("");
            holder.kunei_knlh_diff_scanEmp.Text = list[position].scanEmp.ConvertString("");
            // The sku is looked up once per draw of the row. Each part shows as [code]name; for
            // example, Style A1 with StyleName Shirt gives [A1]Shirt, and the Clr and Size lines
            // follow the same pattern.
            SkuData skuModel = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.kunei_knlh_diff_style.Text = string.Format("[{0}]{1}", skuModel.Style, skuModel.StyleName);
            holder.kunei_knlh_diff_clr.Text = string.Format("[{0}]{1}", skuModel.Clr, skuModel.ClrName);
            holder.kunei_knlh_diff_size.Text = string.Format("[{0}]{1}", skuModel.Size, skuModel.SizeName);
            return convertView;
        }

        /// <summary>
        /// Caches the row's views on convertView.Tag; it derives from Java.Lang.Object because Tag
        /// only accepts Java objects.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView kunei_knlh_diff_sku;
            public TextView kunei_knlh_diff_disNum;
            public TextView kunei_knlh_diff_wharea;
            public TextView kunei_knlh_diff_whlocation;
            public TextView kunei_knlh_diff_qty;
            public TextView kunei_knlh_diff_scanEmp;
            public TextView kunei_knlh_diff_style;
            public TextView kunei_knlh_diff_clr;
            public TextView kunei_knlh_diff_size;
            public LinearLayout layout_knlh_diff_ckkw;
        }
    }
}
