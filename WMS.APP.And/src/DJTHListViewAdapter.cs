/*
 * Shows DJTHStockPurBillIdListInfo bills as rows of item_djth_listview. The list widget asks Count
 * for the number of rows and calls GetView for each visible one. GetView inflates a row and caches
 * its six TextViews in a ViewHolder on Tag only when no recycled row is supplied. On every call it
 * then writes the bill at the position into those views.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ChuKu;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    public class DJTHListViewAdapter:BaseAdapter
    {
        Context context;
        List<DJTHStockPurBillIdListInfo> list;

        public DJTHListViewAdapter(Context context, List<DJTHStockPurBillIdListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        /// <summary>
        /// Enumerable.Count on a List returns its Count. A null list throws.
        /// </summary>
        public override int Count { get { return list.Count(); } }

        /// <summary>
        /// Returns the position, converted to a Java object, and not the bill at it.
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
            // A null convertView forces a new inflate and lookup. A recycled row's holder comes
            // back from Tag, so no lookups are needed.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_djth_listview, null);
                viewHolder.chuku_djth_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_tv_FBillNo);
                viewHolder.chuku_djth_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_tv_InformCount);
                viewHolder.chuku_djth_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_tv_Warehouse);
                viewHolder.chuku_djth_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_tv_Consignor);
                viewHolder.chuku_djth_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_tv_Odd);
                viewHolder.chuku_djth_Remarks = convertView.FindViewById<TextView>(Resource.Id.chuku_djth_Remarks);
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // Each field is rewritten on every call, because a recycled row still holds the
            // previous bill's text. These values are assigned as they are, without ConvertString.
            viewHolder.chuku_djth_tv_FBillNo.Text = list[position].billid;
            viewHolder.chuku_djth_tv_InformCount.Text = list[position].planskutotalnum;
            // Warehouse and consignor use "[code]name". For ckid "W01" and ckname "Main", the text
            // is "[W01]Main".
            viewHolder.chuku_djth_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            viewHolder.chuku_djth_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            viewHolder.chuku_djth_tv_Odd.Text = list[position].origbillid;
            viewHolder.chuku_djth_Remarks.Text = list[position].memo;

            return convertView;
        }

        /// <summary>
        /// Caches the row's views; it derives from Java.Lang.Object so that it can be stored in
        /// View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView chuku_djth_tv_FBillNo;
            public TextView chuku_djth_tv_InformCount;
            public TextView chuku_djth_tv_Warehouse;
            public TextView chuku_djth_tv_Consignor;
            public TextView chuku_djth_tv_Odd;
            public TextView chuku_djth_Remarks;
        }
    }
}
