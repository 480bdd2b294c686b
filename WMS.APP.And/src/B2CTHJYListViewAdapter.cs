/*
 * Binds a list of TBillNoteOrderReturnDetInfo lines to rows of the Item_B2CTHJY_list layout, one
 * row per element, in list order. GetView inflates a row only when the list view has no view to
 * recycle, and caches its eight TextViews in a ViewHolder stored on the view's Tag. It then writes
 * bill id, planned and scanned quantities, SKU, style, colour, size and reason from the line at
 * that position. Style, colour and size come from looking up the line's SKU through ArchiveUtil,
 * not from fields of the line.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient.ShouHuo.THJY;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class B2CTHJYListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Indexed directly by Count and GetView, so it must be non-null. Its order is the
        /// on-screen row order.
        /// </summary>
        private List<TBillNoteOrderReturnDetInfo> list;

        public B2CTHJYListViewAdapter(Context context, List<TBillNoteOrderReturnDetInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count => list.Count;

        public override Java.Lang.Object GetItem(int position)
        {
            // Hands back the boxed position, not the line object.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                // Inflated without a parent view; the list view attaches the returned row itself.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.Item_B2CTHJY_list, null);
                holder.tv_b2cthjy_billid = convertView.FindViewById<TextView>(Resource.Id.tv_b2cthjy_billid);
                holder.tv_b2cthjy_qtyplan = convertView.FindViewById<TextView>(Resource.Id.tv_b2cthjy_qtyplan);
                holder.tv_b2cthjy_sku = convertView.FindViewById<TextView>(Resource.Id.tv_b2cthjy_sku);
                holder.tv_b2cthjy_qtyin = convertView.FindViewById<TextView>(Resource.Id.tv_b2cthjy_qtyin);
                holder.tv_b2cthjy_style = convertView.FindViewById<TextView>(Resource.Id.tv_b2cthjy_style);
                holder.tv_b2cthjy_clr = convertView.FindViewById<TextView>(Resource.Id.tv_b2cthjy_clr);
                holder.tv_b2cthjy_size = convertView.FindViewById<TextView>(Resource.Id.tv_b2cthjy_size);
                holder.tv_b2cthjy_reason = convertView.FindViewById<TextView>(Resource.Id.tv_b2cthjy_reason);
                // Stored so the else branch can reuse the cached TextViews instead of searching
                // the view tree again.
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // Every field is set on each call, because a recycled view still carries text from the
            // row it showed before.
            holder.tv_b2cthjy_billid.Text = ObjectExtensions.ConvertString(list[position].noteBillId, "");
            holder.tv_b2cthjy_qtyplan.Text = string.Format("通知数：{0}", ObjectExtensions.ConvertString(list[position].qtyplan, ""));
            holder.tv_b2cthjy_sku.Text = ObjectExtensions.ConvertString(list[position].sku, "");
            holder.tv_b2cthjy_qtyin.Text = string.Format("扫描数：{0}", ObjectExtensions.ConvertString(list[position].qtyin, ""));
            // The SKU string goes through the same conversion as the SKU field above, so the
            // looked-up SKU matches what the row displays.
            SkuData skuData = ArchiveUtil.GetStyleClrSize(ObjectExtensions.ConvertString(list[position].sku, ""));
            // Each part is shown as its code in brackets followed by its name. For example, code
            // 01 with name Red gives "[01]Red".
            holder.tv_b2cthjy_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            holder.tv_b2cthjy_clr.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            holder.tv_b2cthjy_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            holder.tv_b2cthjy_reason.Text = ObjectExtensions.ConvertString(list[position].reason, "");

            return convertView;
        }

        /// <summary>
        /// 适配器中经常会调用findViewById几个函数，比较消耗系统资源，
        /// 所以这里创建一个ViewHolder类，用来把需要findViewById的变量都放进去。
        /// 实现复用convertView时减少调用 findViewById 几次
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_b2cthjy_billid;
            public TextView tv_b2cthjy_qtyplan;
            public TextView tv_b2cthjy_sku;
            public TextView tv_b2cthjy_qtyin;
            public TextView tv_b2cthjy_style;
            public TextView tv_b2cthjy_clr;
            public TextView tv_b2cthjy_size;
            public TextView tv_b2cthjy_reason;
        }
    }
}
