/*
 * Lists ZCJJBillListInfo bills in a ListView, each row showing bill id, line name, bill date and
 * memo. The ListView drives it by reading Count and calling GetView per visible position. GetView
 * inflates chuku_zcjj_detail_item_listview only for a fresh row and stores a ViewHolder of its
 * four TextViews in Tag. Recycled rows reuse that holder, and every call rewrites all four texts
 * so that no stale value from a previous row is left.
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
    class ZCJJListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Public so the owner can swap or edit rows; NotifyDataSetChanged is needed afterwards for
        /// the change to appear.
        /// </summary>
        public List<ZCJJBillListInfo> list;

        public ZCJJListViewAdapter(Context context, List<ZCJJBillListInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count => list.Count;

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the index wrapped as a Java object; the record itself is reached through
            // list.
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
                // Inflated with no parent; the ListView attaches the returned view itself.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chuku_zcjj_detail_item_listview, null);
                holder.tv_chuku_zcjj_billid = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_zcjj_billid);
                holder.tv_chuku_zcjj_linecode = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_zcjj_linecode);
                holder.tv_chuku_zcjj_billDate = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_zcjj_billDate);
                holder.tv_chuku_zcjj_memo = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_zcjj_memo);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            holder.tv_chuku_zcjj_billid.Text = list[position].billid;
            // The view named linecode receives lineName, not a code.
            holder.tv_chuku_zcjj_linecode.Text = list[position].lineName;
            holder.tv_chuku_zcjj_billDate.Text = list[position].billdate;
            holder.tv_chuku_zcjj_memo.Text = list[position].memo;
            return convertView;

        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_chuku_zcjj_billid;
            public TextView tv_chuku_zcjj_linecode;
            public TextView tv_chuku_zcjj_billDate;
            public TextView tv_chuku_zcjj_memo;
        }
    }
}
