/*
 * Shows B2BDJTHShowDiffInfo difference lines in a list view, one item_b2bRtnOutDiffList row per
 * SKU. Each row shows the in and difference quantities, the planned quantity, and the style,
 * colour and size. Unlike the case detail adapter, which looks style, colour and size up from the
 * SKU, the codes and names here come straight from each record. A row is inflated and its six
 * TextViews are cached on Tag only when no recycled view is given. Every field is then rebuilt
 * with string.Format from the record at that position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using WMS.App.ApiClient;
using Android.Widget;
using Android.Views;
using WMS.App.ApiClient.ShouHuo.DJTH;

namespace WMS.APP.And.Adapter.shouhuo
{
    public class B2BDJTHDiffListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Held by reference from the caller, not copied.
        /// </summary>
        List<B2BDJTHShowDiffInfo> list;
        public B2BDJTHDiffListViewAdapter(Context context, List<B2BDJTHShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count
        {
            get
            {
                // LINQ Count() on a List reads the list's Count property, so this costs the same
                // as the property.
                return list.Count();
            }
        }
        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position number, not the difference record.
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // Only a new row is inflated and has its views looked up.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_b2bRtnOutDiffList, null);

                viewHolder.shouhuo_b2bdjth_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_diff_sku);
                viewHolder.shouhuo_b2bdjth_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_diff_qtyinfo);
                viewHolder.shouhuo_b2bdjth_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_diff_qtyplan);
                viewHolder.shouhuo_b2bdjth_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_diff_style);
                viewHolder.shouhuo_b2bdjth_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_diff_clr);
                viewHolder.shouhuo_b2bdjth_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_diff_size);

                // Caching the holder on Tag lets the else branch reuse the looked-up views.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            viewHolder.shouhuo_b2bdjth_diff_sku.Text = list[position].sku;
            // The in and difference quantities share one view as "in/diff": qtyin 8 and qtydiff 2
            // give "8/2". string.Format writes a null value as an empty string.
            viewHolder.shouhuo_b2bdjth_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyin, list[position].qtydiff);
            // Formatting with "{0}" turns the planned quantity into text whatever its type.
            viewHolder.shouhuo_b2bdjth_diff_qtyplan.Text = string.Format("{0}", list[position].qtyplan);
            // Style, colour and size use "[code]name": style "S01" with stylename "Shirt" gives
            // "[S01]Shirt".
            viewHolder.shouhuo_b2bdjth_diff_style.Text = string.Format("[{0}]{1}", list[position].style, list[position].stylename);
            viewHolder.shouhuo_b2bdjth_diff_clr.Text = string.Format("[{0}]{1}", list[position].clr, list[position].clrname);
            viewHolder.shouhuo_b2bdjth_diff_size.Text = string.Format("[{0}]{1}", list[position].size, list[position].sizename);

            return convertView;
        }
        /// <summary>
        /// A Java.Lang.Object subclass so it fits in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView shouhuo_b2bdjth_diff_sku { get; set; }
            public TextView shouhuo_b2bdjth_diff_qtyinfo { get; set; }
            public TextView shouhuo_b2bdjth_diff_qtyplan { get; set; }
            public TextView shouhuo_b2bdjth_diff_style { get; set; }
            public TextView shouhuo_b2bdjth_diff_clr { get; set; }
            public TextView shouhuo_b2bdjth_diff_size { get; set; }
        }
    }
}
