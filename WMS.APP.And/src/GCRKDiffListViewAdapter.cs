/*
 * Lists per-SKU differences for a GCRK receipt, one shouhuo_gcrk_diff_sku row per GCRKShowDiffInfo
 * in the list handed to the constructor. When ListView offers no recycled view, GetView inflates a
 * row and caches its six TextViews in a ViewHolder kept in the view's Tag. After that it only
 * rewrites their text, so the list is read by position on every bind and is never copied.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.GCRK;

namespace  WMS.APP.And
{
	public class GCRKDiffListViewAdapter : BaseAdapter
	{
        Context context;
        List<GCRKShowDiffInfo> list;

		//构造方法传入数据集
		public GCRKDiffListViewAdapter(Context context, List<GCRKShowDiffInfo> list)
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
        /// Returns the boxed position rather than the entry.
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
            // A null convertView means no row is available for reuse, so one is inflated and its
            // views are looked up once.
            if (convertView == null)
            {

                 viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_gcrk_diff_sku, null);

                viewHolder.tv_shouhuo_gcrk_diff_sku = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_gcrk_diff_sku);
                viewHolder.tv_shouhuo_gcrk_diff_skuQty = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_gcrk_diff_skuQty);
                viewHolder.tv_shouhuo_gcrk_diff_skudiffQty = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_gcrk_diff_skudiffQty);
                viewHolder.tv_shouhuo_gcrk_diff_style = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_gcrk_diff_style);
                viewHolder.tv_shouhuo_gcrk_diff_color = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_gcrk_diff_color);
                viewHolder.tv_shouhuo_gcrk_diff_size = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_gcrk_diff_size);
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // All six fields are overwritten each time, so a reused row never keeps text from the
            // entry it showed before.
            viewHolder.tv_shouhuo_gcrk_diff_sku.Text = list[position].sku;
            // Shown as received/planned, so qtyin 8 and qtyplan 10 give 8/10.
            viewHolder.tv_shouhuo_gcrk_diff_skuQty.Text = string.Format("{0}/{1}",list[position].qtyin,list[position].qtyplan); 
            viewHolder.tv_shouhuo_gcrk_diff_skudiffQty.Text = string.Format("{0}",list[position].qtydiff); 
            // Style, colour and size each show as [code]name, so style A01 with name Shirt reads
            // [A01]Shirt.
            viewHolder.tv_shouhuo_gcrk_diff_style.Text =  string.Format("[{0}]{1}", list[position].style, list[position].stylename);
            viewHolder.tv_shouhuo_gcrk_diff_color.Text =  string.Format("[{0}]{1}",list[position].clr,list[position].clrname);
            viewHolder.tv_shouhuo_gcrk_diff_size.Text =  string.Format("[{0}]{1}",list[position].size,list[position].sizename);
            
            return convertView;
		}

		/// <summary>
		/// Must be a Java.Lang.Object so it can be stored in View.Tag.
		/// </summary>
		class ViewHolder : Java.Lang.Object
		{
            public TextView tv_shouhuo_gcrk_diff_sku;
            public TextView tv_shouhuo_gcrk_diff_skuQty;
            public TextView tv_shouhuo_gcrk_diff_skudiffQty;
            public TextView tv_shouhuo_gcrk_diff_style;
            public TextView tv_shouhuo_gcrk_diff_color;
            public TextView tv_shouhuo_gcrk_diff_size;
		}
	}
}
