/*
 * Adapts a list of SJCJBillListInfo bills for a ListView, each row showing bill number, item
 * total, warehouse, consignor and bill date. The ListView calls Count and then GetView for each
 * visible position. A row is inflated from kunei_sjcj_detail_item_listview only when no view is
 * recycled, and its five TextViews are cached in a ViewHolder kept in Tag. Each call rewrites
 * every field, joining id and name pairs into one label.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient.KuNei.SJCJ;
using static Android.Views.View;

namespace WMS.APP.And.Adapter.kunei
{
    class SJCJListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Public; owners that change it must call NotifyDataSetChanged for the list to refresh.
        /// </summary>
        public List<SJCJBillListInfo> list;

        public SJCJListViewAdapter(Context context, List<SJCJBillListInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count => list.Count;

        public override Java.Lang.Object GetItem(int position)
        {
            // Yields the position as a Java object rather than the bill.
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
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.kunei_sjcj_detail_item_listview, null);
                holder.sjcj_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.sjcj_tv_FBillNo);
                holder.sjcj_tv_itemTotal = convertView.FindViewById<TextView>(Resource.Id.sjcj_tv_itemTotal);
                holder.sjcj_tv_warehouse = convertView.FindViewById<TextView>(Resource.Id.sjcj_tv_warehouse);
                holder.sjcj_tv_consignor = convertView.FindViewById<TextView>(Resource.Id.sjcj_tv_consignor);
                holder.sjcj_tv_billDate = convertView.FindViewById<TextView>(Resource.Id.sjcj_tv_billDate);
                convertView.Tag = holder;

            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            // The view named FBillNo takes billid.
            holder.sjcj_tv_FBillNo.Text = list[position].billid;
            holder.sjcj_tv_itemTotal.Text = list[position].itemtotalnum;
            // Puts the id in brackets before the name, so ckid "01" and ckname "Main" give
            // "[01]Main"; the consignor line below follows the same pattern.
            holder.sjcj_tv_warehouse.Text = $"[{list[position].ckid}]{list[position].ckname}";
            holder.sjcj_tv_consignor.Text = $"[{list[position].hzid}]{list[position].hzname}";
            holder.sjcj_tv_billDate.Text = list[position].billdate;
            return convertView;

        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView sjcj_tv_FBillNo;
            public TextView sjcj_tv_itemTotal;
            public TextView sjcj_tv_warehouse;
            public TextView sjcj_tv_consignor;
            public TextView sjcj_tv_billDate;
        }
    }
}
