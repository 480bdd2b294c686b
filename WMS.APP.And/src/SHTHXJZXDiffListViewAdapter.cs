/*
 * Lists XJZXDiffInfoList records one per row, showing the sku, the qtyLoc/qtyDiff pair, qtyPlan,
 * and the style, clr and size of the sku. Rows reuse recycled views through a ViewHolder kept on
 * the view's Tag, and every text is rewritten on each bind. Style, clr and size are not read from
 * the record. Each bind looks them up from the sku through ArchiveUtil.GetStyleClrSize.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.XJZX;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
	public class SHTHXJZXDiffListViewAdapter : BaseAdapter
	{
		Context context;
		/// <summary>
		/// Held by reference and must be non-null when Count is read; an empty list gives no rows.
		/// </summary>
		List<XJZXDiffInfoList> list;

		public SHTHXJZXDiffListViewAdapter(Context context, List<XJZXDiffInfoList> list)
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
				// Inflated with a null root; the ListView attaches the returned view.
				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.adapter_shouhuo_zxdiffsku_item, null);
				holder.shouhuo_xjzx_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_diff_sku);
				holder.shouhuo_xjzx_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_diff_qtyinfo);
				holder.shouhuo_xjzx_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_diff_qtyplan);
				holder.shouhuo_xjzx_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_diff_style);
				holder.shouhuo_xjzx_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_diff_clr);        
				holder.shouhuo_xjzx_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_diff_size);      


				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as ViewHolder;
			} 


			holder.shouhuo_xjzx_diff_sku.Text = list[position].sku;
			// Shown as "qtyLoc/qtyDiff"; for example, 12 and 3 give "12/3".
			holder.shouhuo_xjzx_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyLoc, list[position].qtyDiff);
			// Formatting with {0} turns the value into text whatever its type.
			holder.shouhuo_xjzx_diff_qtyplan.Text = string.Format("{0}", list[position].qtyPlan);
			//单独获取款色和尺码
			SkuData sku = ArchiveUtil.GetStyleClrSize(list[position].sku);
			// Each part shows as "[code]name"; for example, Size M with SizeName Medium gives
			// "[M]Medium".
			holder.shouhuo_xjzx_diff_style.Text = string.Format("[{0}]{1}", sku.Style, sku.StyleName);
			holder.shouhuo_xjzx_diff_clr.Text = string.Format("[{0}]{1}", sku.Clr, sku.ClrName);
			holder.shouhuo_xjzx_diff_size.Text = string.Format("[{0}]{1}", sku.Size, sku.SizeName);
			return convertView;
		}


		/// <summary>
		/// Java.Lang.Object base lets the holder be stored in View.Tag.
		/// </summary>
		private class ViewHolder : Java.Lang.Object
		{
			public TextView shouhuo_xjzx_diff_sku;
			public TextView shouhuo_xjzx_diff_qtyinfo;
			public TextView shouhuo_xjzx_diff_qtyplan;
			public TextView shouhuo_xjzx_diff_style;
			public TextView shouhuo_xjzx_diff_clr;
			public TextView shouhuo_xjzx_diff_size;


		}
	}
}
