using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.ChuKu.B2BXJECFJZX;
using static WMS.App.ApiClient.ChuKu.B2BXJECFJZX.B2BXJECFJZXDataEntity;

namespace WMS.APP.And
{
	/// <summary>
	/// B2B小件二次复检装箱差异明细适配器
	/// </summary>
	public class B2BXJECFJZXDetailListViewAdapter : BaseAdapter
	{
		Context context;
		List<B2BXJECFJZXShowDiffInfo> list;
		public B2BXJECFJZXDetailListViewAdapter(Context context, List<B2BXJECFJZXShowDiffInfo> list)
		{
			this.context = context;
			this.list = list;

		}
		public override int Count
		{
			get { return list.Count(); }
		}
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
			if (convertView == null)
			{
				holder = new ViewHolder();

				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_chuku_b2becfjzx_sku_detail, null);

				holder.tv_chuku_b2becfjzx_detail_sku = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2becfjzx_detail_sku);
				holder.tv_chuku_b2becfjzx_detail_qtyPlan = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2becfjzx_detail_qtyPlan);
				holder.tv_chuku_b2becfjzx_detail_style = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2becfjzx_detail_style);
				holder.tv_chuku_b2becfjzx_detail_clr = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2becfjzx_detail_clr);
				holder.tv_chuku_b2becfjzx_detail_size = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2becfjzx_detail_size);
				holder.tv_chuku_b2becfjzx_detail_cellNo = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2becfjzx_detail_cellNo);
				holder.tv_chuku_b2becfjzx_detail_customerCellNo = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2becfjzx_detail_customerCellNo);

				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as ViewHolder;
			}

			holder.tv_chuku_b2becfjzx_detail_sku.Text = list[position].sku;
			holder.tv_chuku_b2becfjzx_detail_qtyPlan.Text = string.Format("{0}/{1}",list[position].qtyScan,list[position].qtyPlan);
			holder.tv_chuku_b2becfjzx_detail_style.Text = string.Format("[{0}]{1}", list[position].style, list[position].styleName);
			holder.tv_chuku_b2becfjzx_detail_clr.Text = string.Format("[{0}]{1}", list[position].clr, list[position].clrName);
			holder.tv_chuku_b2becfjzx_detail_size.Text = string.Format("[{0}]{1}", list[position].size, list[position].sizeName);
			holder.tv_chuku_b2becfjzx_detail_cellNo.Text = string.Format("{0}", list[position].cellNo);
			holder.tv_chuku_b2becfjzx_detail_customerCellNo.Text = string.Format("{0}",list[position].customerCellNo);
			return convertView;
		}

		class ViewHolder : Java.Lang.Object
		{
			public TextView tv_chuku_b2becfjzx_detail_sku;
			public TextView tv_chuku_b2becfjzx_detail_qtyPlan;
			public TextView tv_chuku_b2becfjzx_detail_cellNo;
			public TextView tv_chuku_b2becfjzx_detail_customerCellNo;
			public TextView tv_chuku_b2becfjzx_detail_style;
			public TextView tv_chuku_b2becfjzx_detail_clr;
			public TextView tv_chuku_b2becfjzx_detail_size;
		}
	}
}
