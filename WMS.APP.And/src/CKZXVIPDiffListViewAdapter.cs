/*
 * Lists CKZXShowDiffInfo entries, one SKU per row of item_vipzx_listview. GetView looks up views
 * once per inflated row, keeps them in a ViewHolder on Tag, and rebinds them from the entry at the
 * position on every call. The SKU and quantities come from the entry itself. Style, Clr and Size
 * codes and names are fetched from ArchiveUtil.GetStyleClrSize using the entry's sku.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ChuKu;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class CKZXVIPDiffListViewAdapter : BaseAdapter
    {
        Context context;
        private List<CKZXShowDiffInfo> list;

        public CKZXVIPDiffListViewAdapter(Context context, List<CKZXShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        /// <summary>
        /// Enumerable.Count over the list; a null list makes this throw.
        /// </summary>
        public override int Count { get { return list.Count(); } }

        /// <summary>
        /// Returns the position, converted to a Java object, not the entry.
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
            ViewHolder viewHolder = null;
            // Inflate and look up views only when no recycled row is offered; otherwise reuse the
            // holder from Tag.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_vipzx_listview, null);
                viewHolder.chuku_ckzx_diff_sku = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_sku);
                viewHolder.chuku_ckzx_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_qtyinfo);
                viewHolder.chuku_ckzx_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_qtyplan);
                viewHolder.chuku_ckzx_diff_style = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_style);
                viewHolder.chuku_ckzx_diff_clr = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_clr);
                viewHolder.chuku_ckzx_diff_size = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_size);
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            viewHolder.chuku_ckzx_diff_sku.Text = list[position].sku;
            // Shown as "qtyLoc/qtyDiff". With qtyLoc 8 and qtyDiff 3, the text is "8/3".
            viewHolder.chuku_ckzx_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyLoc, list[position].qtyDiff);
            // A single-placeholder Format turns qtyPlan into text, and a null value gives an empty
            // string.
            viewHolder.chuku_ckzx_diff_qtyplan.Text = string.Format("{0}", list[position].qtyPlan);
            // This lookup runs on every bind, including when recycled rows are rebound while
            // scrolling. Its cost is therefore paid each time a row is shown, not once per entry.
            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);
            // Each of the three lines reads "[code]name". For example, Style "S1" with StyleName
            // "Tee" gives "[S1]Tee".
            viewHolder.chuku_ckzx_diff_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            viewHolder.chuku_ckzx_diff_clr.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            viewHolder.chuku_ckzx_diff_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            return convertView;
        }

        /// <summary>
        /// Holds the six TextViews of a row; derives from Java.Lang.Object so that it can sit in
        /// View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView chuku_ckzx_diff_sku;
            public TextView chuku_ckzx_diff_qtyinfo;
            public TextView chuku_ckzx_diff_qtyplan;
            public TextView chuku_ckzx_diff_style;
            public TextView chuku_ckzx_diff_clr;
            public TextView chuku_ckzx_diff_size;
        }
    }
}
