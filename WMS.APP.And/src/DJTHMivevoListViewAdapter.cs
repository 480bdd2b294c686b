/*
 * Binds a list of DJTHMivevo bill summaries to a ListView, one inflated b2bthrk_bill_item row per
 * entry. The list given to the constructor is kept by reference, so Count and GetView always read
 * its current contents, and a caller that changes it has to call NotifyDataSetChanged. Rows are
 * recycled through a ViewHolder stored in the view's Tag. Each row's TextViews are looked up once,
 * and later binds only rewrite their text.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.DJTHMivevo;
using WMS.APP.Core;

namespace  WMS.APP.And
{
	public class DJTHMivevoListViewAdapter : BaseAdapter
	{
        /// <summary>
        /// Used only to get a LayoutInflater when a new row has to be created.
        /// </summary>
        Context context;
        /// <summary>
        /// Shared with the caller, not copied; row positions index straight into it.
        /// </summary>
        List<DJTHMivevoDataEntity.DJTHMivevoBillIdListInfo> list;

		//构造方法传入数据集
		public DJTHMivevoListViewAdapter(Context context, List<DJTHMivevoDataEntity.DJTHMivevoBillIdListInfo> list)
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
        /// Returns the position itself, boxed as a Java object, rather than the bill entry; code
        /// that needs the entry should index the list directly.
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
            // ListView passes null when it has no recycled row to offer. Only then is the layout
            // inflated and its views looked up, which keeps scrolling cheap.
            if (convertView == null)
            {

                 viewHolder = new ViewHolder();
                // Inflated without a parent; the ListView attaches the returned view itself.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.b2bthrk_bill_item, null);

                viewHolder.b2bthrk_tv_billId = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_billId);
                viewHolder.b2bthrk_tv_qty = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_qty);
                viewHolder.b2bthrk_tv_ck = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_ck);
                viewHolder.b2bthrk_tv_origCk = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_origCk);
                viewHolder.b2bthrk_tv_hz = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_hz);
                viewHolder.b2bthrk_tv_customer = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_customer);
                viewHolder.tv_b2bthrk_customer = convertView.FindViewById<TextView>(Resource.Id.tv_b2bthrk_customer);
                viewHolder.b2bthrk_tv_billDate = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_billDate);
                viewHolder.b2bthrk_tv_createEmp = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_createEmp);
                viewHolder.b2bthrk_memo = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_memo);
                // Storing the holder in Tag lets the else branch get the same TextView references
                // back when this view is recycled for another position.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // Every field is rewritten on each call, because a recycled view still shows the
            // previous entry's text.
            viewHolder.b2bthrk_tv_billId.Text = list[position].billid;
            viewHolder.b2bthrk_tv_qty.Text = list[position].qty.ConvertString();
            // Code and name are combined as [code]name, so ckid 01 and ckname Main give [01]Main.
            // The source-warehouse and hz lines below use the same pattern.
            viewHolder.b2bthrk_tv_ck.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            viewHolder.b2bthrk_tv_origCk.Text = string.Format("[{0}]{1}", list[position].OrigWHid, list[position].WHName);
            viewHolder.b2bthrk_tv_hz.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            viewHolder.b2bthrk_tv_customer.Text = list[position].customerName.ConvertString();
            // The caption beside the customer value is set on every bind rather than left to the
            // layout.
            viewHolder.tv_b2bthrk_customer.Text = "供应商：    ";
            viewHolder.b2bthrk_tv_billDate.Text = list[position].billdate.ConvertString();
            viewHolder.b2bthrk_tv_createEmp.Text = list[position].createEmpName.ConvertString();
            viewHolder.b2bthrk_memo.Text = list[position].memo.ConvertString();

            return convertView;
		}

		/// <summary>
		/// Derives from Java.Lang.Object because View.Tag only holds Java objects.
		/// </summary>
		class ViewHolder : Java.Lang.Object
		{
            public TextView b2bthrk_tv_billId;
            public TextView b2bthrk_tv_qty;
            public TextView b2bthrk_tv_ck;
            public TextView b2bthrk_tv_origCk;
            public TextView tv_b2bthrk_customer;
            public TextView b2bthrk_tv_hz;
            public TextView b2bthrk_tv_customer;
            public TextView b2bthrk_tv_billDate;
            public TextView b2bthrk_tv_createEmp;
            public TextView b2bthrk_memo;


        }
    }
}
