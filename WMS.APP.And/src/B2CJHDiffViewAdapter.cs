/*
 * Lists GetWavPickDiffInfoList_JH rows in an Android list view, each showing style name and code,
 * colour-size, labelled plan, scanned and difference counts, the SKU and the batch code. GetView
 * computes the difference as QtyPlan minus QtyLoc. It colours the row's parent layout green when
 * the difference is zero and transparent otherwise. Row views are inflated once and reused through
 * a ViewHolder on the Tag, so both the text and the background are reset on every bind. The list
 * is a public field read directly on each call.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.ChuHuo;
using GetWavPickDiffInfoList_JH = WMS.App.ApiClient.ChuHuo.B2CJH.GetWavPickDiffInfoList_JH;

namespace WMS.APP.And
{
	public class B2CJHDiffViewAdapter : BaseAdapter
	{
		Context context;
		/// <summary>
		/// Public and held by reference; Count and GetView use whatever it holds when the list view
		/// redraws.
		/// </summary>
		public List<GetWavPickDiffInfoList_JH> list;
		public B2CJHDiffViewAdapter(Context context, List<GetWavPickDiffInfoList_JH> list)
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
			// Returns the position in place of the row, so callers index the list.
			return position;
		}
		public override long GetItemId(int position)
		{
			return position;
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder = null;
			// Only a new row is inflated and its eight views looked up; recycled rows bring their
			// holder back via Tag.
			if (convertView == null)
			{
				holder = new ViewHolder();

				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_chuku_b2cjh_diffitems, null);



				holder.chuku_b2cjh_diffitems_stylename = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_diffitems_stylename);
				holder.chuku_b2cjh_diffitems_clrsize = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_diffitems_clrsize);
				holder.chuku_b2cjh_diffitems_qtyplan = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_diffitems_qtyplan);
				holder.chuku_b2cjh_diffitems_qtyloc = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_diffitems_qtyloc);
				holder.chuku_b2cjh_diffitems_qtydiff = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_diffitems_qtydiff);
				holder.chuku_b2cjh_diffitems_sku = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_diffitems_sku);
				holder.chuku_b2cjh_diffitems_batchcode = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_diffitems_batchcode);
				holder.layout_chuku_b2cjh_diffitems_parent = convertView.FindViewById<LinearLayout>(Resource.Id.layout_chuku_b2cjh_diffitems_parent);

				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as ViewHolder;
			}


			// Name first, code in parentheses: A_StyleName "Shirt" and A_Style "A01" show
			// "Shirt(A01)".
			holder.chuku_b2cjh_diffitems_stylename.Text = string.Format("{0}({1})", list[position].A_StyleName, list[position].A_Style);
			// Colour and size joined by a hyphen: A_Clr "BLK" and A_Size "M" show "BLK-M".
			holder.chuku_b2cjh_diffitems_clrsize.Text = string.Format("{0}-{1}",list[position].A_Clr.ToString(),list[position].A_Size.ToString());
			// The Chinese text is a fixed label placed before each count.
			holder.chuku_b2cjh_diffitems_qtyplan.Text = string.Format("通知数:{0}", list[position].QtyPlan);
			holder.chuku_b2cjh_diffitems_qtyloc.Text = string.Format("扫描数:{0}", list[position].QtyLoc);
			// Worked example: QtyPlan 10 and QtyLoc 7 give 3; QtyLoc 12 gives -2, which is shown
			// as is.
			int diffqty = list[position].QtyPlan - list[position].QtyLoc;
			holder.chuku_b2cjh_diffitems_qtydiff.Text = string.Format("差异数:{0}", diffqty);
			holder.chuku_b2cjh_diffitems_sku.Text = list[position].Sku;
			// Concatenation with a null BatchCode leaves only the label.
			holder.chuku_b2cjh_diffitems_batchcode.Text = "批次:" + list[position].BatchCode;

			// Both branches set the colour because a recycled view would otherwise keep the green
			// of an earlier matched row.
			if(diffqty.Equals(0))
			{
				holder.layout_chuku_b2cjh_diffitems_parent.SetBackgroundColor(Color.Green);
			}
			else
			{
				holder.layout_chuku_b2cjh_diffitems_parent.SetBackgroundColor(Color.Transparent);
			}

			return convertView;
		}

		/// <summary>
		/// Caches the row's views, including the parent layout whose background is recoloured;
		/// derives from Java.Lang.Object so it can be stored in View.Tag.
		/// </summary>
		class ViewHolder : Java.Lang.Object
		{
			public TextView chuku_b2cjh_diffitems_stylename;
			public TextView chuku_b2cjh_diffitems_clrsize;
			public TextView chuku_b2cjh_diffitems_qtyplan;
			public TextView chuku_b2cjh_diffitems_qtyloc;
			public TextView chuku_b2cjh_diffitems_qtydiff;
			public TextView chuku_b2cjh_diffitems_sku;
			public TextView chuku_b2cjh_diffitems_batchcode;
			public LinearLayout layout_chuku_b2cjh_diffitems_parent;

		}
	}
}
