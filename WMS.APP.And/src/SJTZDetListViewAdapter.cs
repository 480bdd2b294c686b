/*
 * Binds each SJTZDetInfoList entry to one row of the kunei_sjzx_skuinfo layout, showing sku,
 * qtyplan and the style, color and size that ArchiveUtil returns for the sku. Rows map one to one
 * onto the list, and row views are recycled through a holder kept in Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Util;
using WMS.App.ApiClient.KuNei.SJTZ;
using WMS.APP.Core;
namespace WMS.APP.And
{
    public class SJTZDetListViewAdapter : BaseAdapter
    {
        private Context context { get; set; }
        /// <summary>
        /// Must not be null; Count calls list.Count() directly.
        /// </summary>
        List<SJTZDetInfoList> list;
        public SJTZDetListViewAdapter(Context context, List<SJTZDetInfoList> list)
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
        /// Returns the position, not the data; GetView reads the row from list by index.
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
            // Only a new row view is inflated and has its views looked up; a recycled one supplies
            // its holder through Tag.
            if (convertView == null)
            {

                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.kunei_sjzx_skuinfo, null);
                viewholder = new ViewHolder();
                viewholder.kunei_sjtz_det_sku = convertView.FindViewById<TextView>(Resource.Id.kunei_sjtz_det_sku);
                viewholder.kunei_sjtz_det_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.kunei_sjtz_det_qtyinfo);
                viewholder.kunei_sjtz_det_style = convertView.FindViewById<TextView>(Resource.Id.kunei_sjtz_det_style);
                viewholder.kunei_sjtz_det_clr = convertView.FindViewById<TextView>(Resource.Id.kunei_sjtz_det_clr);
                viewholder.kunei_sjtz_det_size = convertView.FindViewById<TextView>(Resource.Id.kunei_sjtz_det_size);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = (ViewHolder)convertView.Tag;
            }

            viewholder.kunei_sjtz_det_sku.Text = list[position].sku;
            // Shows the planned quantity, qtyplan, in the quantity field.
            viewholder.kunei_sjtz_det_qtyinfo.Text = list[position].qtyplan.ConvertString("");
            // The sku is passed as it stands, without the ConvertString call the other adapters
            // make first; the lookup repeats on every bind.
            SkuData skuinfo = ArchiveUtil.GetStyleClrSize(list[position].sku);
            viewholder.kunei_sjtz_det_style.Text = string.Format("[{0}]{1}", skuinfo.Style, skuinfo.StyleName);
            viewholder.kunei_sjtz_det_clr.Text = string.Format("[{0}]{1}", skuinfo.Clr, skuinfo.ClrName);
            viewholder.kunei_sjtz_det_size.Text = string.Format("[{0}]{1}", skuinfo.Size, skuinfo.SizeName);
            return convertView;
        }
        /// <summary>
        /// Java.Lang.Object subclass so it can be kept in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            

            public TextView kunei_sjtz_det_sku;
            public TextView kunei_sjtz_det_qtyinfo;
            public TextView kunei_sjtz_det_style;
            public TextView kunei_sjtz_det_clr;
            public TextView kunei_sjtz_det_size;
        }

    }
}
