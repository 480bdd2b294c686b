/*
 * Lists BCSHGetWavBillIdListInfo records in a ListView, one shouhuo_goodwarehouse_list_item row
 * per record. When a row is first inflated, its seven TextViews are found and kept in a ViewHolder
 * on the row's Tag. When the ListView hands the row back for another position, that holder is
 * reused. Values are read by position from the list given to the constructor and assigned without
 * any ConvertString step.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.BCSH;

namespace WMS.APP.And
{
    public class BCSHListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// The caller's list, held by reference. A null list makes Count throw, and an out-of-range
        /// position makes GetView throw.
        /// </summary>
        private List<BCSHGetWavBillIdListInfo> list;
		private class ViewHolder : Java.Lang.Object
        {
			public TextView goodwarehouse_tv_FBillNo;
            public TextView goodwarehouse_tv_InformCount;
            public TextView goodwarehouse_tv_Warehouse;
            public TextView goodwarehouse_tv_Consignor;
            public TextView goodwarehouse_tv_Odd;
            public TextView goodwarehouse_Remarks;
            public TextView goodwarehouse_tv_provideid;
        }
        public BCSHListViewAdapter(Context context, List<BCSHGetWavBillIdListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get { return list.Count(); }
        }

        /// <summary>
        /// Returns the position rather than the record; the row id below is the position as well.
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
		　　	      ViewHolder holder = null;
            // Inflates a row and builds its holder only when no recycled view is offered.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_goodwarehouse_list_item, null);
                holder.goodwarehouse_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_FBillNo);
                holder.goodwarehouse_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_InformCount);
                holder.goodwarehouse_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_Warehouse);
                holder.goodwarehouse_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_Consignor);
                holder.goodwarehouse_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_Odd);
                holder.goodwarehouse_tv_provideid = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_provideid);
                holder.goodwarehouse_Remarks = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_Remarks);
                convertView.Tag = holder; 
            }
            else
            {
                // A recycled view whose Tag is not this adapter's ViewHolder gives a null holder,
                // and the assignments below then throw.
                holder = convertView.Tag as ViewHolder;
            }
            //赋值
            holder.goodwarehouse_tv_FBillNo.Text = list[position].billid;
		    // QtyPlanTotal is assigned to Text as it is, with no formatting step.
		    holder.goodwarehouse_tv_InformCount.Text = list[position].QtyPlanTotal;            
            // Each bracketed field shows id then name: hzid "H2" with hzname "Acme" gives
            // "[H2]Acme". The same pattern is used for ckid/ckname and ProvideId/ProvideName.
            holder.goodwarehouse_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.goodwarehouse_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            holder.goodwarehouse_tv_Odd.Text = list[position].origbillid;
            holder.goodwarehouse_tv_provideid.Text = string.Format("[{0}]{1}", list[position].ProvideId, list[position].ProvideName);
			// origbillid and memo are assigned directly, with no ConvertString call.
			holder.goodwarehouse_Remarks.Text = list[position].memo;
            return convertView;
        }
    }
}
