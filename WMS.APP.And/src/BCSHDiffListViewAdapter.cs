/*
 * Shows BCSHShowDiffInfo records in a ListView using the shouhuo_goodwarehouse_diff_show_list_item
 * layout. GetView inflates a row and caches its six TextViews in a ViewHolder on the row's Tag, or
 * reuses the holder of a recycled row. It then fills the texts for the given position. Every
 * value, including the style, clr and size labels, is read straight from the record's own fields.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.BCSH;

namespace WMS.APP.And
{
    public class BCSHDiffListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Held by reference; Count and GetView index it directly, so a null list or a bad position
        /// throws.
        /// </summary>
        private List<BCSHShowDiffInfo> list;
		private class ViewHolder : Java.Lang.Object
        {
			public TextView goodwarehouse_diff_sku;
            public TextView goodwarehouse_diff_qtyinfo;
            public TextView goodwarehouse_diff_qtyplan;
            public TextView goodwarehouse_diff_style;
            public TextView goodwarehouse_diff_clr;
            public TextView goodwarehouse_diff_size;
			
        }
        public BCSHDiffListViewAdapter(Context context, List<BCSHShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get { return list.Count(); }
        }

        /// <summary>
        /// Returns the position, not the record, so callers index the list themselves.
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
            // No recycled row means one is inflated and its holder built; otherwise the holder on
            // the Tag is reused.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_goodwarehouse_diff_show_list_item, null);
                // The holder field names drop the "shouhuo_" prefix that the resource ids carry,
                // so match them by the rest of the name.
                holder.goodwarehouse_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_goodwarehouse_diff_sku);
                holder.goodwarehouse_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_goodwarehouse_diff_qtyinfo);
                holder.goodwarehouse_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.shouhuo_goodwarehouse_diff_qtyplan);
                holder.goodwarehouse_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_goodwarehouse_diff_style);
                holder.goodwarehouse_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_goodwarehouse_diff_clr);
                holder.goodwarehouse_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_goodwarehouse_diff_size);
                convertView.Tag = holder; 
            }
            else
            {
                // A Tag that is not this adapter's ViewHolder leaves holder null, and the
                // assignments below throw.
                holder = convertView.Tag as ViewHolder;
            }
            //赋值
            holder.goodwarehouse_diff_sku.Text = list[position].sku;
		    // Formats the quantities directly with string.Format, with no ConvertString: qtyin 8
		    // and qtydiff 2 give "8/2", and a null argument prints as empty.
		    holder.goodwarehouse_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyin, list[position].qtydiff);
            holder.goodwarehouse_diff_qtyplan.Text = string.Format("{0}", list[position].qtyplan);
            // Uses the record's own style, clr and size fields, shown as "[code]name": clr "01"
            // with clrname "Red" gives "[01]Red".
            holder.goodwarehouse_diff_style.Text = string.Format("[{0}]{1}", list[position].style, list[position].stylename);
            holder.goodwarehouse_diff_clr.Text = string.Format("[{0}]{1}", list[position].clr, list[position].clrname);
            holder.goodwarehouse_diff_size.Text = string.Format("[{0}]{1}", list[position].size, list[position].sizename);
            return convertView;
        }
    }
}
