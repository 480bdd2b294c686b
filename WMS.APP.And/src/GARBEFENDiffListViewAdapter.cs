/*
 * Shows RKZXShowDiffInfo rows as GARBEFEN_Diff_Item rows in an Android list view. Only GetView
 * touches the row data. When no recycled view is offered, it builds a new row and caches a
 * ViewHolder in Tag; otherwise it reuses the cached holder. Either way, it then writes the SKU,
 * quantity and style/colour/size text for that position. The adapter keeps the caller's list and
 * context by reference and reads the list on every Count and GetView call.
 */
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using static WMS.App.ApiClient.ShouHuo.GARBEFEN.GARBEFENDataEntity;
using static WMS.App.ApiClient.ShouHuo.RKZJ.RKZJDataEntity;
using WMS.APP.And;
using WMS.APP.Core;
using static WMS.APP.And.RKZJDiffListViewAdapter;

namespace WMS.APP.And
{
    public class GARBEFENDiffListViewAdapter : BaseAdapter
    {
        private Android.Content.Context context;
        /// <summary>
        /// Shared with the caller. Because rows are indexed by position, the list must cover every
        /// position the list view asks for.
        /// </summary>
        private List<RKZXShowDiffInfo> list;

        public GARBEFENDiffListViewAdapter(Android.Content.Context context, List<RKZXShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }


        /// <summary>
        /// Recomputed through LINQ on each call. Entries added to or removed from the list
        /// therefore change the row count the next time the list view queries it.
        /// </summary>
        public override int Count => list.Count();

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the index, not the RKZXShowDiffInfo entry.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var holder = (ViewHolder)null;

            // Lookups by id run only for newly inflated rows; the holder stored in Tag carries
            // them across recycles.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.GARBEFEN_Diff_Item, null);
                holder.shouhuo_garbefen_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_garbefen_diff_sku);
                holder.shouhuo_garbefen_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_garbefen_diff_qtyinfo);
                holder.shouhuo_garbefen_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.shouhuo_garbefen_diff_qtyplan);

                holder.shouhuo_garbefen_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_garbefen_diff_style);
                holder.shouhuo_garbefen_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_garbefen_diff_clr);
                holder.shouhuo_garbefen_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_garbefen_diff_size);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.shouhuo_garbefen_diff_sku.Text = list[position].sku;
            // In/diff pair: for example, qtyin 5 and qtydiff 1 give "5/1".
            holder.shouhuo_garbefen_diff_qtyinfo.Text = $"{list[position].qtyin}/{list[position].qtydiff}";
            holder.shouhuo_garbefen_diff_qtyplan.Text = $"{list[position].qtyplan}";

            // The code-and-name form "[style]stylename" is used for all three attribute lines: for
            // example, style "A01" with stylename "Shirt" gives "[A01]Shirt". A null part renders
            // as empty text.
            holder.shouhuo_garbefen_diff_style.Text = $"[{list[position].style}]{list[position].stylename}";
            holder.shouhuo_garbefen_diff_clr.Text = $"[{list[position].clr}]{list[position].clrname}";
            holder.shouhuo_garbefen_diff_size.Text = $"[{list[position].size}]{list[position].sizename}";
            return convertView;
        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView shouhuo_garbefen_diff_sku { get; set; }
            public TextView shouhuo_garbefen_diff_qtyinfo { get; set; }
            public TextView shouhuo_garbefen_diff_qtyplan { get; set; }

            public TextView shouhuo_garbefen_diff_style { get; set; }
            public TextView shouhuo_garbefen_diff_clr { get; set; }
            public TextView shouhuo_garbefen_diff_size { get; set; }
        }
    }
}
