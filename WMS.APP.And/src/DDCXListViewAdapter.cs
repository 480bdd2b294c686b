/*
 * Shows a list of DDCXSkuListInfo rows in an Android list view, inflating one ListItem_DDCX_list
 * row per entry. GetView reuses the recycled row it is given when there is one, and finds the
 * row's six text views only once by keeping them in a ViewHolder stored in the row's Tag. It
 * copies sku, qty and kw from the entry, and gets style, colour and size by looking up the sku in
 * the archive. Count is the list length, and GetItem and GetItemId both return the position
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using Android.Views;
using WMS.APP.Core;
using WMS.App.ApiClient.Query.DDCX;

namespace WMS.APP.And
{
    public class DDCXListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<DDCXSkuListInfo> list;
        private string dirId;
        /// <summary>
        /// The adapter keeps a reference to the caller's list, not a copy, so later edits to that
        /// list appear after the list view redraws.
        /// </summary>
        public DDCXListViewAdapter(Context context, List<DDCXSkuListInfo> list, string dirId = "")
        {
            this.context = context;
            this.list = list;
            this.dirId = dirId;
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
        /// A row is inflated only when convertView is null. A recycled row already carries its
        /// ViewHolder in Tag, so the FindViewById lookups run once per row view, not once per bind.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ListItem_DDCX_list, null);
                holder.ddcx_tv_sku = convertView.FindViewById<TextView>(Resource.Id.ddcx_tv_sku);
                holder.ddcx_tv_qty = convertView.FindViewById<TextView>(Resource.Id.ddcx_tv_qty);
                holder.ddcx_tv_style = convertView.FindViewById<TextView>(Resource.Id.ddcx_tv_style);
                holder.ddcx_tv_color = convertView.FindViewById<TextView>(Resource.Id.ddcx_tv_color);
                holder.ddcx_tv_size = convertView.FindViewById<TextView>(Resource.Id.ddcx_tv_size);
                holder.ddcx_tv_kw = convertView.FindViewById<TextView>(Resource.Id.ddcx_tv_kw);
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            holder.ddcx_tv_sku.Text = this.list[position].sku;
            // Quantity and location are passed through ConvertString with an empty-string argument
            // before display, while the sku text is assigned as it is.
            holder.ddcx_tv_qty.Text = this.list[position].qty.ConvertString("");
            holder.ddcx_tv_kw.Text = this.list[position].kw.ConvertString("");
            // Style, colour and size are not stored on the entry; they come from the sku lookup.
            // Each is shown as its code in brackets followed by its name, e.g. Style "A01" with
            // StyleName "Coat" becomes "[A01]Coat".
            SkuData skudata = ArchiveUtil.GetStyleClrSize(this.list[position].sku);
            holder.ddcx_tv_style.Text = string.Format("[{0}]{1}", skudata.Style, skudata.StyleName);
            holder.ddcx_tv_color.Text = string.Format("[{0}]{1}", skudata.Clr, skudata.ClrName);
            holder.ddcx_tv_size.Text = string.Format("[{0}]{1}", skudata.Size, skudata.SizeName);
            return convertView;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so that an instance can be stored in the Android View.Tag
        /// property of the row.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            /*****************是货品生码的属性***************/
            /// <summary>
            /// 物料编码(业务码)
            /// </summary>
            public TextView ddcx_tv_sku;

            /// <summary>
            /// 款式
            /// </summary>
            public TextView ddcx_tv_style;

            /// <summary>
            /// 颜色
            /// </summary>
            public TextView ddcx_tv_color;

            /// <summary>
            /// 尺码
            /// </summary>
            public TextView ddcx_tv_size;

            /// <summary>
            /// 数量
            /// </summary>
            public TextView ddcx_tv_qty;

            /// <summary>
            /// 仓口
            /// </summary>
            public TextView ddcx_tv_kw;
            /*****************是货品生码的属性***************/
        }
    }
}
