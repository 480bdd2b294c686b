/*
 * Lists ZDXJSuggestBillListInfo bills in a ListView and adapts the row layout to
 * ParamUtil.CustomerId and to the dirId given at construction. GetView inflates adapter_zdxj_item
 * when no view is recycled and caches fifteen text views and four layouts in a ViewHolder. It
 * decides which layout sections show only at that moment, so recycled rows keep the choices made
 * when they were inflated. Every bind then rewrites all fifteen texts from list[position],
 * including those inside hidden sections.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.KuNei.ZDXJ;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    public class ZDXJListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Public so callers can reach the list the rows are drawn from.
        /// </summary>
        public List<ZDXJSuggestBillListInfo> list;
        /// <summary>
        /// Compared against the directory code in GetView. Any value other than that code,
        /// including the empty default, hides the platform row and shows the Odd row. It must not
        /// be null, since Equals is called on it.
        /// </summary>
        private string dirId;

        public ZDXJListViewAdapter(Context context, List<ZDXJSuggestBillListInfo> list, string dirId = "")
        {
            this.context = context;
            this.list = list;
            this.dirId = dirId;
        }

        public override int Count
        {
            get
            {
                // The list must be non-null; an empty list gives zero rows.
                return list.Count();
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // The position is converted to a Java object and returned in place of the record.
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
                // Inflated with a null root and not attached; the ListView adds the returned view.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.adapter_zdxj_item, null);
                holder.zdxj_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.zdxj_tv_FBillNo);
                holder.zdxj_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.zdxj_tv_InformCount);
                holder.kunei_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.kunei_tv_Warehouse);
                holder.kunei_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.kunei_tv_Consignor);
                holder.kunei_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.kunei_tv_Odd);
                holder.kunei_BillDate = convertView.FindViewById<TextView>(Resource.Id.kunei_BillDate);
                holder.kunei_Memo = convertView.FindViewById<TextView>(Resource.Id.kunei_Memo);
                holder.kunei_xjBillId = convertView.FindViewById<TextView>(Resource.Id.kunei_xjBillId);
                holder.kunei_tv_Supplier = convertView.FindViewById<TextView>(Resource.Id.kunei_tv_Supplier);
                holder.kunei_BillAttributeName = convertView.FindViewById<TextView>(Resource.Id.kunei_BillAttributeName);
                holder.ll_kunei_whoutcode = convertView.FindViewById<LinearLayout>(Resource.Id.ll_kunei_whoutcode);
                holder.tv_kunei_whoutcode = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_whoutcode);
                holder.kunei_tv_Customer = convertView.FindViewById<TextView>(Resource.Id.kunei_tv_Customer);
                holder.kunei_tv_SyncBillId = convertView.FindViewById<TextView>(Resource.Id.kunei_tv_SyncBillId);
                holder.kunei_Layout_Odd = convertView.FindViewById<LinearLayout>(Resource.Id.kunei_Layout_Odd);
                holder.kunei_Layout_SyncBillId = convertView.FindViewById<LinearLayout>(Resource.Id.kunei_Layout_SyncBillId);
                holder.kunei_layoutPlat = convertView.FindViewById<LinearLayout>(Resource.Id.kunei_layoutPlat);
                holder.kunei_txtPlat = convertView.FindViewById<TextView>(Resource.Id.kunei_txtPlat);
                holder.kunei_txtJH = convertView.FindViewById<TextView>(Resource.Id.kunei_txtJH);
                // Both comparisons ignore case, and ParamUtil.CustomerId must be non-null. When
                // either test fails, the whoutcode layout keeps the visibility the layout file
                // gives it.
                if (ParamUtil.CustomerId.Equals("albelor", System.StringComparison.OrdinalIgnoreCase) && dirId.Equals("A020303", System.StringComparison.OrdinalIgnoreCase))
                {
                    holder.ll_kunei_whoutcode.Visibility = ViewStates.Visible;
                }
                // The Odd and SyncBillId rows exclude each other. With this customer id and
                // directory code A020303, only SyncBillId shows. In every other case, including
                // this customer with another dirId, only Odd shows.
                if (ParamUtil.CustomerId.Equals("TOPS", System.StringComparison.OrdinalIgnoreCase) && dirId.Equals("A020303", System.StringComparison.OrdinalIgnoreCase))
                {
                    holder.kunei_Layout_Odd.Visibility = ViewStates.Gone;
                    holder.kunei_Layout_SyncBillId.Visibility = ViewStates.Visible;
                }
                else
                {
                    holder.kunei_Layout_Odd.Visibility = ViewStates.Visible;
                    holder.kunei_Layout_SyncBillId.Visibility = ViewStates.Gone;
                }
                // The platform row depends on dirId alone, whatever the customer.
                if (dirId.Equals("A020303", System.StringComparison.OrdinalIgnoreCase))
                {
                    holder.kunei_layoutPlat.Visibility = ViewStates.Visible;
                }
                else
                {
                    holder.kunei_layoutPlat.Visibility = ViewStates.Gone;
                }
                // Storing the holder lets recycled views skip all nineteen lookups and the
                // visibility checks.
                convertView.Tag = holder;
            }
            else
            {
                // Recycled views come back with their visibility already set, so none of the
                // checks above run again for them.
                holder = convertView.Tag as ViewHolder;
            }

            holder.zdxj_tv_FBillNo.Text = list[position].billid;
            // sugtotalnum is converted to text with ToString.
            holder.zdxj_tv_InformCount.Text = list[position].sugtotalnum.ToString();
            holder.kunei_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.kunei_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            holder.kunei_tv_Odd.Text = list[position].origbillid;
            holder.kunei_BillDate.Text = list[position].billdate;
            holder.kunei_Memo.Text = list[position].memo;
            holder.kunei_xjBillId.Text = list[position].locBillId;
            holder.kunei_tv_Supplier.Text = string.Format("[{0}]{1}", list[position].providerId, list[position].providerName);
            holder.kunei_BillAttributeName.Text = list[position].BillAttributeName;
            // Written on every bind whether or not its layout is visible; the same holds for the
            // Odd, SyncBillId and platform texts.
            holder.tv_kunei_whoutcode.Text = list[position].WHOutCode;
            holder.kunei_tv_Customer.Text = string.Format("[{0}]{1}", list[position].customerCode, list[position].customerName);
            holder.kunei_tv_SyncBillId.Text = list[position].SyncBillId;
            // Code and name as "[code]name"; for example, PlatCode P1 and PlatName Web give
            // "[P1]Web".
            holder.kunei_txtPlat.Text = string.Format("[{0}]{1}", list[position].PlatCode, list[position].PlatName);
            holder.kunei_txtJH.Text = string.Format("[{0}]{1}", list[position].JHCode, list[position].JHName);
            return convertView;
        }


        /// <summary>
        /// Java.Lang.Object base lets the holder be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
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
            public TextView kunei_BillAttributeName;
            public TextView tv_kunei_whoutcode;
            public TextView kunei_tv_Customer;
            public TextView kunei_tv_SyncBillId;
            public TextView kunei_txtPlat;
            public TextView kunei_txtJH;
            public Android.Widget.LinearLayout ll_kunei_whoutcode;
            public LinearLayout kunei_Layout_Odd;
            public LinearLayout kunei_Layout_SyncBillId;
            public LinearLayout kunei_layoutPlat;
        }
    }
}
