/*
 * Lists BCMPTPInfo records, one shouhuo_bcmpsh_tpinfo_list_item row each, showing casecode, sku
 * and count. GetView caches the row's three TextViews in a ViewHolder on the row's Tag when
 * inflating, and reuses them for recycled rows. Data is read by position from the list given to
 * the constructor.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.BCMPSH;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class BCMPSHTPInfoListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Held by reference and indexed directly, so a null list or an out-of-range position
        /// throws.
        /// </summary>
        List<BCMPTPInfo> list;
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_shouhuo_item_casecode;
            public TextView tv_shouhuo_item_sku;
            public TextView tv_shouhuo_item_count;
        }
        public BCMPSHTPInfoListViewAdapter(Context context, List<BCMPTPInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get { return list.Count(); }
        }

        /// <summary>
        /// Returns the position, not the record; GetItemId also returns the position.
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
            // New rows get a holder built here; recycled rows reuse the one already on their Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_bcmpsh_tpinfo_list_item, null);
                holder.tv_shouhuo_item_casecode = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_item_casecode);

                holder.tv_shouhuo_item_sku = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_item_sku);
                holder.tv_shouhuo_item_count = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_item_count);

                convertView.Tag = holder;
            }
            else
            {
                // A recycled view whose Tag is not this adapter's ViewHolder leaves holder null,
                // and the assignments below then throw.
                holder = convertView.Tag as ViewHolder;
            }
            //赋值
            holder.tv_shouhuo_item_casecode.Text = list[position].casecode;  
            holder.tv_shouhuo_item_sku.Text = list[position].sku;
            // Only count goes through ConvertString; casecode and sku are assigned as they are.
            holder.tv_shouhuo_item_count.Text = list[position].count.ConvertString();
            return convertView;
        }
    }
}
