/*
 * Binds a list of XJZXZXInfoList records to rows of the shouhuo_xjzx_zxdetail_listview layout, one
 * row per record in list order. The list view gets the row count from Count and a row view from
 * GetView for each visible position. GetView inflates and caches six TextViews in a ViewHolder on
 * the row's Tag, or reuses a recycled row's holder. Each row shows the SKU, the Qtyloc value, the
 * caseCode, and style, color and size text derived from the SKU through
 * ArchiveUtil.GetStyleClrSize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Android.Content;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.XJZX;

namespace WMS.APP.And
{
    public class SHTHXJZXZXDetailListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<XJZXZXInfoList> list;
        /// <summary>
        /// Stores the caller's list by reference; the adapter never changes it.
        /// </summary>
        public SHTHXJZXZXDetailListViewAdapter(Context context, List<XJZXZXInfoList> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                // A null list makes LINQ Count throw.
                return list.Count();
            }

        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the index, not the XJZXZXInfoList record.
            return position;

        }

        public override long GetItemId(int position)
        {
            // The id equals the row index.
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;

            // A new row is inflated only when the list view has none to recycle.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_xjzx_zxdetail_listview, null);
                viewHolder.shouhuo_xjzx_zxdetail_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_zxdetail_sku);
                viewHolder.shouhuo_xjzx_zxdetail_qtypick = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_zxdetail_qtypick);
                viewHolder.shouhuo_xjzx_zxdetail_casecode = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_zxdetail_casecode);
                viewHolder.shouhuo_xjzx_zxdetail_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_zxdetail_style);
                viewHolder.shouhuo_xjzx_zxdetail_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_zxdetail_clr);
                viewHolder.shouhuo_xjzx_zxdetail_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_xjzx_zxdetail_size);
                // The cached holder on Tag spares later bindings the FindViewById calls.
                convertView.Tag = viewHolder;
            }
            else
            {
                // Assumes recycled rows were inflated here and tagged with this ViewHolder.
                viewHolder = convertView.Tag as ViewHolder;
            }
            // Every field is rewritten because a reused row still holds its previous record's
            // text.
            viewHolder.shouhuo_xjzx_zxdetail_sku.Text = list[position].sku;
            // Qtyloc goes into the view named qtypick, turned into text by the "{0}" format.
            viewHolder.shouhuo_xjzx_zxdetail_qtypick.Text = string.Format("{0}", list[position].Qtyloc);
            // Formatting with "{0}" shows a null caseCode as an empty string instead of failing.
            viewHolder.shouhuo_xjzx_zxdetail_casecode.Text = string.Format("{0}", list[position].caseCode);
            // One lookup per bound row supplies the style, color and size lines below, each shown
            // as "[code]name".
            SkuData skuDataModel = ArchiveUtil.GetStyleClrSize(list[position].sku);
            viewHolder.shouhuo_xjzx_zxdetail_style.Text = string.Format("[{0}]{1}", skuDataModel.Style, skuDataModel.StyleName);
            viewHolder.shouhuo_xjzx_zxdetail_clr.Text = string.Format("[{0}]{1}", skuDataModel.Clr, skuDataModel.ClrName);
            viewHolder.shouhuo_xjzx_zxdetail_size.Text = string.Format("[{0}]{1}", skuDataModel.Size, skuDataModel.SizeName);
            return convertView;
        }
        /// <summary>
        /// Derives from Java.Lang.Object so an instance can be stored in a view's Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView shouhuo_xjzx_zxdetail_sku;
            public TextView shouhuo_xjzx_zxdetail_qtypick;
            public TextView shouhuo_xjzx_zxdetail_casecode;
            public TextView shouhuo_xjzx_zxdetail_style;
            public TextView shouhuo_xjzx_zxdetail_clr;
            public TextView shouhuo_xjzx_zxdetail_size;
        }
    }

}
