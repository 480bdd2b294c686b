/*
 * Lists SHSJShowDiffInfo records in an Android ListView, one row per record, built from the
 * Receiving_SHSJ_Diff_item layout. The adapter keeps the caller's list by reference, so Count and
 * GetView always read its current contents. GetView reuses recycled rows through a private
 * ViewHolder stored in the row's Tag, so the FindViewById lookups run only when a row is first
 * inflated. Besides the record's own fields, each row shows the Style, Clr and Size values that
 * ArchiveUtil.GetStyleClrSize returns for the record's SKU.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.SHSJ;

namespace WMS.APP.And
{
    public class SHSJDiffListViewAdapter : BaseAdapter
    {
        /// <summary>
        /// Used only to get a LayoutInflater when a new row must be inflated.
        /// </summary>
        Context context;
        private List<SHSJShowDiffInfo> list;
        public SHSJDiffListViewAdapter(Context context, List<SHSJShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                // LINQ Count over the stored list; a null list given to the constructor makes this
                // throw.
                return list.Count();
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position itself, converted to a Java object, not the record; the record
            // is reached only through the list by index.
            return position;
        }

        public override long GetItemId(int position)
        {
            // Row ids equal positions, so they follow list order rather than identifying records.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // A null convertView means no recycled row is available: inflate a new one and cache
            // its TextViews in a holder, otherwise reuse the holder saved in Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.Receiving_SHSJ_Diff_item, null);
                holder.shouhuo_shsj_diff_sku = (TextView)convertView.FindViewById(Resource.Id.shouhuo_shsj_diff_sku);
                holder.shouhuo_shsj_diff_qtyinfo = (TextView)convertView.FindViewById(Resource.Id.shouhuo_shsj_diff_qtyinfo);
                holder.shouhuo_shsj_diff_qtyplan = (TextView)convertView.FindViewById(Resource.Id.shouhuo_shsj_diff_qtyplan);
                holder.shouhuo_shsj_diff_outloc = (TextView)convertView.FindViewById(Resource.Id.shouhuo_shsj_diff_outloc);
                holder.shouhuo_shsj_diff_realLoc = (TextView)convertView.FindViewById(Resource.Id.shouhuo_shsj_diff_realLoc);
                holder.shouhuo_shsj_diff_style = (TextView)convertView.FindViewById(Resource.Id.shouhuo_shsj_diff_style);
                holder.shouhuo_shsj_diff_clr = (TextView)convertView.FindViewById(Resource.Id.shouhuo_shsj_diff_clr);
                holder.shouhuo_shsj_diff_size = (TextView)convertView.FindViewById(Resource.Id.shouhuo_shsj_diff_size);
                convertView.Tag = holder;
            }
            else
            {
                // Rows inflated above always get a holder in Tag, so a recycled row from this
                // adapter can be cast back to it.
                holder = ((ViewHolder)convertView.Tag);
            }

            // Every TextView is written on each call, so a recycled row keeps no text from the
            // record it showed before.
            holder.shouhuo_shsj_diff_sku.Text = list[position].sku;
            // Shown as locqty/diffqty, e.g. locqty 5 and diffqty 2 give "5/2".
            holder.shouhuo_shsj_diff_qtyinfo.Text = $"{list[position].locqty}/{list[position].diffqty}";
            holder.shouhuo_shsj_diff_qtyplan.Text = $"{list[position].qtyplan}";
            holder.shouhuo_shsj_diff_outloc.Text = list[position].outloc;
            holder.shouhuo_shsj_diff_realLoc.Text = list[position].realLoc.ConvertString();

            // The lookup runs on every bind, including each rebind after scrolling; each label
            // below reads "[code]name", e.g. Style "A01" with StyleName "Coat" gives "[A01]Coat".
            var skuInfo = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.shouhuo_shsj_diff_style.Text = $"[{skuInfo.Style}]{skuInfo.StyleName}";
            holder.shouhuo_shsj_diff_clr.Text = $"[{skuInfo.Clr}]{skuInfo.ClrName}";
            holder.shouhuo_shsj_diff_size.Text = $"[{skuInfo.Size}]{skuInfo.SizeName}";
            return convertView;
        }

        /// <summary>
        /// Caches the row's TextViews so they are found once per inflated row; it derives from
        /// Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView shouhuo_shsj_diff_sku;
            public TextView shouhuo_shsj_diff_qtyinfo;
            public TextView shouhuo_shsj_diff_qtyplan;
            public TextView shouhuo_shsj_diff_outloc;
            public TextView shouhuo_shsj_diff_realLoc;
            public TextView shouhuo_shsj_diff_style;
            public TextView shouhuo_shsj_diff_clr;
            public TextView shouhuo_shsj_diff_size;
        }
    }
}
