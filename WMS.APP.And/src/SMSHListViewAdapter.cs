/*
 * Binds a list of SMSHNotPurBillIdListInfo records to rows of the shouhuo_smsh_listview layout,
 * one row per record in list order. Count gives the list view the number of rows, and GetView
 * supplies each visible row, inflating it and caching its six TextViews in a ViewHolder on its
 * Tag, or reusing a recycled row's holder. Each row shows the billid, planskutotalnum, the
 * ckid/ckname and hzid/hzname pairs, syncbillid and memo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Android.Content;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.SMSH;

namespace WMS.APP.And
{
    public class SMSHListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<SMSHNotPurBillIdListInfo> list;
        /// <summary>
        /// Keeps a reference to the caller's list rather than a copy.
        /// </summary>
        public SMSHListViewAdapter(Context context, List<SMSHNotPurBillIdListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                // A null list makes this throw.
                return list.Count();
            }

        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Gives back the index, not the record.
            return position;

        }

        public override long GetItemId(int position)
        {
            // The id is the row index.
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;

            // Only a missing convertView triggers inflation and view lookups.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_smsh_listview, null);
                viewHolder.smsh_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.smsh_tv_FBillNo);
                viewHolder.smsh_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.smsh_tv_InformCount);
                viewHolder.smsh_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.smsh_tv_Warehouse);
                viewHolder.smsh_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.smsh_tv_Consignor);
                viewHolder.smsh_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.smsh_tv_Odd);
                viewHolder.smsh_Remarks = convertView.FindViewById<TextView>(Resource.Id.smsh_Remarks);

                // The holder on Tag is how a reused row finds its TextViews again.
                convertView.Tag = viewHolder;
            }
            else
            {
                // Expects recycled rows to carry this ViewHolder in their Tag.
                viewHolder = convertView.Tag as ViewHolder;
            }
            // Every field is rewritten because recycled rows keep their old text.
            viewHolder.smsh_tv_FBillNo.Text = list[position].billid;
            viewHolder.smsh_tv_InformCount.Text = list[position].planskutotalnum;
            viewHolder.smsh_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            viewHolder.smsh_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            // syncbillid and memo pass through ConvertString, while billid and planskutotalnum are
            // assigned as they are.
            viewHolder.smsh_tv_Odd.Text = list[position].syncbillid.ConvertString();
            viewHolder.smsh_Remarks.Text = list[position].memo.ConvertString();
            return convertView;
        }
        /// <summary>
        /// Derives from Java.Lang.Object so it can be kept in a view's Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView smsh_tv_FBillNo;
            public TextView smsh_tv_InformCount;
            public TextView smsh_tv_Warehouse;
            public TextView smsh_tv_Consignor;
            public TextView smsh_tv_Odd;
            public TextView smsh_Remarks;
        }
    }

}
