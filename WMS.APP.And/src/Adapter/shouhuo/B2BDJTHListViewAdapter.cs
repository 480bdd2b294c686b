/*
 * Lists B2BDJTHBatchOutBillIdListInfo bills in a list view, one item_djth row per bill. Each row
 * shows bill id, planned SKU total, warehouse, hzid/hzname, origbillid, memo and customer, plus a
 * WHOutCode line. A row is inflated only when no recycled view is offered, and its views are
 * cached in a ViewHolder on Tag. Every text field is then rebound from the bill at that position.
 * The WHOutCode line is made visible only when the global ParamUtil.CustomerId matches one
 * customer id. That choice is made when the row is first inflated, not on each bind. The
 * constructor also takes and stores a dirId alongside the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using WMS.App.ApiClient;
using Android.Widget;
using Android.Views;
using WMS.App.ApiClient.ShouHuo.DJTH;

namespace WMS.APP.And.Adapter.shouhuo
{
    public class B2BDJTHListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Held by reference, so the caller's later changes show on the next redraw.
        /// </summary>
        List<B2BDJTHBatchOutBillIdListInfo> list;
        string dirId;
        public B2BDJTHListViewAdapter(Context context, List<B2BDJTHBatchOutBillIdListInfo> list,string dirId)
        {
            this.context = context;
            this.list = list;
            this.dirId = dirId;
        }
        public override int Count
        {
            get
            {
                // LINQ Count() on a List returns the list's Count property.
                return list.Count();
            }
        }
        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position, converted to a Java object, rather than the bill.
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // A fresh row needs inflation, view lookups and the visibility decision below. A
            // recycled row already has all three.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_djth, null);

                viewHolder.shouhuo_b2bdjth_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_tv_FBillNo);
                viewHolder.shouhuo_b2bdjth_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_tv_InformCount);
                viewHolder.shouhuo_b2bdjth_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_tv_Warehouse);
                viewHolder.shouhuo_b2bdjth_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_tv_Consignor);
                viewHolder.shouhuo_b2bdjth_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_tv_Odd);
                viewHolder.shouhuo_b2bdjth_Remarks = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_Remarks);
                viewHolder.shouhuo_b2bdjth_tv_customer = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bdjth_tv_customer);

                // The container is cached so its visibility can be set. The TextView inside it is
                // cached so its text can be set on every bind.
                viewHolder.ll_shouhuo_b2bdjth_wuoutcode = convertView.FindViewById<LinearLayout>(Resource.Id.ll_shouhuo_b2bdjth_wuoutcode);
                viewHolder.tv_shouhuo_b2bdjth_WHOutCode = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_b2bdjth_WHOutCode);
                // The comparison ignores letter case under the current culture, so any casing of
                // that one id matches. For any other id the line keeps whatever visibility
                // item_djth gives it. Since CustomerId is global, a recycled row already has the
                // right visibility and needs no reset.
                if (Core.Utils.ParamUtil.CustomerId.Equals("albelor", StringComparison.CurrentCultureIgnoreCase) )
                {
                    viewHolder.ll_shouhuo_b2bdjth_wuoutcode.Visibility = ViewStates.Visible;
                }

                // Stored on Tag so the else branch can reuse the cached views.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // All fields are reassigned on each call because a recycled row still shows its
            // previous bill.
            viewHolder.shouhuo_b2bdjth_tv_FBillNo.Text = list[position].billid;
            viewHolder.shouhuo_b2bdjth_tv_InformCount.Text = list[position].planskutotalnum;
            // Warehouse, consignor and customer are shown as "[code]name": ckid "W01" with ckname
            // "Main" gives "[W01]Main".
            viewHolder.shouhuo_b2bdjth_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            viewHolder.shouhuo_b2bdjth_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            viewHolder.shouhuo_b2bdjth_tv_Odd.Text = list[position].origbillid;
            viewHolder.shouhuo_b2bdjth_Remarks.Text = list[position].memo;
            viewHolder.shouhuo_b2bdjth_tv_customer.Text = string.Format("[{0}]{1}", list[position].customerCode, list[position].customerName);
            // Set for every row, even when its container is not made visible, so the text is
            // current whenever the line shows.
            viewHolder.tv_shouhuo_b2bdjth_WHOutCode.Text =list[position].WHOutCode;
            return convertView;
        }
        /// <summary>
        /// Extends Java.Lang.Object so an instance can be assigned to View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView shouhuo_b2bdjth_tv_FBillNo { get; set; }
            public TextView shouhuo_b2bdjth_tv_InformCount { get; set; }
            public TextView shouhuo_b2bdjth_tv_Warehouse { get; set; }
            public TextView tv_shouhuo_b2bdjth_WHOutCode { get; set; }
            public TextView shouhuo_b2bdjth_tv_Consignor { get; set; }
            public TextView shouhuo_b2bdjth_tv_Odd { get; set; }
            public TextView shouhuo_b2bdjth_Remarks { get; set; }
            public TextView shouhuo_b2bdjth_tv_customer { get; set; }
            public LinearLayout ll_shouhuo_b2bdjth_wuoutcode { get; set; }
        }
    }
}
