/*
 * Lists SHSJNotPurBillIdListInfo bills in an Android ListView, one row per bill, built from the
 * Receiving_SHSJ_details_item layout. The caller's list is kept by reference, and GetView reuses
 * recycled rows through a ViewHolder kept in the row's Tag. Each row shows the bill id, the
 * planned SKU total, the warehouse and consignor as "[id]name", and syncbillid and memo passed
 * through ConvertString.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.SHSJ;

namespace WMS.APP.And
{
    public class SHSJListViewAdapter : BaseAdapter
    {
        /// <summary>
        /// Used only to get a LayoutInflater for new rows.
        /// </summary>
        Context context;
        private List<SHSJNotPurBillIdListInfo> list;
        public SHSJListViewAdapter(Context context, List<SHSJNotPurBillIdListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                // LINQ Count over the stored list; a null list makes this throw.
                return list.Count();
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position converted to a Java object, not the bill itself.
            return position;
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, not bill identifiers.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // No recycled row: inflate one and cache its TextViews; otherwise reuse the holder
            // from Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.Receiving_SHSJ_details_item, null);
                holder.shsj_tv_FBillNo = (TextView)convertView.FindViewById(Resource.Id.shsj_tv_FBillNo);
                holder.shsj_tv_InformCount = (TextView)convertView.FindViewById(Resource.Id.shsj_tv_InformCount);
                holder.shsj_tv_Warehouse = (TextView)convertView.FindViewById(Resource.Id.shsj_tv_Warehouse);
                holder.shsj_tv_Consignor = (TextView)convertView.FindViewById(Resource.Id.shsj_tv_Consignor);
                holder.shsj_tv_Odd = (TextView)convertView.FindViewById(Resource.Id.shsj_tv_Odd);
                holder.shsj_Remarks = (TextView)convertView.FindViewById(Resource.Id.shsj_Remarks);
                convertView.Tag = holder;
            }
            else
            {
                holder = ((ViewHolder)convertView.Tag);
            }

            // All six TextViews are rewritten on each bind so a recycled row shows only the
            // current bill.
            holder.shsj_tv_FBillNo.Text = list[position].billid;
            holder.shsj_tv_InformCount.Text = list[position].planskutotalnum;
            // Shown as "[ckid]ckname", e.g. ckid "01" and ckname "Main" give "[01]Main".
            holder.shsj_tv_Warehouse.Text = $"[{list[position].ckid}]{list[position].ckname}";
            holder.shsj_tv_Consignor.Text = $"[{list[position].hzid}]{list[position].hzname}";
            // syncbillid and memo go through ConvertString, while billid and planskutotalnum are
            // assigned as they are.
            holder.shsj_tv_Odd.Text = list[position].syncbillid.ConvertString();
            holder.shsj_Remarks.Text = list[position].memo.ConvertString();
            return convertView;
        }

        /// <summary>
        /// Caches the row's TextViews; derives from Java.Lang.Object so View.Tag can hold it.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView shsj_tv_FBillNo;
            public TextView shsj_tv_InformCount;
            public TextView shsj_tv_Warehouse;
            public TextView shsj_tv_Consignor;
            public TextView shsj_tv_Odd;
            public TextView shsj_Remarks;
        }
    }
}
