/*
 * Lists B2CBJBFGetBillListInfo bills in an Android list view, one row per bill with ten text
 * fields. These include the pick flow, planned quantity, "[id]name" warehouse, bill and source
 * bill ids, date, memo, wave info, box text and courier companies. GetView inflates the row layout
 * only when no view is recycled, stores the looked-up TextViews in a ViewHolder on the Tag, and
 * then copies every field from the bill at that position. The list is a public field, so the
 * owning screen can read or replace it, and the list view must be redrawn for changes to show.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.ChuHuo;

namespace WMS.APP.And
{
	public class B2CBJBFListViewAdapter : BaseAdapter
	{
		Context context;
		/// <summary>
		/// Public and held by reference; Count and GetView always read the current contents of this
		/// field.
		/// </summary>
		public List<B2CBJBFGetBillListInfo> list;
		public B2CBJBFListViewAdapter(Context context, List<B2CBJBFGetBillListInfo> list)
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
			// Returns the position rather than the bill, so callers index the list field
			// themselves.
			return position;
		}
		public override long GetItemId(int position)
		{
			return position;
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder = null;
			// New rows are inflated and their ten TextViews looked up once; recycled rows take the
			// holder back from Tag.
			if (convertView == null)
			{
				holder = new ViewHolder();

				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_chuku_b2c_process_allcasepick, null);

				holder.b2cbjbf_tv_pickflow = convertView.FindViewById<TextView>(Resource.Id.chuku_b2c_tv_pickflow);
				holder.b2cbjbf_tv_qtyplan = convertView.FindViewById<TextView>(Resource.Id.chuku_b2c_tv_qtyplan);
				holder.chuku_b2cbjbf_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cbjbf_tv_Warehouse);
				holder.chuku_b2cbjbf_tv_pickbillid = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cbjbf_tv_pickbillid);
				holder.chuku_b2cbjbf_tv_outwavbillid = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cbjbf_tv_outwavbillid);
				holder.chuku_b2cbjbf_BillDate = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cbjbf_billdate);
				holder.chuku_b2cbjbf_Memo = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cbjbf_memo);
				holder.chuku_b2cbjbf_wavinfo = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cbjbf_tv_wavinfo);
				holder.chuku_b2cbjbf_isbox = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cbjbf_isbox);
				holder.chuku_b2cbjbf_kdCompany = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cbjbf_kdCompany);

				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as ViewHolder;
			}



			// Every TextView is reset on each bind, since a recycled row still holds the previous
			// bill's text.
			holder.b2cbjbf_tv_pickflow.Text = list[position].pickFlow;
			// qtyplan is turned to text with ToString.
			holder.b2cbjbf_tv_qtyplan.Text = list[position].qtyplan.ToString();
			// Warehouse id in brackets, then name: ckid "W01" and ckname "Main" show "[W01]Main".
			holder.chuku_b2cbjbf_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
			holder.chuku_b2cbjbf_tv_pickbillid.Text = list[position].billid;
			holder.chuku_b2cbjbf_tv_outwavbillid.Text = list[position].origbillid;
			holder.chuku_b2cbjbf_BillDate.Text = list[position].billdate;
			holder.chuku_b2cbjbf_Memo.Text = list[position].memo;
			holder.chuku_b2cbjbf_wavinfo.Text = list[position].wavInfo;
			// IsBoxDec and KdCompanys are assigned as they are, with no formatting.
			holder.chuku_b2cbjbf_isbox.Text = list[position].IsBoxDec;
			holder.chuku_b2cbjbf_kdCompany.Text = list[position].KdCompanys;

			return convertView;
		}

		/// <summary>
		/// Caches the row's TextViews between binds; derives from Java.Lang.Object because View.Tag
		/// only holds Java objects.
		/// </summary>
		class ViewHolder : Java.Lang.Object
		{
			public TextView b2cbjbf_tv_pickflow;
			public TextView b2cbjbf_tv_qtyplan;
			public TextView chuku_b2cbjbf_tv_Warehouse;
			public TextView chuku_b2cbjbf_tv_pickbillid;
			public TextView chuku_b2cbjbf_tv_outwavbillid;/*波次单号*/
			public TextView chuku_b2cbjbf_BillDate;/*波次单日期*/
			public TextView chuku_b2cbjbf_isbox;
			public TextView chuku_b2cbjbf_kdCompany;
			public TextView chuku_b2cbjbf_Memo;

			public TextView chuku_b2cbjbf_wavinfo;
		}
	}
}
