/*
 * Binds XJZXSuggestBillListInfo bills to ListView rows. Each row shows the bill id, sugTotalNum,
 * warehouse, HZ, original bill id, date, memo, locBillId and provider. GetView inflates
 * adapter_shouhuo_zxsh_item when no recycled view is given and keeps thirteen views in a
 * ViewHolder on the view's Tag. It then refills the row from list[position]. Four views, the
 * customer code, the shipping name and their two titles, are set to Gone on every bind, whatever
 * the record holds.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using WMS.App.ApiClient.ShouHuo.XJZX;
using WMS.APP.Core;

namespace WMS.APP.And
{
	public class SHTHXJZXListViewAdapter : BaseAdapter
	{
		Context context;
		/// <summary>
		/// Public so callers can reach the same list the rows are drawn from. Changes to it show
		/// only once the adapter is told its data changed and the ListView rebinds.
		/// </summary>
		public List<XJZXSuggestBillListInfo> list;

		public SHTHXJZXListViewAdapter(Context context, List<XJZXSuggestBillListInfo> list)
		{
			this.context = context;
			this.list = list;
		}

		public override int Count
		{
			get
			{
				// The list must be non-null; an empty list gives zero rows.
				return list.Count;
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
				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.adapter_shouhuo_zxsh_item, null);
				holder.xjzx_tv_sugBillId = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_sugBillId);   //通知单号
				holder.xjzx_tv_sugGoodsNum = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_sugGoodsNum);  //信息条数
				holder.xjzx_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_Warehouse);   //仓库
				holder.xjzx_tv_HZ = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_HZ);      //委托方   
				holder.xjzx_tv_OrigBillId = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_OrigBillId);      //原单号   
				holder.xjzx_tv_BillDate = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_BillDate);      //日期   
				holder.xjzx_tv_Memo = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_Memo);      //备注  
				holder.xjzx_tv_xjBillId = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_xjBillId);      //巡检单号  
				holder.xjzx_tv_CustomerCode = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_CustomerCode);      //客户  
				holder.xjzx_tv_ShippingName = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_ShippingName);      //物流商  
				holder.xjzx_tv_CustomerCodeTitle = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_CustomerCodeTitle);      //客户标题 
				holder.xjzx_tv_ShippingNameTitle = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_ShippingNameTitle);      //物流商标题 
				holder.xjzx_tv_provider = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_provider); //供应商

				// Storing the holder lets recycled views skip the thirteen FindViewById calls.
				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as ViewHolder;
			} 

			holder.xjzx_tv_sugBillId.Text = list[position].billId;
			// sugTotalNum is turned into text with ToString before display.
			holder.xjzx_tv_sugGoodsNum.Text = list[position].sugTotalNum.ToString();
			// Code and name shown as "[code]name"; for example, CKID 02 and CKName North give
			// "[02]North".
			holder.xjzx_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].CKID, list[position].CKName);
			holder.xjzx_tv_HZ.Text = string.Format("[{0}]{1}", list[position].HZID, list[position].HZName);
			holder.xjzx_tv_OrigBillId.Text = list[position].origBillId;
			holder.xjzx_tv_BillDate.Text = list[position].billDate;
			holder.xjzx_tv_Memo.Text = list[position].Memo;
			holder.xjzx_tv_xjBillId.Text = list[position].locBillId;
			// The shipping name is still written even though its view is hidden a few lines below.
			holder.xjzx_tv_ShippingName.Text =  list[position].shippingName;
			holder.xjzx_tv_provider.Text = string.Format("[{0}]{1}", list[position].providerId, list[position].providerName);

			// Visibility is applied on each bind, not only on inflation, so recycled rows stay
			// hidden too. xjzx_tv_CustomerCode receives no text in this method.
			holder.xjzx_tv_CustomerCode.Visibility = ViewStates.Gone;
			holder.xjzx_tv_ShippingName.Visibility = ViewStates.Gone;
			holder.xjzx_tv_CustomerCodeTitle.Visibility = ViewStates.Gone;
			holder.xjzx_tv_ShippingNameTitle.Visibility = ViewStates.Gone;
			return convertView;
		}


		/// <summary>
		/// Java.Lang.Object base lets the holder be stored in View.Tag.
		/// </summary>
		private class ViewHolder : Java.Lang.Object
		{
			public TextView xjzx_tv_sugBillId;
			public TextView xjzx_tv_sugGoodsNum;
			public TextView xjzx_tv_Warehouse;
			public TextView xjzx_tv_HZ;
			public TextView xjzx_tv_OrigBillId;
			public TextView xjzx_tv_BillDate;
			public TextView xjzx_tv_Memo;
			public TextView xjzx_tv_xjBillId;
			public TextView xjzx_tv_CustomerCode;
			public TextView xjzx_tv_ShippingName;
			public TextView xjzx_tv_CustomerCodeTitle;
			public TextView xjzx_tv_ShippingNameTitle;
			public TextView xjzx_tv_provider;
		}
	}
}
