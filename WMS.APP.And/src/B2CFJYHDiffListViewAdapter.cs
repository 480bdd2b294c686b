/*
 * Shows B2CFJYHDiffListInfo rows in an Android list view, each row giving the SKU, a
 * planned/picked count, a cell number, a pick location and bracketed style, colour and size lines.
 * It inflates the same item_chuku_b2bfh_sku_diff layout as B2BFHDiffListViewAdapter but also looks
 * up two more TextViews in it. Style, colour and size are fetched from the SKU through
 * ArchiveUtil.GetStyleClrSize each time a row is bound. Found views are cached in a ViewHolder on
 * the row's Tag.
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
using WMS.App.ApiClient.ChuKu.B2CFJYH;
using WMS.APP.Core;
using static WMS.App.ApiClient.ChuKu.B2CFJYH.B2CFJYHDataEntity;

namespace WMS.APP.And
{
	public class B2CFJYHDiffListViewAdapter : BaseAdapter
	{
		Context context;
		/// <summary>
		/// Held by reference from the caller; the adapter does not copy or change it.
		/// </summary>
		List<B2CFJYHDiffListInfo> list;
		public B2CFJYHDiffListViewAdapter(Context context, List<B2CFJYHDiffListInfo> list)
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
			// Returns the position, not the row; callers index their own list.
			return position;
		}
		public override long GetItemId(int position)
		{
			return position;
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder = null;
			// A fresh row is inflated and all seven views are found once; a recycled row reuses
			// the holder from Tag.
			if (convertView == null)
			{
				holder = new ViewHolder();

				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_chuku_b2bfh_sku_diff, null);

				holder.tv_b2bfh_diff_sku = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2bfh_diff_sku);
				// These two ids are resolved from Resource.Id names without the chuku prefix used
				// by the other five.
				holder.tv_b2bfh_diff_cellno = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_diff_cellno);
				holder.tv_b2bfh_diff_ckkw = convertView.FindViewById<TextView>(Resource.Id.tv_b2bfh_diff_ckkw);
				holder.tv_b2bfh_diff_info = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2bfh_diff_info);
				holder.tv_b2bfh_diff_style = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2bfh_diff_style);
				holder.tv_b2bfh_diff_color = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2bfh_diff_color);
				holder.tv_b2bfh_diff_size = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_b2bfh_diff_size);

				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as ViewHolder;
			}

			// Every field is set on each bind so recycled views drop the prior row's values.
			holder.tv_b2bfh_diff_sku.Text = list[position].Sku;
            // Planned before picked: QtyPlan 5 and QtyPick 3 show "5/3".
            holder.tv_b2bfh_diff_info.Text = string.Format("{0}/{1}", list[position].QtyPlan, list[position].QtyPick);
            holder.tv_b2bfh_diff_cellno.Text = list[position].CellNo.ConvertString();
            holder.tv_b2bfh_diff_ckkw.Text = list[position].PickCkkw.ConvertString();

            // The SKU lookup is repeated on every bind.
            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].Sku);
			holder.tv_b2bfh_diff_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
			holder.tv_b2bfh_diff_color.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
			holder.tv_b2bfh_diff_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
			return convertView;
		}

		/// <summary>
		/// Derives from Java.Lang.Object because View.Tag only holds Java objects.
		/// </summary>
		class ViewHolder : Java.Lang.Object
		{
			public TextView tv_b2bfh_diff_sku;
            public TextView tv_b2bfh_diff_cellno;
            public TextView tv_b2bfh_diff_ckkw;
            public TextView tv_b2bfh_diff_info;
			public TextView tv_b2bfh_diff_style;
			public TextView tv_b2bfh_diff_color;
			public TextView tv_b2bfh_diff_size;

		}
	}
}
