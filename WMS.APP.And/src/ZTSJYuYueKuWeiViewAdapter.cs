/*
 * Binds a list of YuYueGoodsInfo records to rows of the shouhuo_ztsj_yuyue_listview layout, one
 * row per record in list order. The list view takes the row count from Count and each visible row
 * from GetView, which inflates a row and caches its seven TextViews in a ViewHolder on the row's
 * Tag, or reuses a recycled row's holder. Each row shows the SKU, BATCHCODE, the JYSL/QTYPLAN pair
 * and JYKW, plus style, color and size text derived from the SKU through
 * ArchiveUtil.GetStyleClrSize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Android.Content;
using WMS.App.ApiClient.ShouHuo.ZTSJ;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class ZTSJYuYueKuWeiViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Held by reference, so rows reflect the caller's list whenever they are bound.
        /// </summary>
        private List<YuYueGoodsInfo> list;
        public ZTSJYuYueKuWeiViewAdapter(Context context, List<YuYueGoodsInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                // LINQ Count throws if the list is null.
                return list.Count();
            }

        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position, not the YuYueGoodsInfo record.
            return position;

        }

        public override long GetItemId(int position)
        {
            // Ids are list indexes.
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;

            // A row is inflated and its seven views are looked up only when none is recycled.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_ztsj_yuyue_listview, null);
                viewHolder.shouhuo_ztsj_yuyue_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ztsj_yuyue_sku);
                viewHolder.shouhuo_ztsj_yuyue_batchcode = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ztsj_yuyue_batchcode);
                viewHolder.shouhuo_ztsj_yuyue_qtyloc = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ztsj_yuyue_qtyloc);
                viewHolder.shouhuo_ztsj_yuyue_loc = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ztsj_yuyue_loc);
                viewHolder.shouhuo_ztsj_yuyue_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ztsj_yuyue_style);
                viewHolder.shouhuo_ztsj_yuyue_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ztsj_yuyue_clr);
                viewHolder.shouhuo_ztsj_yuyue_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ztsj_yuyue_size);
                // Caching the holder on Tag avoids repeating the lookups when the row is reused.
                convertView.Tag = viewHolder;
            }
            else
            {
                // Assumes the recycled row came from this method and carries this ViewHolder.
                viewHolder = convertView.Tag as ViewHolder;
            }
            // All seven fields are set on every call so that a reused row drops the previous
            // record's text.
            viewHolder.shouhuo_ztsj_yuyue_sku.Text = list[position].SKU;
            viewHolder.shouhuo_ztsj_yuyue_batchcode.Text = list[position].BATCHCODE;
            // JYSL and QTYPLAN are joined by a slash, e.g. 4 and 12 give "4/12".
            viewHolder.shouhuo_ztsj_yuyue_qtyloc.Text = string.Format("{0}/{1}", list[position].JYSL, list[position].QTYPLAN);
            viewHolder.shouhuo_ztsj_yuyue_loc.Text = string.Format("{0}", list[position].JYKW);
            // Looked up once per bound row; the style, color and size lines below each show
            // "[code]name".
            SkuData skuDataModel = ArchiveUtil.GetStyleClrSize(list[position].SKU);
            viewHolder.shouhuo_ztsj_yuyue_style.Text = string.Format("[{0}]{1}", skuDataModel.Style, skuDataModel.StyleName);
            viewHolder.shouhuo_ztsj_yuyue_clr.Text = string.Format("[{0}]{1}", skuDataModel.Clr, skuDataModel.ClrName);
            viewHolder.shouhuo_ztsj_yuyue_size.Text = string.Format("[{0}]{1}", skuDataModel.Size, skuDataModel.SizeName);


            return convertView;
        }
        /// <summary>
        /// Extends Java.Lang.Object because a view's Tag holds only Java objects.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView shouhuo_ztsj_yuyue_sku;
            public TextView shouhuo_ztsj_yuyue_qtyloc;
            public TextView shouhuo_ztsj_yuyue_batchcode;
            public TextView shouhuo_ztsj_yuyue_loc;
            public TextView shouhuo_ztsj_yuyue_style;
            public TextView shouhuo_ztsj_yuyue_clr;
            public TextView shouhuo_ztsj_yuyue_size;
        }
    }

}
