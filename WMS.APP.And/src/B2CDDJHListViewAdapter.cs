/*
 * Shows OrderItem entries in an Android list view, each row giving the order id, planned quantity,
 * "[id]name" warehouse, courier bill id and pick bill id. GetView inflates the row layout only
 * when it gets no view to recycle, caches the five TextViews in a ViewHolder on the Tag, and
 * refills them from the order at that position. The list is a public field held by reference, so
 * the owning screen can change it and then redraw the list view.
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
using OrderItem = WMS.App.ApiClient.ChuHuo.B2CDDJH.OrderItem;

namespace WMS.APP.And
{
	public class B2CDDJHListViewAdapter : BaseAdapter
	{
		Context context;
		/// <summary>
		/// Public so the caller can swap or edit the orders; the adapter reads it directly on every
		/// Count and GetView.
		/// </summary>
		public List<OrderItem> list;
		public B2CDDJHListViewAdapter(Context context, List<OrderItem> list)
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
			// The position stands in for the item, so callers index the list themselves.
			return position;
		}
		public override long GetItemId(int position)
		{
			return position;
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder = null;
			// Inflation and FindViewById run only for a new row; recycled rows reuse the
			// ViewHolder in Tag.
			if (convertView == null)
			{
				holder = new ViewHolder();

				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_chuku_b2c_ddjh_scanresult, null);

				holder.b2cddjh_tv_orderid = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cddjh_tv_orderid);
				holder.b2cddjh_tv_qtyplan = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cddjh_tv_qtyplan);
				holder.chuku_b2cddjh_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cddjh_tv_Warehouse);
				holder.chuku_b2cddjh_tv_kdbillid = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cddjh_tv_kdbillid);
				holder.chuku_b2cddjh_tv_wavpickbillid = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cddjh_tv_wavpickbillid);

				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as ViewHolder;
			}



			// All five fields are set on each bind so a reused view shows no leftover text.
			holder.b2cddjh_tv_orderid.Text = list[position].orderId;
			holder.b2cddjh_tv_qtyplan.Text = list[position].qtyPlan.ToString();
			// Warehouse shows as "[ckId]ckName", for example "[W01]Main".
			holder.chuku_b2cddjh_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckId, list[position].ckName);
			holder.chuku_b2cddjh_tv_kdbillid.Text = list[position].kdBillId;
			holder.chuku_b2cddjh_tv_wavpickbillid.Text = list[position].pickBillId;

			return convertView;
		}

		/// <summary>
		/// Derives from Java.Lang.Object so it can sit in View.Tag.
		/// </summary>
		class ViewHolder : Java.Lang.Object
		{
			public TextView b2cddjh_tv_orderid;
			public TextView b2cddjh_tv_qtyplan;
			public TextView chuku_b2cddjh_tv_kdbillid;
			public TextView chuku_b2cddjh_tv_wavpickbillid;
			public TextView chuku_b2cddjh_tv_Warehouse;
		}
	}
}
