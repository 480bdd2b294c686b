/*
 * Lists the detail lines of a VELLANEX receipt, one shouhuo_vellanex_showdetail_item row per
 * VELLANEXShowDetailInfo. Each bind looks up style, colour, size and national SKU for the entry's
 * sku through ArchiveUtil.GetStyleClrSize. It fills the row from both that result and the entry.
 * Rows are recycled with a ViewHolder kept in the view's Tag, so the seven TextViews are found
 * only once per inflated row.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.VELLANEX;

namespace  WMS.APP.And
{
	public class VELLANEXShowDetailListViewAdapter : BaseAdapter
	{
		Context context;
		/// <summary>
		/// Kept by reference from the constructor; GetView indexes it by position.
		/// </summary>
		List<VELLANEXDataEntity.VELLANEXShowDetailInfo> list;

		//构造方法传入数据集
		public VELLANEXShowDetailListViewAdapter(Context context, List<VELLANEXDataEntity.VELLANEXShowDetailInfo> list)
		{
			this.context = context;
			this.list = list;
		}

		//返回数据集个数
		public override int Count
		{
			get { return list.Count(); }
		}

		/// <summary>
		/// Returns the boxed position, not the detail entry.
		/// </summary>
		public override Java.Lang.Object GetItem(int position)
		{
			return position;
		}

		//返回指定的View的id
		public override long GetItemId(int position)
		{
			return position;
		}

		//返回指定位置View 的视图对象
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // Inflates the row and looks up its views only when ListView has no row to reuse.
            if (convertView == null)
            {

                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_vellanex_showdetail_item, null);

                viewHolder.shouhuo_vellanex_showdetail_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_showdetail_sku);
                viewHolder.shouhuo_vellanex_showdetail_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_showdetail_qtyinfo);
                viewHolder.shouhuo_vellanex_showdetail_casecode = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_showdetail_casecode);
                viewHolder.shouhuo_vellanex_showdetail_nationsku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_showdetail_nationsku);
                viewHolder.shouhuo_vellanex_showdetail_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_showdetail_style);
                viewHolder.shouhuo_vellanex_showdetail_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_showdetail_clr);
                viewHolder.shouhuo_vellanex_showdetail_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_vellanex_showdetail_size);
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }

            // The lookup runs on every bind, including each time a recycled row is rebound while
            // scrolling, since its result isn't kept.
            SkuData s = ArchiveUtil.GetStyleClrSize(list[position].sku);
            viewHolder.shouhuo_vellanex_showdetail_sku.Text = list[position].sku;
            // Shown as qtyCasePack/qtypack, so 6 and 24 display 6/24.
            viewHolder.shouhuo_vellanex_showdetail_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyCasePack, list[position].qtypack);
            // Formatting through {0} turns the value into text and shows a null as empty.
            viewHolder.shouhuo_vellanex_showdetail_casecode.Text = string.Format("{0}", list[position].casecode);
            viewHolder.shouhuo_vellanex_showdetail_nationsku.Text = string.Format("{0}", s.NationSku);
            // Style, colour and size read [code]name from the lookup result, for example
            // [A01]Shirt.
            viewHolder.shouhuo_vellanex_showdetail_style.Text = string.Format("[{0}]{1}",s.Style,s.StyleName);
            viewHolder.shouhuo_vellanex_showdetail_clr.Text = string.Format("[{0}]{1}", s.Clr, s.ClrName);
            viewHolder.shouhuo_vellanex_showdetail_size.Text = string.Format("[{0}]{1}", s.Size, s.SizeName);

            return convertView;
        }

		/// <summary>
		/// Based on Java.Lang.Object so the holder can be placed in View.Tag.
		/// </summary>
		class ViewHolder : Java.Lang.Object
		{
            public TextView shouhuo_vellanex_showdetail_sku;
            public TextView shouhuo_vellanex_showdetail_qtyinfo;
            public TextView shouhuo_vellanex_showdetail_casecode;
            public TextView shouhuo_vellanex_showdetail_nationsku;
            public TextView shouhuo_vellanex_showdetail_style;
            public TextView shouhuo_vellanex_showdetail_clr;
            public TextView shouhuo_vellanex_showdetail_size;
		}
	}
}
