/*
 * Binds a list of ZCJJDiffDataInfo records to a ListView, one row per record showing a customer
 * name and three quantities. The ListView reads Count for the row total and calls GetView for each
 * visible position. GetView inflates a row only when no recycled view is offered, caches its four
 * TextViews in a ViewHolder kept in the view's Tag, and then refills them from list[position].
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient.ChuKu.ZCJJ;
using static Android.Views.View;

namespace WMS.APP.And.Adapter.chuku
{
    class ZCJJDiffTotalListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Public, so callers can replace or edit it; after any change they must call
        /// NotifyDataSetChanged before the ListView redraws.
        /// </summary>
        public List<ZCJJDiffDataInfo> list;

        public ZCJJDiffTotalListViewAdapter(Context context, List<ZCJJDiffDataInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count => list.Count;

        /// <summary>
        /// Returns the position converted to a Java object, not the record; callers that need the
        /// data should index list directly.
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
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chuku_zcjj_diff_total_item_listview, null);
                holder.tv_zcjj_diff_total_customer = convertView.FindViewById<TextView>(Resource.Id.tv_zcjj_diff_total_customer);
                holder.tv_zcjj_diff_total_qtyall = convertView.FindViewById<TextView>(Resource.Id.tv_zcjj_diff_total_qtyall);
                holder.tv_zcjj_diff_total_qtyout = convertView.FindViewById<TextView>(Resource.Id.tv_zcjj_diff_total_qtyout);
                holder.tv_zcjj_diff_total_qtydiff = convertView.FindViewById<TextView>(Resource.Id.tv_zcjj_diff_total_qtydiff);
                convertView.Tag = holder;
            }
            else
            {
                // A recycled view already carries its holder, so FindViewById runs once per
                // inflated row; a Tag that is not a ViewHolder leaves holder null and the next
                // line throws.
                holder = convertView.Tag as ViewHolder;
            }
            holder.tv_zcjj_diff_total_customer.Text = list[position].customerName;
            // The quantities go through ToString with no formatting, so each number shows in its
            // default string form.
            holder.tv_zcjj_diff_total_qtyall.Text = list[position].qtyAll.ToString();
            holder.tv_zcjj_diff_total_qtyout.Text = list[position].qtyOut.ToString();
            holder.tv_zcjj_diff_total_qtydiff.Text = list[position].qtyDiff.ToString();
            return convertView;

        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_zcjj_diff_total_customer;
            public TextView tv_zcjj_diff_total_qtyall;
            public TextView tv_zcjj_diff_total_qtyout;
            public TextView tv_zcjj_diff_total_qtydiff;
        }
    }
}
