/*
 * Shows the detail lines of a case (CaseCodeDetInfo) in a list view, one item_xmdadet row each,
 * with SKU, quantity and batch code. Style, colour and size are looked up from the SKU on each
 * bind. Rows are inflated only when none is recycled, and their widgets are cached on the row Tag.
 * Every field is then rebound from the entry at the given position. The global ParamUtil.IsBatch
 * setting, not the entry, decides whether the batch line is shown.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient;
using WMS.APP.Core;

namespace WMS.APP.And.Adapter
{
    class XMDAListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Held by reference, so later changes to the caller's list appear on the next redraw.
        /// </summary>
        List<CaseCodeDetInfo> list;
        public XMDAListViewAdapter(Context context, List<CaseCodeDetInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count
        {
            get
            {
                return list.Count;
            }
        }
        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position rather than the CaseCodeDetInfo entry.
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // Only a fresh row pays for inflation and the seven widget lookups. A recycled one
            // reuses the holder from its Tag.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_xmdadet, null);

                viewHolder.layout_xmda_batchcode = convertView.FindViewById<LinearLayout>(Resource.Id.layout_xmda_batchcode);
                viewHolder.tv_xmda_sku = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_sku);
                viewHolder.tv_xmda_qty = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_qty);
                viewHolder.tv_xmda_batchcode = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_batchcode);
                viewHolder.tv_xmda_style = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_style);
                viewHolder.tv_xmda_clr = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_clr);
                viewHolder.tv_xmda_size = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_size);
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }

            // Set on every bind, not just at inflation, so a recycled row follows the current
            // IsBatch value. Gone removes the batch line from the layout instead of leaving a
            // blank gap.
            viewHolder.layout_xmda_batchcode.Visibility = Core.Utils.ParamUtil.IsBatch ? ViewStates.Visible : ViewStates.Gone;
            viewHolder.tv_xmda_sku.Text = list[position].sku;
            // Quantity goes through ConvertString, while sku and batchCode are assigned as they
            // are.
            viewHolder.tv_xmda_qty.Text = list[position].qty.ConvertString("");
            viewHolder.tv_xmda_batchcode.Text = list[position].batchCode;
            // Style, colour and size come from ArchiveUtil.GetStyleClrSize for the SKU, not from
            // the entry. This lookup runs again every time a row is bound.
            var skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);
            // Each part is shown as "[code]name": style "S01" named "Shirt" gives "[S01]Shirt".
            viewHolder.tv_xmda_style.Text = string.Format("[{0}]{1}", skuData.Style.ConvertString(""), skuData.StyleName.ConvertString(""));
            viewHolder.tv_xmda_clr.Text = string.Format("[{0}]{1}", skuData.Clr.ConvertString(""), skuData.ClrName.ConvertString(""));
            viewHolder.tv_xmda_size.Text = string.Format("[{0}]{1}", skuData.Size.ConvertString(""), skuData.SizeName.ConvertString(""));

            return convertView;
        }

        /// <summary>
        /// A Java.Lang.Object subclass, so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_xmda_sku { get; set; }
            public TextView tv_xmda_qty { get; set; }
            public TextView tv_xmda_batchcode { get; set; }
            public TextView tv_xmda_style { get; set; }
            public TextView tv_xmda_clr { get; set; }
            public TextView tv_xmda_size { get; set; }
            public LinearLayout layout_xmda_batchcode { get; set; }
        }
    }
}
