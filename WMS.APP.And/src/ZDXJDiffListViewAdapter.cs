/*
 * Binds each transfer-store difference record to a ListView row. It shows the SKU, the location
 * and difference quantities as "locqty/diffqty", the planned quantity, and the style, colour and
 * size names looked up from the SKU. Rows are inflated once, and their widgets are cached in a
 * ViewHolder on the view's Tag so recycled rows are only rebound.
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

using WMS.App.ApiClient.KuNei.ZDXJ;

namespace WMS.APP.And
{
    /// <summary>
    /// A及时库存-转店砍货差异清单ListView适配
    /// </summary>
    public class ZDXJDiffListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// The caller's list, held as given. Count calls Count() on it, so it must not be null.
        /// </summary>
        private List<ZDXJDiffInfoList> list;
        public ZDXJDiffListViewAdapter(Context context, List<ZDXJDiffInfoList> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count
        {
            get
            {
                return list.Count();
            }
        }
        /// <summary>
        /// Returns the position, not the record.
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
            // Inflates and caches widgets only when no recycled view is offered. Otherwise the
            // cached holder is reused.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.layout_listview_qtq_zdxj_diff, null);
                holder.kunei_zdxj_diff_sku = convertView.FindViewById<TextView>(Resource.Id.kunei_zdxj_diff_sku);
                holder.kunei_zdxj_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.kunei_zdxj_diff_qtyinfo);
                holder.kunei_zdxj_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.kunei_zdxj_diff_qtyplan); 
                holder.kunei_zdxj_diff_style = convertView.FindViewById<TextView>(Resource.Id.kunei_zdxj_diff_style);
                holder.kunei_zdxj_diff_clr = convertView.FindViewById<TextView>(Resource.Id.kunei_zdxj_diff_clr);
                holder.kunei_zdxj_diff_size = convertView.FindViewById<TextView>(Resource.Id.kunei_zdxj_diff_size); 
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            holder.kunei_zdxj_diff_sku.Text = list[position].sku;
            // Joins the two quantities with a slash; for example, locqty 5 and diffqty 2 show
            // "5/2".
            holder.kunei_zdxj_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].locqty, list[position].diffqty);
            holder.kunei_zdxj_diff_qtyplan.Text = string.Format("{0}", list[position].qtyplan);
            // Resolves the SKU into style, colour and size codes and names, each shown as
            // [code]name.
            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.kunei_zdxj_diff_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            holder.kunei_zdxj_diff_clr.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            holder.kunei_zdxj_diff_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            return convertView;
        }
        /// <summary>
        /// Stored in the Java-side Tag, so it derives from Java.Lang.Object.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView kunei_zdxj_diff_sku;
            public TextView kunei_zdxj_diff_qtyinfo;
            public TextView kunei_zdxj_diff_qtyplan;
            public TextView kunei_zdxj_diff_style;
            public TextView kunei_zdxj_diff_clr;
            public TextView kunei_zdxj_diff_size;
        }
    }
}
