/*
 * Displays TPInfo records as shouhuo_mpsh_diff_item rows in an Android list view, one row per
 * entry showing case code, SKU and count. The first time a row is inflated, GetView caches its
 * three TextViews in a ViewHolder on Tag. It reuses that holder for recycled views and writes the
 * three values from the entry at the given position.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.MPSH;
using WMS.APP.And;
using WMS.APP.Core;
using static WMS.APP.And.RKZJDiffListViewAdapter;

namespace WMS.APP.And
{
    public class MPSHTPInfoListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// The caller's list, held by reference; its live size is the row count.
        /// </summary>
        private List<TPInfo> list;

        public MPSHTPInfoListViewAdapter(Context context, List<TPInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count => list.Count();

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the index, not the TPInfo.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var holder = (ViewHolder)null;

            // Only fresh rows pay for inflation and id lookups; recycled rows use the holder in
            // Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_mpsh_diff_item, null);
                holder.tv_shouhuo_item_casecode = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_item_casecode);
                holder.tv_shouhuo_item_sku = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_item_sku);
                holder.tv_shouhuo_item_count = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_item_count);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.tv_shouhuo_item_casecode.Text = list[position].casecode;
            holder.tv_shouhuo_item_sku.Text = list[position].sku;
            // count is passed through ConvertString, whereas casecode and sku are assigned
            // directly.
            holder.tv_shouhuo_item_count.Text = list[position].count.ConvertString("");

            return convertView;
        }
        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_shouhuo_item_casecode { get; set; }
            public TextView tv_shouhuo_item_sku { get; set; }
            public TextView tv_shouhuo_item_count { get; set; }
        }
    }
}
