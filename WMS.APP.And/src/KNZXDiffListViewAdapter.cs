/*
 * Binds each KNZXDiffInfo to one list row, with no grouping: case code, sku and qty come from the
 * row, and style, color and size come from an ArchiveUtil lookup of the sku. Row views are
 * recycled through a holder kept in Tag, so the layout is inflated and its views looked up once
 * per new row view.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.KuNei.KNZX;
using WMS.APP.Core;
namespace WMS.APP.And
{
    public class KNZXDiffListViewAdapter:BaseAdapter
    {
        /// <summary>
        /// Source of the LayoutInflater used in GetView.
        /// </summary>
        private Context context { get; set; }
        /// <summary>
        /// Must not be null; Count calls list.Count() directly.
        /// </summary>
        List<KNZXDiffInfo> list;
        public KNZXDiffListViewAdapter(Context context, List<KNZXDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                // One row per element of the list.
                return list.Count();
            }
        }
        /// <summary>
        /// Returns the position, not the data; the row is read from list by index.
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

            ViewHolder viewholder = null;
            // Inflate and cache the views only for a new row view; a recycled one gets its holder
            // back from Tag.
            if (convertView==null)
            {
                viewholder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.kunei_knzx_diff_item1, null);
                viewholder.tv_knzx_diff_sku = convertView.FindViewById<TextView>(Resource.Id.tv_knzx_diff_sku);
                viewholder.tv_knzx_diff_qty = convertView.FindViewById<TextView>(Resource.Id.tv_knzx_diff_qty);
                viewholder.tv_knzx_diff_case = convertView.FindViewById<TextView>(Resource.Id.tv_knzx_diff_case);
                viewholder.tv_knzx_diff_style= convertView.FindViewById<TextView>(Resource.Id.tv_knzx_diff_style);
                viewholder.tv_knzx_diff_color = convertView.FindViewById<TextView>(Resource.Id.tv_knzx_diff_color);
                viewholder.tv_knzx_diff_size = convertView.FindViewById<TextView>(Resource.Id.tv_knzx_diff_size);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = (ViewHolder)convertView.Tag;
            }

            viewholder.tv_knzx_diff_case.Text = list[position].caseCode.ConvertString("");
            viewholder.tv_knzx_diff_sku.Text = list[position].sku;
            viewholder.tv_knzx_diff_qty.Text = list[position].qty.ConvertString("");
            // Looked up again on every bind; the results fill the three "[code]name" lines below.
            SkuData skuinfo = ArchiveUtil.GetStyleClrSize(list[position].sku.ConvertString(""));

            viewholder.tv_knzx_diff_style.Text = string.Format("[{0}]{1}", skuinfo.Style, skuinfo.StyleName);
            viewholder.tv_knzx_diff_color.Text = string.Format("[{0}]{1}", skuinfo.Clr, skuinfo.ClrName);
            viewholder.tv_knzx_diff_size.Text = string.Format("[{0}]{1}", skuinfo.Size, skuinfo.SizeName);
            return convertView;
        }
        /// <summary>
        /// Java.Lang.Object subclass so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_knzx_diff_sku;
            public TextView tv_knzx_diff_qty;
            public TextView tv_knzx_diff_case;
            public TextView tv_knzx_diff_style;
            public TextView tv_knzx_diff_color;
            public TextView tv_knzx_diff_size;
        }

    }
}
