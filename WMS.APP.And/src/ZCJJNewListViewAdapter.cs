/*
 * Shows one row per ZCJJNewBillListInfo bill with its bill id, case count, source and target shown
 * as "[id]name", bill date, memo and outgoing bill count. GetView inflates the row layout only
 * when no recycled view arrives and caches the seven TextViews in a ViewHolder on the view's Tag.
 * The bill list is a public field, and Count and GetView read it directly, so rows reflect
 * whatever it holds when the list view next asks.
 */
namespace WMS.APP.And
{
	using System.Collections.Generic;
	using Android.Content;
	using Android.Views;
	using Android.Widget;

	using global::WMS.App.ApiClient.KuNei.ZCJJNew;

    /// <summary>
    /// 库内-转仓交接-新--领用单列表适配器
    /// </summary>
    public class ZCJJNewListViewAdapter : BaseAdapter
	{
		private Context context;
		/// <summary>
		/// Public, so it can be replaced or edited from outside; Count and GetView always read its
		/// current contents.
		/// </summary>
		public List<ZCJJNewBillListInfo> list;

		public ZCJJNewListViewAdapter(Context context, System.Collections.Generic.List<ZCJJNewBillListInfo> list)
		{
			this.context = context;
			this.list = list;
		}

		public override int Count
		{
			get { return list.Count; }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// Returns the position boxed as a Java object rather than the bill.
			return position;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ViewHolder viewHolder = null;
			if (convertView == null)
			{
				viewHolder = new ViewHolder();
				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ChuKu_ZCJJNew_item, null);
                viewHolder.zcjjnew_tv_billId = convertView.FindViewById<TextView>(Resource.Id.zcjjnew_tv_billId);
                viewHolder.zcjjnew_tv_caseNum = convertView.FindViewById<TextView>(Resource.Id.zcjjnew_tv_caseNum);
                viewHolder.zcjjnew_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.zcjjnew_tv_Warehouse);
                viewHolder.zcjjnew_tv_HZ = convertView.FindViewById<TextView>(Resource.Id.zcjjnew_tv_HZ);
                viewHolder.zcjjnew_tv_BillDate = convertView.FindViewById<TextView>(Resource.Id.zcjjnew_tv_BillDate);
                viewHolder.zcjjnew_tv_Memo = convertView.FindViewById<TextView>(Resource.Id.zcjjnew_tv_Memo);
                viewHolder.zcjjnew_tv_OutBillCount = convertView.FindViewById<TextView>(Resource.Id.zcjjnew_tv_OutBillCount);
                convertView.Tag = viewHolder;
			}
			else
			{
				// A recycled row reuses the holder set at inflation.
				viewHolder = convertView.Tag as ViewHolder;
			}
			viewHolder.zcjjnew_tv_billId.Text = list[position].billId;
            viewHolder.zcjjnew_tv_caseNum.Text = list[position].caseNum.ToString();

            // Joins id and name as "[id]name"; CKID W1 with CKName North gives "[W1]North", and HZ
            // below uses the same form.
            viewHolder.zcjjnew_tv_Warehouse.Text = $"[{list[position].CKID}]{list[position].CKName}";
            viewHolder.zcjjnew_tv_HZ.Text = $"[{list[position].HZID}]{list[position].HZName}";
            viewHolder.zcjjnew_tv_BillDate.Text = list[position].billDate;
            viewHolder.zcjjnew_tv_Memo.Text = list[position].Memo;
            // Numeric fields go through ToString, while billDate and Memo are assigned as they
            // are.
            viewHolder.zcjjnew_tv_OutBillCount.Text = list[position].outBillCount.ToString();
            
			return convertView;
		}

		private class ViewHolder : Java.Lang.Object
		{
			public TextView zcjjnew_tv_billId;//调拨指令号Tag
			public TextView zcjjnew_tv_caseNum;//扫描箱数Tag
			public TextView zcjjnew_tv_Warehouse;//源仓库Tag
			public TextView zcjjnew_tv_HZ;//目标仓库Tag
			public TextView zcjjnew_tv_BillDate;//单据日期Tag

			public TextView zcjjnew_tv_Memo;//备注Tag
			public TextView zcjjnew_tv_OutBillCount;//领出数量Tag
		}

    }
}
