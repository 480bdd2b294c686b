/*
 * Shows the stock rows found for a sku in a list view, one ListItem_KWCX_Result row per entry,
 * with no batch column and no selection controls. When a row is first inflated, its twelve text
 * views are found once and kept in a ViewHolder in the row's Tag. Each bind fills in the location,
 * warehouse and owner as a code in brackets followed by a name. It also shows the sku, looks up
 * the sku for style, colour and size, and writes the bill date and four labelled quantities. Count
 * is the list length, and GetItem and GetItemId both return the position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using Android.Views;
using WMS.APP.Core.Utils;
using WMS.App.ApiClient.Query.KWCX;
using WMS.APP.And;

namespace WMS.APP.And
{
    /// <summary>
    /// 不给扫描批次条码的扫描列表
    /// </summary>
    class StockForSearchListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// The list is public and held by reference, so a caller can change it and refresh the
        /// view.
        /// </summary>
        public List<GetAccStockBySkuListInfo> list;
        public StockForSearchListViewAdapter(Context context, List<GetAccStockBySkuListInfo> list)
        {
            this.context = context;
            // 测试空列表数据集
            if (list == null) { list = new List<GetAccStockBySkuListInfo>(); }
            this.list = list;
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
        /// The layout is inflated and the holder built only when the list view has no row to
        /// recycle. Otherwise the holder is read back from Tag with its views already found.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ListItem_KWCX_Result, null);
                holder.tv_stocksearch_location = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_location);
                holder.tv_stocksearch_warehouse = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_warehouse);
                holder.tv_stocksearch_shipper = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_shipper);
                holder.tv_stocksearch_sku = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_sku);
                holder.tv_stocksearch_style = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_style);
                holder.tv_stocksearch_color = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_color);
                holder.tv_stocksearch_size = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_size);
                holder.tv_stocksearch_time = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_time);
                holder.tv_stocksearch_stocknum = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_stocknum);
                holder.tv_stocksearch_availablenum = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_availablenum);
                holder.tv_stocksearch_b2clock = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_b2clock);
                holder.tv_stocksearch_b2block = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_b2block);
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            // Each place is shown as its code in brackets followed by its name, e.g. ckid "W1"
            // with ckname "Main" gives "[W1]Main" in the warehouse view.
            holder.tv_stocksearch_location.Text = $"[{this.list[position].ckkw}]{this.list[position].kwname}";
            holder.tv_stocksearch_warehouse.Text = $"[{this.list[position].ckid}]{this.list[position].ckname}";
            holder.tv_stocksearch_shipper.Text = $"[{this.list[position].hzid}]{this.list[position].hzname}";
            holder.tv_stocksearch_sku.Text = this.list[position].sku;
            // Style, colour and size are not stored on the stock entry. They come from looking up
            // the sku and use the same bracket format.
            SkuData skudata = ArchiveUtil.GetStyleClrSize(this.list[position].sku);
            holder.tv_stocksearch_style.Text = $"[{skudata.Style}]{skudata.StyleName}";
            holder.tv_stocksearch_color.Text = $"[{skudata.Clr}]{skudata.ClrName}";
            holder.tv_stocksearch_size.Text = $"[{skudata.Size}]{skudata.SizeName}";
            holder.tv_stocksearch_time.Text = this.list[position].billdate;
            // Each quantity is a Chinese label followed by the number: stock on hand, available,
            // B2C locked and B2B locked.
            holder.tv_stocksearch_stocknum.Text = "库存数:" + this.list[position].qty.ToString();
            holder.tv_stocksearch_availablenum.Text = "可用数:" + this.list[position].qtyvalid.ToString();
            holder.tv_stocksearch_b2clock.Text = "B2C锁定:" + this.list[position].qtyout.ToString();
            holder.tv_stocksearch_b2block.Text = "B2B锁定:" + this.list[position].qtyoutb2b.ToString();
            return convertView;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag, and holds every view that
        /// a rebind writes to.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            /// <summary>
            /// 库位
            /// </summary>
            public TextView tv_stocksearch_location;

            /// <summary>
            /// 仓库
            /// </summary>
            public TextView tv_stocksearch_warehouse;

            /// <summary>
            /// 货主
            /// </summary>
            public TextView tv_stocksearch_shipper;

            /// <summary>
            /// 货物
            /// </summary>
            public TextView tv_stocksearch_sku;

            /// <summary>
            /// 款式
            /// </summary>
            public TextView tv_stocksearch_style;

            /// <summary>
            /// 颜色
            /// </summary>
            public TextView tv_stocksearch_color;

            /// <summary>
            /// 尺码
            /// </summary>
            public TextView tv_stocksearch_size;

            /// <summary>
            /// 时间
            /// </summary>
            public TextView tv_stocksearch_time;

            /// <summary>
            /// 库存数
            /// </summary>
            public TextView tv_stocksearch_stocknum;

            /// <summary>
            /// 可用数
            /// </summary>
            public TextView tv_stocksearch_availablenum;

            /// <summary>
            /// b2c锁定
            /// </summary>
            public TextView tv_stocksearch_b2clock;

            /// <summary>
            /// b2b锁定
            /// </summary>
            public TextView tv_stocksearch_b2block;

        }
    }
}
