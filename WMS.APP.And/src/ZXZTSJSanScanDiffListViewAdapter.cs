/*
 * Shows the scan differences for ZXZTSJ receiving as a list view with one row per ZXZTSJDiffInfo
 * entry. Each row shows the sku, scanned over planned quantity, an optional batch code, and style,
 * colour and size looked up from the sku. The isBatchCode flag from the constructor shows or hides
 * the batch view. A row's views are found once when it is inflated and kept in a ViewHolder in the
 * row's Tag for later rebinds. Count is the list length, and GetItem and GetItemId both return the
 * position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using Android.Views;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.ZXZTSJ;
using WMS.APP.Core.Utils;
using WMS.APP.And;
using Java.Lang;

namespace WMS.APP.And
{
    /// <summary>
    /// 扫描差异适配器[SKU]
    /// </summary>
    public class ZXZTSJSanScanDiffListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<ZXZTSJDiffInfo> list;

        /// <summary>
        /// 如果为true，则显示批次编码
        /// </summary>
        private readonly bool isBatchCode = false;

        /// <summary>
        /// The IsBatchCode argument replaces the readonly default of false and stays fixed for all
        /// rows this adapter binds.
        /// </summary>
        public ZXZTSJSanScanDiffListViewAdapter(Context context, List<ZXZTSJDiffInfo> list, bool IsBatchCode)
        {
            this.context = context;
            this.list = list;
            this.isBatchCode = IsBatchCode;
        }

        public override int Count
        {
            get
            {
                return this.list.Count();

            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// The layout is inflated only when convertView is null. A recycled row gets its holder
        /// back from Tag, skipping the view lookups and the visibility setup.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ListItem_ZXZTSJ_SanScan_Diff, null);
                // Batch visibility is set only when a row is inflated. Since isBatchCode cannot
                // change after construction, recycled rows already have the right visibility and
                // need no reset.
                holder.shouhuo_ykckfh_diff_batchcode = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_diff_batchcode);
                ///是否显示批次码
                holder.shouhuo_ykckfh_diff_batchcode.Visibility = this.isBatchCode ? ViewStates.Visible : ViewStates.Gone;
                holder.shouhuo_ykckfh_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_diff_sku);
                holder.shouhuo_ykckfh_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_diff_qtyinfo);
                holder.shouhuo_ykckfh_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_diff_style);
                holder.shouhuo_ykckfh_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_diff_clr);
                holder.shouhuo_ykckfh_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_diff_size);
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            holder.shouhuo_ykckfh_diff_sku.Text = this.list[position].Sku;
            // The text is the scanned quantity, a slash, then the planned quantity, both formatted
            // by ConvertPointString with the same arguments.
            holder.shouhuo_ykckfh_diff_qtyinfo.Text = string.Format("{0}/{1}", this.list[position].ScanQty.ConvertPointString("", false),
                this.list[position].QtyPlan.ConvertPointString("", false));
            // The batch code is written on every bind even when its view is hidden, so the hidden
            // view always holds the current entry's value.
            holder.shouhuo_ykckfh_diff_batchcode.Text = this.list[position].BatchCode;

            // Style, colour and size come from looking up the entry's Sku, each shown as a code in
            // brackets followed by a name, e.g. Size "L" with SizeName "Large" gives "[L]Large".
            SkuData skudata = ArchiveUtil.GetStyleClrSize(list[position].Sku);
            holder.shouhuo_ykckfh_diff_style.Text = $"[{skudata.Style}]{skudata.StyleName}";
            holder.shouhuo_ykckfh_diff_clr.Text = $"[{skudata.Clr}]{skudata.ClrName}";
            holder.shouhuo_ykckfh_diff_size.Text = $"[{skudata.Size}]{skudata.SizeName}";
            return convertView;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag. It holds the six views
        /// that each bind writes to.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            /// <summary>
            /// 批次
            /// </summary>
            public TextView shouhuo_ykckfh_diff_batchcode;

            /// <summary>
            /// 货号
            /// </summary>
            public TextView shouhuo_ykckfh_diff_sku;

            /// <summary>
            /// 扫描数量/计划数量
            /// </summary>
            public TextView shouhuo_ykckfh_diff_qtyinfo;

            /// <summary>
            /// 款号
            /// </summary>
            public TextView shouhuo_ykckfh_diff_style;

            /// <summary>
            /// 颜色
            /// </summary>
            public TextView shouhuo_ykckfh_diff_clr;

            /// <summary>
            /// 规格
            /// </summary>
            public TextView shouhuo_ykckfh_diff_size;
        }
    }
}
