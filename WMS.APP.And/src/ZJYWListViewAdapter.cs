/*
 * Shows self-purchase appointment bills in a ListView, one row per bill. Each row shows bill id,
 * quantity, warehouse and owner as [id]name, creator, memo and bill date, copied straight from the
 * record's string fields. The row layout is inflated once and its widgets are cached in a
 * ViewHolder on the view's Tag for reuse.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using WMS.App.ApiClient.KuNei.ZJYW;

namespace WMS.APP.And
{
    /// <summary>
    /// A到货-自采预约适配
    /// </summary>
    public class ZJYWListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Public and held by reference, so callers can read the bill behind a position. Count
        /// reads it directly, so it must not be null.
        /// </summary>
        public List<ZJYWBillListInfo> list;

        public ZJYWListViewAdapter(Context context, List<ZJYWBillListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                return list.Count;
            }
        }
        /// <summary>
        /// Returns the position, not the bill record.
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
            // Builds and caches a row only when there is no recycled view to reuse.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.layout_listview_qtp_zjyw, null);
                holder.zjyw_tv_BillId = convertView.FindViewById<TextView>(Resource.Id.zjyw_tv_BillId);
                holder.zjyw_tv_Qty = convertView.FindViewById<TextView>(Resource.Id.zjyw_tv_Qty);
                holder.zjyw_tv_CK = convertView.FindViewById<TextView>(Resource.Id.zjyw_tv_CK);
                holder.zjyw_tv_HZ = convertView.FindViewById<TextView>(Resource.Id.zjyw_tv_HZ);
                holder.zjyw_tv_BZ = convertView.FindViewById<TextView>(Resource.Id.zjyw_tv_BZ);
                holder.zjyw_tv_CreateEmp = convertView.FindViewById<TextView>(Resource.Id.zjyw_tv_CreateEmp);
                holder.zjyw_tv_BillDate = convertView.FindViewById<TextView>(Resource.Id.zjyw_tv_BillDate);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            holder.zjyw_tv_BillId.Text = list[position].billid;
            // qty is assigned as-is, so it is already text in the record.
            holder.zjyw_tv_Qty.Text = list[position].qty;
            // Warehouse and owner are shown as [id]name; for example, id 01 with name Main gives
            // "[01]Main".
            holder.zjyw_tv_CK.Text = string.Format("[{0}]{1}", list[position].ckid,list[position].ckname);
            holder.zjyw_tv_HZ.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            holder.zjyw_tv_CreateEmp.Text = list[position].createemp;
            holder.zjyw_tv_BZ.Text = list[position].memo;
            holder.zjyw_tv_BillDate.Text = list[position].billdate;
            return convertView;
        }

        /// <summary>
        /// Holds the row's widgets so recycled rows skip FindViewById. It derives from
        /// Java.Lang.Object so it can sit in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView zjyw_tv_BillId;
            public TextView zjyw_tv_Qty;
            public TextView zjyw_tv_CK;
            public TextView zjyw_tv_HZ;
            public TextView zjyw_tv_BZ;
            public TextView zjyw_tv_BillDate;
            public TextView zjyw_tv_CreateEmp;
        }

    }
}
