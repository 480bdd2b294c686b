/*
 * Lists BCMPSHWavPurBillIdListInfo records in a ListView, one shouhuo_bcmpsh_list_item row per
 * record. A row's seven TextViews are found once, when the row is inflated. They are kept in a
 * ViewHolder on the row's Tag and reused when the ListView hands the row back for another
 * position. Every displayed value is read from the list passed to the constructor, indexed by the
 * position GetView receives.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.BCMPSH;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class BCMPSHListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// The caller's list, held by reference. A null list makes Count throw, and a position
        /// outside it makes GetView throw.
        /// </summary>
        private List<BCMPSHWavPurBillIdListInfo> list;
		private class ViewHolder : Java.Lang.Object
        {
			public TextView bcmpsh_tv_FBillNo;
            public TextView bcmpsh_tv_InformCount;
            public TextView bcmpsh_tv_Warehouse;
            public TextView bcmpsh_tv_Consignor;
            public TextView bcmpsh_tv_Odd;
            public TextView bcmpsh_tv_Provider;
            public TextView bcmpsh_Remarks;
			
        }
        public BCMPSHListViewAdapter(Context context, List<BCMPSHWavPurBillIdListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get { return list.Count(); }
        }

        /// <summary>
        /// Gives back the position, not the record; callers needing the record must index the list
        /// themselves.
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
            // A null convertView means a new row must be inflated and its holder built. Otherwise
            // the holder saved on the Tag is reused.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_bcmpsh_list_item, null);
                holder.bcmpsh_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.bcmpsh_tv_FBillNo);
                holder.bcmpsh_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.bcmpsh_tv_InformCount);
                holder.bcmpsh_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.bcmpsh_tv_Warehouse);
                holder.bcmpsh_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.bcmpsh_tv_Consignor);
                holder.bcmpsh_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.bcmpsh_tv_Odd);
                holder.bcmpsh_tv_Provider = convertView.FindViewById<TextView>(Resource.Id.bcmpsh_tv_Provider);
                holder.bcmpsh_Remarks = convertView.FindViewById<TextView>(Resource.Id.bcmpsh_Remarks);
                convertView.Tag = holder; 
            }
            else
            {
                // If the Tag holds anything other than this adapter's ViewHolder, holder becomes
                // null and the text assignments below throw.
                holder = convertView.Tag as ViewHolder;
            }
            //赋值
            holder.bcmpsh_tv_FBillNo.Text = list[position].billid;
            // planskutotalnum, origbillid and memo pass through ConvertString; billid is assigned
            // as it is.
            holder.bcmpsh_tv_InformCount.Text = list[position].planskutotalnum.ConvertString();            
            // Each bracketed field shows id then name: ckid "W1" with ckname "North" gives
            // "[W1]North". The same pattern is used for hzid/hzname and ProvideId/ProvideName.
            holder.bcmpsh_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.bcmpsh_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
			holder.bcmpsh_tv_Odd.Text = list[position].origbillid.ConvertString();
            holder.bcmpsh_Remarks.Text = list[position].memo.ConvertString();
			// Each TextView is set on its own, so the order of these assignments does not matter.
			holder.bcmpsh_tv_Provider.Text = string.Format("[{0}]{1}", list[position].ProvideId, list[position].ProvideName);
            return convertView;
        }
    }
}
