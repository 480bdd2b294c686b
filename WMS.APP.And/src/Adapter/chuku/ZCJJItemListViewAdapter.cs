/*
 * Shows ZCJJItemListInfo rows, each with a case code and customer name, in a ListView through the
 * usual BaseAdapter flow. GetView inflates chuku_zcjj_item_listview only when there is no recycled
 * view. It caches both TextViews in a ViewHolder attached through Tag and then writes the current
 * row's values. The row model is declared inside the adapter, so it travels with this class.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;

namespace WMS.APP.And.Adapter.chuku
{
    class ZCJJItemListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Holds the rows that are shown; Count is its length, so an empty list gives no rows and a
        /// null list throws.
        /// </summary>
        public List<ZCJJItemListInfo> list;

        public ZCJJItemListViewAdapter(Context context, List<ZCJJItemListInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count => list.Count;

        /// <summary>
        /// The value returned is the position, not the ZCJJItemListInfo at it.
        /// </summary>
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
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chuku_zcjj_item_listview, null);
                holder.tv_chuku_zcjj_item_casecode = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_zcjj_item_casecode);
                holder.tv_chuku_zcjj_item_customer = convertView.FindViewById<TextView>(Resource.Id.tv_chuku_zcjj_item_customer);
                convertView.Tag = holder;
            }
            else
            {
                // The holder must have been stored by the inflation branch, which is the only
                // place a Tag is set here.
                holder = convertView.Tag as ViewHolder;
            }
            holder.tv_chuku_zcjj_item_casecode.Text = list[position].casecode;
            holder.tv_chuku_zcjj_item_customer.Text = list[position].customerName;
            return convertView;

        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_chuku_zcjj_item_casecode;
            public TextView tv_chuku_zcjj_item_customer;
        }
        /// <summary>
        /// Nested type, so code outside refers to it as ZCJJItemListViewAdapter.ZCJJItemListInfo.
        /// </summary>
        public class ZCJJItemListInfo
        {
            /// <summary>
            /// 箱码
            /// </summary>
            public string casecode { set; get; }
            /// <summary>
            /// 客户名
            /// </summary>
            public string customerName { set; get; }
            /// <summary>
            /// 装车数量
            /// </summary>
            public int qtyOut { set; get; }
        }
    }
}
