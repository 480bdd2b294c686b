/*
 * Binds each B2B return-receipt difference record to a row of a ListView. GetView inflates the row
 * layout once and caches its widgets in a ViewHolder stored on the view's Tag, so recycled rows
 * skip the lookups. It then fills in the SKU, the batch code, the received quantity, and the
 * style, colour and size names looked up from the SKU.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using WMS.App.ApiClient.ShouHuo.B2BTHRK;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    /// <summary>
    /// A店铺B2B退货入库差异清单ListView适配
    /// </summary>
    public class B2BTHRKDiffListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Rows to display. The adapter keeps the caller's list itself, not a copy, and Count calls
        /// Count() on it, which throws if the list is null.
        /// </summary>
        private List<B2BTHRKDataEntity.B2BTHRKShowDiffInfo> list;
        public B2BTHRKDiffListViewAdapter(Context context, List<B2BTHRKDataEntity.B2BTHRKShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count
        {
            get
            {
                return list.Count();
            }
        }
        /// <summary>
        /// Returns the position itself, not the row record. Code that needs the data indexes the
        /// list with the position.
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
            // A null convertView means there is no recycled row, so one is inflated and its
            // widgets are cached. Otherwise the holder saved on the Tag is reused and only the
            // values below are rebound.
            if (convertView == null)
            {
                holder = new ViewHolder();
                // Inflating with a null root creates the view without layout params from the
                // parent.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.layout_listview_kn_shouhuo_b2bthrk_diff, null);
                holder.shouhuo_b2bthrk_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bthrk_diff_sku);
                holder.shouhuo_b2bthrk_diff_batchcode = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bthrk_diff_batchcode);
                holder.layout_b2bthrk_diff_batchcode = convertView.FindViewById<LinearLayout>(Resource.Id.layout_b2bthrk_diff_batchcode);
                holder.shouhuo_b2bthrk_diff_qtyscan = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bthrk_diff_qtyscan);
                holder.shouhuo_b2bthrk_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bthrk_diff_style);
                holder.shouhuo_b2bthrk_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bthrk_diff_clr);
                holder.shouhuo_b2bthrk_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_b2bthrk_diff_size);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            holder.shouhuo_b2bthrk_diff_sku.Text = list[position].sku;
            holder.shouhuo_b2bthrk_diff_batchcode.Text = list[position].batchcode;
            // The batch-code line is collapsed (Gone, taking no space) unless ParamUtil.IsBatch is
            // set. The text above is assigned either way, so the line shows the right value when
            // it becomes visible.
            holder.layout_b2bthrk_diff_batchcode.Visibility = ParamUtil.IsBatch ? ViewStates.Visible : ViewStates.Gone;
            // The received quantity qtyin is shown in the view named qtyscan.
            holder.shouhuo_b2bthrk_diff_qtyscan.Text = string.Format("{0}", list[position].qtyin);
            // Looks up the style, colour and size names for the SKU. Each is shown as [code]name:
            // for example, colour code 01 with name Red gives "[01]Red".
            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.shouhuo_b2bthrk_diff_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            holder.shouhuo_b2bthrk_diff_clr.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            holder.shouhuo_b2bthrk_diff_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            return convertView;
        }
        /// <summary>
        /// Caches the row's widgets. It derives from Java.Lang.Object so it can be stored in the
        /// Java-side View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public LinearLayout layout_b2bthrk_diff_batchcode;
            public TextView shouhuo_b2bthrk_diff_sku;
            public TextView shouhuo_b2bthrk_diff_batchcode;
            public TextView shouhuo_b2bthrk_diff_qtyscan;
            public TextView shouhuo_b2bthrk_diff_style;
            public TextView shouhuo_b2bthrk_diff_clr;
            public TextView shouhuo_b2bthrk_diff_size;
        }
    }
}
