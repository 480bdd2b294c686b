/*
 * Shows BCMPSHShowDiffInfo records in a ListView using the shouhuo_mpsh_show_diff_list_item
 * layout. GetView either inflates a row and caches its six TextViews in a ViewHolder on the row's
 * Tag, or picks up a recycled row's holder. It then writes the text for the given position. The
 * quantities come from the record. The style, clr and size labels are looked up from the record's
 * sku through ArchiveUtil each time a row is bound.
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
    public class BCMPSHDiffListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Kept by reference; Count and GetView index it directly, so a null list or an
        /// out-of-range position throws.
        /// </summary>
        private List<BCMPSHShowDiffInfo> list;
		private class ViewHolder : Java.Lang.Object
        {
			public TextView shouhuo_mpsh_diff_sku;
            public TextView shouhuo_mpsh_diff_qtyinfo;
            public TextView shouhuo_mpsh_diff_qtyplan;
            public TextView shouhuo_mpsh_diff_style;
            public TextView shouhuo_mpsh_diff_clr;
            public TextView shouhuo_mpsh_diff_size;
			
        }
        public BCMPSHDiffListViewAdapter(Context context, List<BCMPSHShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get { return list.Count(); }
        }

        /// <summary>
        /// Returns the position rather than the record; the row id below is the position too.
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
            // Reuses a recycled row when one is offered, so the FindViewById calls run only for
            // newly inflated rows.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_mpsh_show_diff_list_item, null);
                holder.shouhuo_mpsh_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_sku);
                holder.shouhuo_mpsh_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_qtyinfo);
                holder.shouhuo_mpsh_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_qtyplan);
                holder.shouhuo_mpsh_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_style);
                holder.shouhuo_mpsh_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_clr);
                holder.shouhuo_mpsh_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_size);
                convertView.Tag = holder; 
            }
            else
            {
                // The holder is null if the recycled view's Tag is not a ViewHolder from this
                // adapter, and the assignments below would then throw.
                holder = convertView.Tag as ViewHolder;
            }
            //赋值
            holder.shouhuo_mpsh_diff_sku.Text = list[position].sku;
		    // Puts both quantities in one field after ConvertString: qtyin 8 and qtydiff 2 give
		    // "8/2".
		    holder.shouhuo_mpsh_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyin.ConvertString(), list[position].qtydiff.ConvertString());
            holder.shouhuo_mpsh_diff_qtyplan.Text = string.Format("{0}", list[position].qtyplan.ConvertString());

            // The style, clr and size values come from this lookup on the sku, not from the
            // record, so rows with the same sku show the same three labels.
            var skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);

            // Formats code and name as "[code]name": Style "S1" with StyleName "Shirt" gives
            // "[S1]Shirt".
            holder.shouhuo_mpsh_diff_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            holder.shouhuo_mpsh_diff_clr.Text = string.Format("[{0}]{1}",skuData.Clr, skuData.ClrName);
            holder.shouhuo_mpsh_diff_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            return convertView;
        }
    }
}
