/*
 * Binds a list of BHXJSuggestBillListInfo records to an Android list view, one
 * item_kunei_zdxj_list row per record. The list view asks Count for the number of rows and calls
 * GetView for each visible one. GetView inflates a row only when no recycled view is offered, and
 * caches the row's child views in a ViewHolder stored on the row's Tag. It then fills every text
 * field from the record at that position. The caller's list is kept by reference, so later edits
 * to it are what Count and GetView read.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using WMS.APP.Core.Utils;
using WMS.App.ApiClient.KuNei.BHXJ;

namespace WMS.APP.And
{
    public class BHXJListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Public and held by reference, so callers can edit or replace it. Count and GetView read
        /// it on every call, so a null list makes both throw.
        /// </summary>
        public List<BHXJSuggestBillListInfo> list;
        /// <summary>
        /// Directory id compared with A020303 to decide whether the whoutcode row shows. It
        /// defaults to an empty string, so the comparison never meets null unless a caller passes
        /// null explicitly.
        /// </summary>
        private string dirId;

        public BHXJListViewAdapter(Context context, List<BHXJSuggestBillListInfo> list, string dirId = "")
        {
            this.context = context;
            this.list = list;
            this.dirId = dirId;
        }

        public override int Count
        {
            get
            {
                return list.Count;
            }
        }

        /// <summary>
        /// Returns the row position boxed through the implicit int conversion, not the record;
        /// callers that want the data read list[position] themselves.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        /// <summary>
        /// The id is the position, so an id names the same record only while the list order is
        /// unchanged.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // A null convertView means no row is free for reuse, so the layout is inflated and its
            // children looked up once. A recycled row skips both steps and takes its holder back
            // from Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_kunei_zdxj_list, null);//加载布局
                holder.zdxj_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.zdxj_tv_FBillNo);
                holder.zdxj_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.zdxj_tv_InformCount);
                holder.kunei_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.kunei_tv_Warehouse);
                holder.kunei_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.kunei_tv_Consignor);
                holder.kunei_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.kunei_tv_Odd);
                holder.kunei_BillDate = convertView.FindViewById<TextView>(Resource.Id.kunei_BillDate);
                holder.kunei_Memo = convertView.FindViewById<TextView>(Resource.Id.kunei_Memo);
                holder.kunei_xjBillId = convertView.FindViewById<TextView>(Resource.Id.kunei_xjBillId);
                holder.kunei_tv_Supplier = convertView.FindViewById<TextView>(Resource.Id.kunei_tv_Supplier);
                holder.ll_kunei_whoutcode = convertView.FindViewById<LinearLayout>(Resource.Id.ll_kunei_whoutcode);
                holder.tv_kunei_whoutcode = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_whoutcode);
                holder.kunei_tv_Customer = convertView.FindViewById<TextView>(Resource.Id.kunei_tv_Customer);
                // The whoutcode row is made visible only when the customer id is albelor and the
                // directory id is A020303, both matched ignoring case. The && skips the dirId
                // check for other customers. This runs only when a row is inflated, so a recycled
                // row keeps the visibility it was given then.
                if (ParamUtil.CustomerId.Equals("albelor", StringComparison.OrdinalIgnoreCase) && dirId.Equals("A020303", StringComparison.OrdinalIgnoreCase))
                {
                    holder.ll_kunei_whoutcode.Visibility = ViewStates.Visible;
                }
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // Every field is rewritten on each call, because a recycled row still shows the
            // previous record's text.
            holder.zdxj_tv_FBillNo.Text = list[position].billid;
            holder.zdxj_tv_InformCount.Text = list[position].sugtotalnum.ToString();
            // Code and name pairs are shown as [code]name; for example, ckid 01 and ckname Main
            // give [01]Main. The consignor, supplier and customer lines use the same pattern.
            holder.kunei_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.kunei_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            holder.kunei_tv_Odd.Text = list[position].origbillid;
            holder.kunei_BillDate.Text = list[position].billdate;
            holder.kunei_Memo.Text = list[position].memo;
            holder.kunei_xjBillId.Text = list[position].locBillId;
            holder.kunei_tv_Supplier.Text = string.Format("[{0}]{1}", list[position].providerId, list[position].providerName);
            holder.tv_kunei_whoutcode.Text = list[position].WHOutCode;
            holder.kunei_tv_Customer.Text = string.Format("[{0}]{1}", list[position].customerCode, list[position].customerName);
            return convertView;
        }

        /// <summary>
        /// Keeps the row's child views so FindViewById runs once per inflated row rather than on
        /// every draw. It derives from Java.Lang.Object because View.Tag only holds Java objects.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView zdxj_tv_FBillNo;
            public TextView zdxj_tv_InformCount;
            public TextView kunei_tv_Warehouse;
            public TextView kunei_tv_Consignor;
            public TextView kunei_tv_Odd;
            public TextView kunei_BillDate;
            public TextView kunei_Memo;
            public TextView kunei_xjBillId;
            public TextView kunei_tv_Supplier;
            public TextView tv_kunei_whoutcode;
            public TextView kunei_tv_Customer;
            public LinearLayout ll_kunei_whoutcode;
        }
    }
}
