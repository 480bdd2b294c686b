/*
 * Shows RKZJShowDiffInfo difference rows in an Android list view with the RKZJ_Diff_Item layout.
 * GetView creates or recycles a row, caching eight TextViews in a ViewHolder on the view's Tag,
 * and fills five text fields straight from the entry. The style, colour and size work differently
 * from the other diff adapters in this document. Here they come from ArchiveUtil.GetStyleClrSize,
 * called with the row's SKU on every GetView, rather than from fields of the entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using Android.Content;
using static WMS.App.ApiClient.ShouHuo.RKZJ.RKZJDataEntity;

namespace WMS.APP.And
{
    /// <summary>
    /// 验收上架查询差异
    /// </summary>
    public class RKZJDiffListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Held by reference; Count and GetView read it directly.
        /// </summary>
        private List<RKZJShowDiffInfo> list;

        public RKZJDiffListViewAdapter(Context context, List<RKZJShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count => list.Count();

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position, not the RKZJShowDiffInfo entry.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var holder = (ViewHolder)null;
            // All eight views are inflated and resolved only for a fresh row, then kept in Tag for
            // reuse.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.RKZJ_Diff_Item, null);
                holder.tv_rkzj_diff_sku = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_diff_sku);
                holder.tv_rkzj_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_diff_qtyplan);
                holder.tv_rkzj_diff_qtyzp = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_diff_qtyzp);
                holder.tv_rkzj_diff_qtycp = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_diff_qtycp);
                holder.tv_rkzj_diff_qtydiff = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_diff_qtydiff);

                holder.tv_rkzj_diff_style = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_diff_style);
                holder.tv_rkzj_diff_clr = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_diff_clr);
                holder.tv_rkzj_diff_size = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_diff_size);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.tv_rkzj_diff_sku.Text = list[position].sku;
            // qtyplan, qtyzp, qtycp and qtydiff are assigned to Text directly, so they are already
            // strings and no formatting happens here.
            holder.tv_rkzj_diff_qtyplan.Text = list[position].qtyplan;
            holder.tv_rkzj_diff_qtyzp.Text = list[position].qtyzp;
            holder.tv_rkzj_diff_qtycp.Text = list[position].qtycp;
            holder.tv_rkzj_diff_qtydiff.Text = list[position].qtydiff;

            // Looks up the attribute data by SKU each time a row is bound, recycled rows included.
            // The three lines below read from the result, so the lookup has to yield a SkuData for
            // every SKU in the list.
            SkuData sku = ArchiveUtil.GetStyleClrSize(list[position].sku);
            // For example, Style "A01" and StyleName "Shirt" give "[A01]Shirt".
            holder.tv_rkzj_diff_style.Text = $"[{sku.Style}]{sku.StyleName}";
            holder.tv_rkzj_diff_clr.Text = $"[{sku.Clr}]{sku.ClrName}";
            holder.tv_rkzj_diff_size.Text = $"[{sku.Size}]{sku.SizeName}";
            return convertView;
        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_rkzj_diff_sku { get; set; }
            public TextView tv_rkzj_diff_qtyplan { get; set; }
            public TextView tv_rkzj_diff_qtyzp { get; set; }
            public TextView tv_rkzj_diff_qtycp { get; set; }
            public TextView tv_rkzj_diff_qtydiff { get; set; }

            public TextView tv_rkzj_diff_style { get; set; }
            public TextView tv_rkzj_diff_clr { get; set; }
            public TextView tv_rkzj_diff_size { get; set; }
        }
    }
}
