/*
 * Shows SPKWCXSkuKwListInfo entries in a list view, one ListItem_SPKWCX_list row each. When a row
 * is first inflated, its eight text views are found once and kept in a ViewHolder in the row's
 * Tag. A recycled row is rebound by reading that holder back instead of searching the layout
 * again. Each bind copies the sku, case code, warehouse, owner and location fields from the entry,
 * then looks up the sku to fill in style, colour and size. Count follows the list length, and
 * GetItem and GetItemId both return the position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using Android.Views;
using WMS.APP.Core;
using WMS.App.ApiClient.Query.SPKWCX;

namespace WMS.APP.And
{
    public class SPKWCXListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<SPKWCXSkuKwListInfo> list;
        private string dirId;
        /// <summary>
        /// The list is held by reference, so the caller can change it and refresh the view without
        /// building a new adapter.
        /// </summary>
        public SPKWCXListViewAdapter(Context context, List<SPKWCXSkuKwListInfo> list, string dirId = "")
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
        /// convertView is null only when the list view has no row to recycle. Only then is the
        /// layout inflated and the holder built. Otherwise the holder comes back from Tag with its
        /// views already resolved.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ListItem_SPKWCX_list, null);
                holder.spkwcx_tv_sku = convertView.FindViewById<TextView>(Resource.Id.spkwcx_tv_sku);
                holder.spkwcx_tv_casecode = convertView.FindViewById<TextView>(Resource.Id.spkwcx_tv_casecode);
                holder.spkwcx_tv_warehouse = convertView.FindViewById<TextView>(Resource.Id.spkwcx_tv_warehouse);
                holder.spkwcx_tv_consignor = convertView.FindViewById<TextView>(Resource.Id.spkwcx_tv_consignor);
                holder.spkwcx_tv_ckkw = convertView.FindViewById<TextView>(Resource.Id.spkwcx_tv_ckkw);
                holder.spkwcx_tv_style = convertView.FindViewById<TextView>(Resource.Id.spkwcx_tv_style);
                holder.spkwcx_tv_color = convertView.FindViewById<TextView>(Resource.Id.spkwcx_tv_color);
                holder.spkwcx_tv_size = convertView.FindViewById<TextView>(Resource.Id.spkwcx_tv_size);
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            // Five plain fields go straight into their views. ckname fills the warehouse view,
            // hzname fills the consignor view, and kwcode fills the ckkw view.
            holder.spkwcx_tv_sku.Text = this.list[position].sku;
            holder.spkwcx_tv_casecode.Text = this.list[position].casecode;
            holder.spkwcx_tv_warehouse.Text = this.list[position].ckname;
            holder.spkwcx_tv_consignor.Text = this.list[position].hzname;
            holder.spkwcx_tv_ckkw.Text = this.list[position].kwcode;

            ///初始化信息
            SkuData skudata = ArchiveUtil.GetStyleClrSize(this.list[position].sku);
            // The style, colour and size come from looking up the sku, not from the entry. Each is
            // written as the code in brackets followed by the name, e.g. Clr "02" with ClrName
            // "Red" becomes "[02]Red".
            holder.spkwcx_tv_style.Text = string.Format("[{0}]{1}", skudata.Style, skudata.StyleName);
            holder.spkwcx_tv_color.Text = string.Format("[{0}]{1}", skudata.Clr, skudata.ClrName);
            holder.spkwcx_tv_size.Text = string.Format("[{0}]{1}", skudata.Size, skudata.SizeName);

            return convertView;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can sit in View.Tag. It holds the row's views so a
        /// recycled row needs no new lookups.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            /// <summary>
            /// 商品
            /// </summary>
            public TextView spkwcx_tv_sku;

            /// <summary>
            /// 箱码
            /// </summary>
            public TextView spkwcx_tv_casecode;

            /// <summary>
            /// 仓库
            /// </summary>
            public TextView spkwcx_tv_warehouse;

            /// <summary>
            /// 货主
            /// </summary>
            public TextView spkwcx_tv_consignor;

            /// <summary>
            /// 仓口
            /// </summary>
            public TextView spkwcx_tv_ckkw;

            /*****************那些是款号的属性**********************/
            /// <summary>
            /// 款式
            /// </summary>
            public TextView spkwcx_tv_style;

            /// <summary>
            /// 颜色
            /// </summary>
            public TextView spkwcx_tv_color;

            /// <summary>
            /// 尺码
            /// </summary>
            public TextView spkwcx_tv_size;

            /*****************那些是款号的属性**********************/
        }
    }
}
