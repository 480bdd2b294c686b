/*
 * Binds a list of DJSHStockPurBillIdListInfo records to ListView rows, one row per record in list
 * order. GetView inflates adapter_goodwarehouse_item only when no recycled view is passed in. It
 * caches that row's text views in a ViewHolder stored on the view's Tag. On every call, whether
 * the row is new or recycled, it rewrites all seven texts from list[position]. The adapter keeps
 * the caller's list reference rather than a copy. GetItem and GetItemId both hand back the
 * position, not the record.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.DJSH;
using WMS.APP.Core;

namespace WMS.APP.And
{
	public class DJSHListViewAdapter : BaseAdapter
	{
		Context context;
		/// <summary>
		/// Shared with the caller, not copied. It must be non-null before the ListView asks for
		/// Count.
		/// </summary>
		List<DJSHStockPurBillIdListInfo> list;

		public DJSHListViewAdapter(Context context, List<DJSHStockPurBillIdListInfo> list)
		{
			this.context = context;
			this.list = list;
		}

		public override int Count
		{
			get
			{
				return list.Count();
			}
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// The position is converted to a Java object and returned in place of the record, so
			// callers wanting the record index list themselves.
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
				// Inflated with a null root and not attached here; the ListView attaches the
				// returned view itself.
				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.adapter_goodwarehouse_item, null);
				holder.goodwarehouse_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_FBillNo);  //通知单号
				holder.goodwarehouse_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_InformCount);  //信息条数
				holder.goodwarehouse_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_Warehouse);   //仓库
				holder.goodwarehouse_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_Consignor);      //委托方   
				holder.goodwarehouse_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_Odd);      //原单号   
				holder.goodwarehouse_tv_syncBillId = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_tv_syncBillId);      //第三方单号  
				holder.goodwarehouse_Remarks = convertView.FindViewById<TextView>(Resource.Id.goodwarehouse_Remarks);      //备注  

				// Saving the holder on the Tag is what lets the else branch skip the seven
				// FindViewById lookups on recycled rows.
				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as ViewHolder;
			}


			// Every field is rewritten on each call so a recycled row never shows text left over
			// from the record it displayed before.
			holder.goodwarehouse_tv_FBillNo.Text = list[position].billid;
			holder.goodwarehouse_tv_InformCount.Text = list[position].planskutotalnum;
			// Id and name are combined as "[id]name"; for example, ckid 01 and ckname Main give
			// "[01]Main".
			holder.goodwarehouse_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
			holder.goodwarehouse_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
			holder.goodwarehouse_tv_Odd.Text = list[position].origbillid;
			holder.goodwarehouse_tv_syncBillId.Text = list[position].syncBillId;
			holder.goodwarehouse_Remarks.Text = list[position].memo;

			return convertView;
		}


		/// <summary>
		/// Derives from Java.Lang.Object because View.Tag only holds Java objects.
		/// </summary>
		private class ViewHolder : Java.Lang.Object
		{
			public TextView goodwarehouse_tv_FBillNo;
			public TextView goodwarehouse_tv_InformCount;
			public TextView goodwarehouse_tv_Warehouse;
			public TextView goodwarehouse_tv_Consignor;
			public TextView goodwarehouse_tv_Odd;
			public TextView goodwarehouse_Remarks;
			public TextView goodwarehouse_tv_syncBillId;
		}
	}
}
