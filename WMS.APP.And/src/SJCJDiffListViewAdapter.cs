/*
 * Binds each SJCJDiffInfo to one list row, with no grouping or lookup. Sku, qtyin and inloc are
 * shown as given, and style, color and size are built as "[code]name" from fields carried on the
 * row itself. Row views are recycled through a holder kept in Tag, so each new row view is
 * inflated and its views looked up once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.KuNei.SJCJ;

namespace WMS.APP.And
{
    public class SJCJDiffListViewAdapter:BaseAdapter
    {
        /// <summary>
        /// Source of the LayoutInflater used in GetView.
        /// </summary>
        private Context context { get; set; }
        /// <summary>
        /// Must not be null; Count calls list.Count() directly.
        /// </summary>
        List<SJCJDiffInfo> list;
        public SJCJDiffListViewAdapter(Context context, List<SJCJDiffInfo> list)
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
            // Only a new row view is inflated and has its views looked up; a recycled one carries
            // its holder in Tag.
            if (convertView == null)
            {

                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.kunei_sjcj_diff_item1, null);
                viewholder = new ViewHolder();
                viewholder.tv_kunei_sjcj_diff_sku = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_sjcj_diff_sku);
                viewholder.tv_kunei_sjcj_diff_qtyin = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_sjcj_diff_qtyin);
                viewholder.tv_kunei_sjcj_diff_style = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_sjcj_diff_style);
                viewholder.tv_kunei_sjcj_diff_clr = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_sjcj_diff_clr);
                viewholder.tv_kunei_sjcj_diff_size = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_sjcj_diff_size);
                viewholder.tv_kunei_sjcj_diff_loc = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_sjcj_diff_loc);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = (ViewHolder)convertView.Tag;
            }

            viewholder.tv_kunei_sjcj_diff_sku.Text = list[position].sku;
            // qtyin goes into Text as it stands, so it is already text here.
            viewholder.tv_kunei_sjcj_diff_qtyin.Text = list[position].qtyin;
            // Names come from the row, so no ArchiveUtil call is made per bind.
            viewholder.tv_kunei_sjcj_diff_style.Text = string.Format("[{0}]{1}", list[position].style, list[position].stylename);
            viewholder.tv_kunei_sjcj_diff_clr.Text = string.Format("[{0}]{1}", list[position].clr, list[position].clrname);
            viewholder.tv_kunei_sjcj_diff_size.Text = string.Format("[{0}]{1}", list[position].size, list[position].sizename);
            // Shows the row's inloc in the location field.
            viewholder.tv_kunei_sjcj_diff_loc.Text = list[position].inloc;
            return convertView;
        }
        /// <summary>
        /// Java.Lang.Object subclass so it can be kept in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_kunei_sjcj_diff_sku;
            public TextView tv_kunei_sjcj_diff_qtyin;
            public TextView tv_kunei_sjcj_diff_style;
            public TextView tv_kunei_sjcj_diff_clr;
            public TextView tv_kunei_sjcj_diff_size;
            public TextView tv_kunei_sjcj_diff_loc;
        }
    }
}
