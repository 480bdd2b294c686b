/*
 * Displays GCRK purchase-receipt bills in a ListView, one shouhuo_gcrk_item row per
 * GCRKStockPurBillIdListInfo. The constructor only stores the context and the caller's list. When
 * no recycled row is given, GetView inflates a row and caches its nine TextViews in a ViewHolder
 * on the view's Tag. It then copies the entry's string fields straight into them without any
 * formatting.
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
	public class GCRKListViewAdapter : BaseAdapter
	{
        Context context;
        /// <summary>
        /// Held by reference, so changes the caller makes appear once NotifyDataSetChanged is
        /// called.
        /// </summary>
        List<GCRKStockPurBillIdListInfo> list;

		//构造方法传入数据集
		public GCRKListViewAdapter(Context context, List<GCRKStockPurBillIdListInfo> list)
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
        /// Hands back the boxed position instead of a bill entry.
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
            // Inflation and FindViewById happen only here, for a brand-new row; recycled rows
            // reuse the holder found in Tag.
            if (convertView == null)
            {

                 viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_gcrk_item, null);

                viewHolder.tv_gcrk_FBillNo = convertView.FindViewById<TextView>(Resource.Id.tv_gcrk_FBillNo);
                viewHolder.tv_gcrk_InformCount = convertView.FindViewById<TextView>(Resource.Id.tv_gcrk_InformCount);
                viewHolder.tv_gcrk_BillDate = convertView.FindViewById<TextView>(Resource.Id.tv_gcrk_BillDate);
                viewHolder.tv_gcrk_Warehouse = convertView.FindViewById<TextView>(Resource.Id.tv_gcrk_Warehouse);
                viewHolder.tv_gcrk_Consignor = convertView.FindViewById<TextView>(Resource.Id.tv_gcrk_Consignor);
                viewHolder.tv_gcrk_Provider = convertView.FindViewById<TextView>(Resource.Id.tv_gcrk_Provider);
                viewHolder.tv_gcrk_QtyCase = convertView.FindViewById<TextView>(Resource.Id.tv_gcrk_QtyCase);//箱数
                viewHolder.tv_gcrk_QtySku = convertView.FindViewById<TextView>(Resource.Id.tv_gcrk_QtySku);//件数
                viewHolder.tv_gcrk_Remark = convertView.FindViewById<TextView>(Resource.Id.tv_gcrk_Remark);
                convertView.Tag = viewHolder;
            }
            else
            {
                // Rows built above carry their ViewHolder in Tag, and this reads it back.
                viewHolder = convertView.Tag as ViewHolder;
            }
            viewHolder.tv_gcrk_FBillNo.Text = list[position].billid;
            // Both this field and the SKU-quantity field below are filled from planskutotalnum.
            viewHolder.tv_gcrk_InformCount.Text = list[position].planskutotalnum;
            viewHolder.tv_gcrk_BillDate.Text = list[position].billdate;
            viewHolder.tv_gcrk_Warehouse.Text = list[position].ckname;
            viewHolder.tv_gcrk_Consignor.Text = list[position].hzname;
            viewHolder.tv_gcrk_Provider.Text = list[position].providername;
            // The case total and the SKU total shown are the planned figures the entry carries.
            viewHolder.tv_gcrk_QtyCase.Text = list[position].plancasetotalnum; ;
            viewHolder.tv_gcrk_QtySku.Text = list[position].planskutotalnum; ;
            viewHolder.tv_gcrk_Remark.Text = list[position].memo;
            
            return convertView;
		}

		class ViewHolder : Java.Lang.Object
		{
			public TextView tv_gcrk_FBillNo;
			public TextView tv_gcrk_InformCount;
			public TextView tv_gcrk_BillDate;
			public TextView tv_gcrk_Warehouse;
			public TextView tv_gcrk_Consignor;
			public TextView tv_gcrk_Provider;
			public TextView tv_gcrk_QtyCase;
			public TextView tv_gcrk_QtySku;
			public TextView tv_gcrk_Remark;
		}
	}
}
