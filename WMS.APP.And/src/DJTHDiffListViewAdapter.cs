/*
 * Lists DJTHShowDiffInfo entries, one SKU per row of item_djth_diff_listview. GetView looks up
 * views only when it has to inflate a new row and keeps them in a ViewHolder on Tag. It then fills
 * every field from the entry at the position. Every shown value, including the style, clr and size
 * codes and names, is read from the entry itself, with no further lookup.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ChuKu;

namespace WMS.APP.And
{
    public class DJTHDiffListViewAdapter : BaseAdapter
    {
        Context context;
        private List<DJTHShowDiffInfo> list;

        public DJTHDiffListViewAdapter(Context context, List<DJTHShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        /// <summary>
        /// Enumerable.Count over the list; a null list makes it throw.
        /// </summary>
        public override int Count { get { return list.Count(); } }

        /// <summary>
        /// Returns the position, implicitly converted to a Java object, rather than the entry.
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
            ViewHolder viewHolder = null;
            // No recycled row: inflate one and look up its views once. Otherwise take the cached
            // holder from Tag.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_djth_diff_listview, null);
                viewHolder.chuku_djth_diff_sku = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_diff_sku);
                viewHolder.chuku_djth_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_diff_qtyinfo);
                viewHolder.chuku_djth_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_diff_qtyplan);
                viewHolder.chuku_djth_diff_style = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_diff_style);
                viewHolder.chuku_djth_diff_clr = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_diff_clr);
                viewHolder.chuku_djth_diff_size = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_diff_size);
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // All fields are reassigned, since a recycled row still shows its previous entry.
            viewHolder.chuku_djth_diff_sku.Text = list[position].sku;
            // Shown as "qtyout/qtydiff". With qtyout 6 and qtydiff 2, the text is "6/2".
            viewHolder.chuku_djth_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyout, list[position].qtydiff);
            // Formatting with one placeholder turns qtyplan into text; null gives an empty string.
            viewHolder.chuku_djth_diff_qtyplan.Text = string.Format("{0}", list[position].qtyplan);
            // Style, clr and size each read "[code]name". For example, size "M" with sizename
            // "Medium" gives "[M]Medium".
            viewHolder.chuku_djth_diff_style.Text = string.Format("[{0}]{1}", list[position].style, list[position].stylename);
            viewHolder.chuku_djth_diff_clr.Text = string.Format("[{0}]{1}", list[position].clr, list[position].clrname);
            viewHolder.chuku_djth_diff_size.Text = string.Format("[{0}]{1}", list[position].size, list[position].sizename);
            return convertView;
        }

        /// <summary>
        /// Caches the row's six TextViews; it extends Java.Lang.Object because View.Tag requires
        /// one.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView chuku_djth_diff_sku;
            public TextView chuku_djth_diff_qtyinfo;
            public TextView chuku_djth_diff_qtyplan;
            public TextView chuku_djth_diff_style;
            public TextView chuku_djth_diff_clr;
            public TextView chuku_djth_diff_size;
        }
    }
}
