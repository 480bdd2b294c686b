/*
 * Lists THSJNotBatchOutBillListInfo bills in an Android ListView, one row per bill, built from the
 * Receiving_THSJ_details_item layout. The caller's list is kept by reference, and GetView reuses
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
using WMS.App.ApiClient.ShouHuo.THSJ;

namespace WMS.APP.And
{
    public class THSJListViewAdapter : BaseAdapter
    {
        /// <summary>
        /// Used only to get a LayoutInflater for new rows.
        /// </summary>
        Context context;
        private List<THSJNotBatchOutBillListInfo> list;
        public THSJListViewAdapter(Context context, List<THSJNotBatchOutBillListInfo> list)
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
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.Receiving_THSJ_details_item, null);
                holder.thsj_tv_FBillNo = (TextView)convertView.FindViewById(Resource.Id.thsj_tv_FBillNo);
                holder.thsj_tv_InformCount = (TextView)convertView.FindViewById(Resource.Id.thsj_tv_InformCount);
                holder.thsj_tv_Warehouse = (TextView)convertView.FindViewById(Resource.Id.thsj_tv_Warehouse);
                holder.thsj_tv_Consignor = (TextView)convertView.FindViewById(Resource.Id.thsj_tv_Consignor);
                holder.thsj_tv_Odd = (TextView)convertView.FindViewById(Resource.Id.thsj_tv_Odd);
                holder.thsj_Remarks = (TextView)convertView.FindViewById(Resource.Id.thsj_Remarks);
                convertView.Tag = holder;
            }
            else
            {
                holder = ((ViewHolder)convertView.Tag);
            }

            // All six TextViews are rewritten on each bind so a recycled row shows only the
            // current bill.
            holder.thsj_tv_FBillNo.Text = list[position].billid;
            holder.thsj_tv_InformCount.Text = list[position].planskutotalnum;
            holder.thsj_tv_Warehouse.Text = $"[{list[position].ckid}]{list[position].ckname}";
            // Shown as "[hzid]hzname", e.g. hzid "07" and hzname "North" give "[07]North".
            holder.thsj_tv_Consignor.Text = $"[{list[position].hzid}]{list[position].hzname}";
            // syncbillid and memo go through ConvertString, while billid and planskutotalnum are
            // assigned as they are.
            holder.thsj_tv_Odd.Text = list[position].syncbillid.ConvertString();
            holder.thsj_Remarks.Text = list[position].memo.ConvertString();
            return convertView;
        }

        /// <summary>
        /// Caches the row's TextViews; derives from Java.Lang.Object so View.Tag can hold it.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView thsj_tv_FBillNo;
            public TextView thsj_tv_InformCount;
            public TextView thsj_tv_Warehouse;
            public TextView thsj_tv_Consignor;
            public TextView thsj_tv_Odd;
            public TextView thsj_Remarks;
        }
    }
}
