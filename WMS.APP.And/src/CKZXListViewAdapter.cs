/*
 * Shows CKZXBillListInfo bills as rows of item_ckzx_listview, using the ViewHolder recycling
 * pattern. GetView inflates a row and caches its views only when no recycled row is offered, then
 * rewrites every field from the bill at the position. The adapter also keeps a dirId given at
 * construction. Together with ParamUtil.CustomerId, dirId decides whether the row's WHOutCode
 * block is made visible. That choice is made once, when a row is inflated, and is not revisited
 * when the row is recycled.
 */
using Android.Content;
using Android.OS;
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
    public class CKZXListViewAdapter:BaseAdapter
    {
        Context context;
        List<CKZXBillListInfo> list;
        /// <summary>
        /// Set once in the constructor and defaults to the empty string. An empty value matches
        /// neither code tested in GetView, so the WHOutCode block is left as the layout declares
        /// it.
        /// </summary>
        private string dirId;
        public CKZXListViewAdapter(Context context, List<CKZXBillListInfo> list, string dirId = "")
        {
            this.context = context;
            this.list = list;
            this.dirId = dirId;
        }

        /// <summary>
        /// Enumerable.Count on a List returns its Count. A null list makes this throw.
        /// </summary>
        public override int Count { get { return list.Count(); } }

        /// <summary>
        /// Returns the position, implicitly converted to a Java object, rather than the bill.
        /// Callers must index the list themselves.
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
            // With no recycled row, a new one is inflated and all lookups and visibility settings
            // happen here. A recycled row reuses the holder from its Tag.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_ckzx_listview, null);
                viewHolder.ckzx_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.ckzx_tv_FBillNo);
                viewHolder.ckzx_tv_QtyPlan = convertView.FindViewById<TextView>(Resource.Id.ckzx_tv_QtyPlan);
                viewHolder.ckzx_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.ckzx_tv_Warehouse);
                viewHolder.ckzx_tv_HZ = convertView.FindViewById<TextView>(Resource.Id.ckzx_tv_HZ);
                viewHolder.ckzx_tv_BillDate = convertView.FindViewById<TextView>(Resource.Id.ckzx_tv_BillDate);
                viewHolder.ckzx_Remarks = convertView.FindViewById<TextView>(Resource.Id.ckzx_Remarks);
                viewHolder.ckzx_tv_CKID = convertView.FindViewById<TextView>(Resource.Id.ckzx_tv_CKID);
                viewHolder.ckzx_tv_HZID = convertView.FindViewById<TextView>(Resource.Id.ckzx_tv_HZID);
                // The raw ckId and hzId views are hidden as soon as they are found. Their text is
                // still set on every bind below.
                viewHolder.ckzx_tv_CKID.Visibility = ViewStates.Gone;
                viewHolder.ckzx_tv_HZID.Visibility = ViewStates.Gone;
                viewHolder.ckzx_tv_Customer = convertView.FindViewById<TextView>(Resource.Id.ckzx_tv_Customer);
                viewHolder.ckzx_pickcarno = convertView.FindViewById<TextView>(Resource.Id.ckzx_pickcarno);
                viewHolder.ll_ckzx_whoutcode = convertView.FindViewById<LinearLayout>(Resource.Id.ll_ckzx_whoutcode);
                viewHolder.ckzx_tv_whoutcode = convertView.FindViewById<TextView>(Resource.Id.ckzx_tv_whoutcode);
                // Both comparisons ignore case, and both conditions must hold for the block to be
                // shown. Visibility is set only at inflate time. A recycled row keeps what it got,
                // which stays consistent within one adapter because dirId never changes after
                // construction.
                if (ParamUtil.CustomerId.Equals("albelor", StringComparison.OrdinalIgnoreCase))
                {
                    if (dirId.Equals("A020307", StringComparison.OrdinalIgnoreCase) || dirId.Equals("A020311", StringComparison.OrdinalIgnoreCase))
                    {
                        viewHolder.ll_ckzx_whoutcode.Visibility = ViewStates.Visible;
                    }
                }
                // Storing the holder on Tag is what lets the else branch skip the FindViewById
                // calls.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // All fields are overwritten on every call, since a recycled row still holds the
            // previous bill's text.
            viewHolder.ckzx_tv_FBillNo.Text = list[position].billId;
            viewHolder.ckzx_tv_QtyPlan.Text = list[position].sQtyPlan;
            // Warehouse, owner and customer use the form "[code]name". For ckId "W01" and ckName
            // "Main", the text is "[W01]Main". A null argument is formatted as an empty string.
            viewHolder.ckzx_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckId, list[position].ckName);
            viewHolder.ckzx_tv_HZ.Text = string.Format("[{0}]{1}", list[position].hzId, list[position].hzName);
            // The remaining single-value fields pass through the ConvertString extension, while
            // billId and sQtyPlan are assigned as they are.
            viewHolder.ckzx_tv_BillDate.Text = list[position].billDate.ConvertString();
            viewHolder.ckzx_Remarks.Text = list[position].Memo.ConvertString();
            viewHolder.ckzx_tv_CKID.Text = list[position].ckId.ConvertString();
            viewHolder.ckzx_tv_HZID.Text = list[position].hzId.ConvertString();
            // WHOutCode is bound even when its block is hidden, so every row fills the same set of
            // views.
            viewHolder.ckzx_tv_whoutcode.Text = list[position].WHOutCode.ConvertString();
            viewHolder.ckzx_tv_Customer.Text = string.Format("[{0}]{1}", list[position].customerCode, list[position].customerName);
            viewHolder.ckzx_pickcarno.Text = list[position].pickCarNO.ConvertString();


            return convertView;
        }

        /// <summary>
        /// Caches the row's child views, including the LinearLayout that wraps WHOutCode. It
        /// derives from Java.Lang.Object so that it can be stored in View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView ckzx_tv_FBillNo;
            public TextView ckzx_tv_QtyPlan;
            public TextView ckzx_tv_Warehouse;
            public TextView ckzx_tv_HZ;
            public TextView ckzx_tv_BillDate;
            public TextView ckzx_Remarks;
            public TextView ckzx_tv_CKID;
            public TextView ckzx_tv_HZID;
            public TextView ckzx_tv_whoutcode;
            public TextView ckzx_tv_Customer;
            public TextView ckzx_pickcarno;
            public LinearLayout ll_ckzx_whoutcode;
        }
    }
}
