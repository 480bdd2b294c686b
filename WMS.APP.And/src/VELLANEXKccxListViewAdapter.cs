/*
 * Shows GetAccStockBySkuListInfo entries in an Android list view as VELLANEX_list_Item rows, each
 * pairing a ckkw value with a quantity. When a row is first inflated, GetView caches the two
 * TextViews in a ViewHolder on the view's Tag. It reuses that holder for recycled rows and writes
 * both values from the entry at the given position.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.Query.KWCX;
using WMS.APP.And;
using WMS.APP.Core;
using static WMS.APP.And.RKZJDiffListViewAdapter;

namespace WMS.APP.And
{
    public class VELLANEXKccxListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// The caller's list, held by reference; Count reads its current size.
        /// </summary>
        private List<GetAccStockBySkuListInfo> list;

        public VELLANEXKccxListViewAdapter(Context context, List<GetAccStockBySkuListInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count => list.Count();

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position, not the stock entry.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var holder = (ViewHolder)null;

            // Inflation and lookups by id happen only for fresh rows; recycled rows take the
            // holder from Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.VELLANEX_list_Item, null);
                holder.vellanex_tv_kw = convertView.FindViewById<TextView>(Resource.Id.vellanex_tv_kw);
                holder.vellanex_tv_num = convertView.FindViewById<TextView>(Resource.Id.vellanex_tv_num);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.vellanex_tv_kw.Text = list[position].ckkw;
            // qty is passed through ConvertString, while ckkw is assigned directly.
            holder.vellanex_tv_num.Text = list[position].qty.ConvertString("");

            return convertView;
        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView vellanex_tv_kw { get; set; }
            public TextView vellanex_tv_num { get; set; }
        }
    }
}
