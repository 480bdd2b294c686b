/*
 * Feeds B2BFHBatchScanListInfo rows to an Android list view, one row per entry, showing the SKU,
 * case barcode, a planned/in count and style, colour and size lines. Style, colour and size are
 * not stored on the row. GetView looks them up from the SKU through ArchiveUtil.GetStyleClrSize on
 * every bind, including rebinds of recycled views. Row views are inflated once and then reused
 * through a ViewHolder kept in the view's Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.ChuKu.B2BFH;
using static WMS.App.ApiClient.ChuKu.B2BFH.B2BFHDataEntity;

namespace WMS.APP.And
{
	public class B2BFHDetailListViewAdapter : BaseAdapter
	{
		Context context;
		/// <summary>
		/// Kept by reference, so Count and GetView read whatever the caller's list holds at redraw
		/// time.
		/// </summary>
		List<B2BFHBatchScanListInfo> list;
		public B2BFHDetailListViewAdapter(Context context, List<B2BFHBatchScanListInfo> list)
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
			// Returns the position, not the row; callers must index their own list to get the
			// entry.
			return position;
		}
		public override long GetItemId(int position)
		{
			return position;
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder = null;
			// Inflation and view lookup happen only for a fresh row; a recycled row reuses the
			// holder stored in its Tag.
			if (convertView == null)
			{
				holder = new ViewHolder();

				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_chuku_b2bfh_sku_detail, null);


				holder.tv_b2bfh_detail_sku = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_detail_sku);
				holder.tv_b2bfh_detail_case = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_detail_case);
				holder.tv_b2bfh_detail_info = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_detail_info);
				holder.tv_b2bfh_detail_style = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_detail_style);
				holder.tv_b2bfh_detail_color = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_detail_color);
				holder.tv_b2bfh_detail_size = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_detail_size);

				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as ViewHolder;
			}


			// All fields are set on every bind so a recycled view never keeps text from its
			// previous row.
			holder.tv_b2bfh_detail_sku.Text = list[position].Sku;
			// Planned count comes first here: QtyPlan 10 and QtyIn 4 show "10/4".
			holder.tv_b2bfh_detail_info.Text = string.Format("{0}/{1}", list[position].QtyPlan, list[position].QtyIn);
			holder.tv_b2bfh_detail_case.Text = list[position].CaseBarcode;
			// One lookup per bind, so scrolling repeats it for each row that comes into view.
			SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].Sku);
			holder.tv_b2bfh_detail_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
			holder.tv_b2bfh_detail_color.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
			holder.tv_b2bfh_detail_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
			return convertView;
		}

		class ViewHolder : Java.Lang.Object
		{
			public TextView tv_b2bfh_detail_sku;
			public TextView tv_b2bfh_detail_case;
			public TextView tv_b2bfh_detail_info;
			public TextView tv_b2bfh_detail_style;
			public TextView tv_b2bfh_detail_color;
			public TextView tv_b2bfh_detail_size;
		}
	}
}
