/*
 * Shows a list of B2BFHBillListInfo bills in an Android list widget, one row per bill. The widget
 * asks Count for the number of rows and calls GetView for each visible row. GetView inflates
 * item_b2bfh_listview only when no recycled row is offered, keeps the row's eight TextViews in a
 * ViewHolder stored on the row's Tag, and then writes the bill at that position into them. The
 * adapter stores the caller's list reference, so later changes to that list are what the next
 * GetView reads.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.APP.Core;
using static WMS.App.ApiClient.ChuKu.B2BFH.B2BFHDataEntity;

namespace WMS.APP.And
{
    public class B2BFHListViewAdapter : BaseAdapter
    {
        private Context context;
        List<B2BFHBillListInfo> list;

        public B2BFHListViewAdapter(Context context, List<B2BFHBillListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        /// <summary>
        /// Enumerable.Count on a List gives its Count. The list must not be null, or this throws.
        /// </summary>
        public override int Count { get { return list.Count(); } }

        /// <summary>
        /// Returns the position itself, implicitly converted to a Java object, not the bill at that
        /// position. Code that needs the bill has to index the list.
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
            // A null convertView means there is no recycled row, so a new one is inflated and its
            // views are looked up once. A recycled row takes its holder from Tag and skips the
            // lookups.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_b2bfh_listview, null);

                viewHolder.tv_b2bfh_billid = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_billid);
                viewHolder.tv_b2bfh_qtyplan = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_qtyplan);
                viewHolder.tv_b2bfh_relateBillId = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_relateBillId);
                viewHolder.tv_b2bfh_customerName = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_customerName);
                viewHolder.tv_b2bfh_case = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_case);
                viewHolder.tv_b2bfh_boxQty = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_boxQty);
                viewHolder.tv_b2bfh_skuQtyIn = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_skuQtyIn);
                viewHolder.tv_b2bfh_remark = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_remark);
                // Tag accepts a Java.Lang.Object, which is why ViewHolder derives from it.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // Every field is written on each call, because a recycled row still shows the bill it
            // last held.
            viewHolder.tv_b2bfh_billid.Text = list[position].billid;
            // The two plan quantities go through ToString, while BoxQty and SkuQtyIn are assigned
            // as strings directly.
            viewHolder.tv_b2bfh_qtyplan.Text = list[position].SQtyPlan.ToString();
            viewHolder.tv_b2bfh_relateBillId.Text = list[position].SyncBillId;
            viewHolder.tv_b2bfh_customerName.Text = list[position].CustomerName;
            viewHolder.tv_b2bfh_case.Text = list[position].ZQtyPlan.ToString();
            viewHolder.tv_b2bfh_boxQty.Text = list[position].BoxQty;
            viewHolder.tv_b2bfh_skuQtyIn.Text = list[position].SkuQtyIn;
            viewHolder.tv_b2bfh_remark.Text = list[position].Memo;
            return convertView;
        }

        /// <summary>
        /// Holds the row's child views so FindViewById runs once per inflated row rather than on
        /// every bind.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_b2bfh_billid;
            public TextView tv_b2bfh_qtyplan;
            public TextView tv_b2bfh_relateBillId;
            public TextView tv_b2bfh_customerName;
            public TextView tv_b2bfh_case;
            public TextView tv_b2bfh_boxQty;
            public TextView tv_b2bfh_skuQtyIn;
            public TextView tv_b2bfh_remark;
        }
    }
}
