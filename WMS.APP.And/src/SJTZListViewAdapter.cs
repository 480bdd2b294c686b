/*
 * Lists SJTZSuggestBillListInfo bill headers, one row per entry: bill id, suggested total,
 * warehouse and consignor as "[id]name", bill date, OrigCkkw and memo. The constructor stores the
 * context, list and dirId, and GetView binds fields by position through a holder cached in the row
 * view's Tag. The class has no access modifier, so only code in this assembly can use it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.KuNei.SJTZ;
using WMS.APP.Core;

namespace WMS.APP.And
{
    class SJTZListViewAdapter : BaseAdapter
    {
        /// <summary>
        /// Source of the LayoutInflater used in GetView.
        /// </summary>
        private Context context;

        /// <summary>
        /// Public, so code outside can reach the rows; GetItem returns only the position.
        /// </summary>
        public List<SJTZSuggestBillListInfo> list;
        private String dirId;

        public SJTZListViewAdapter(Context context, List<SJTZSuggestBillListInfo> list, string dirId)
        {
            this.context = context;
            this.list = list;
            this.dirId = dirId;
        }

        public override int Count
        {
            get
            {
                // One row per bill in list, which must not be null.
                return list.Count();
            }
        }
        /// <summary>
        /// Returns the position, not the bill; callers look the bill up in list by index.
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
            // Only a new row view is inflated and has its views looked up; a recycled one returns
            // its holder from Tag.
            if (convertView == null)
            {

                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.kunei_sjtz_suggest_item1, null);
                viewholder = new ViewHolder();
                viewholder.goodshelevs_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_FBillNo);
                viewholder.goodshelevs_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_InformCount);
                viewholder.goodshelevs_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_Warehouse);
                viewholder.goodshelevs_BillDate = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_BillDate);
                viewholder.ll_kunei_zdsj_whoutcode = convertView.FindViewById<LinearLayout>(Resource.Id.ll_kunei_zdsj_whoutcode);
                viewholder.tv_goodshelevs_whoutcode = convertView.FindViewById<TextView>(Resource.Id.tv_goodshelevs_whoutcode);
                viewholder.goodshelevs_tv_Memo = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_Memo);
                viewholder.goodshelevs_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_Consignor);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = (ViewHolder)convertView.Tag;
            }
            viewholder.goodshelevs_tv_Memo.Text = list[position].Memo;
            viewholder.goodshelevs_tv_FBillNo.Text = list[position].billid;
            // Converted with ToString, unlike the ConvertString calls in the other adapters.
            viewholder.goodshelevs_tv_InformCount.Text = list[position].sugtotalnum.ToString();
            // Warehouse as "[ckid]ckname", e.g. ckid 01 and ckname Main give "[01]Main".
            viewholder.goodshelevs_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            viewholder.goodshelevs_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            viewholder.goodshelevs_BillDate.Text = list[position].billdate;
            // The OrigCkkw text goes into the whoutcode field.
            viewholder.tv_goodshelevs_whoutcode.Text = list[position].OrigCkkw;
            return convertView;
        }

        /// <summary>
        /// Java.Lang.Object subclass so it can be kept in View.Tag; it also holds the whoutcode
        /// container layout.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView goodshelevs_tv_FBillNo;
            public TextView goodshelevs_tv_InformCount;
            public TextView goodshelevs_tv_Warehouse;
            public TextView goodshelevs_tv_Consignor;
            public TextView goodshelevs_BillDate;
            public TextView tv_goodshelevs_whoutcode;
            public TextView goodshelevs_tv_Memo;
            public LinearLayout ll_kunei_zdsj_whoutcode;
        }
    }
}
