/*
 * Binds pallet put-away detail records to list rows, showing SKU, total quantity, batch code, ckkw
 * and the style, colour and size looked up from the SKU. Each row's child views are found once
 * when the layout is inflated and cached in a ViewHolder stored on the row's Tag. Recycled rows
 * reuse that holder and only have their text rewritten. Whether the batch row is shown is fixed by
 * the isBatch flag given at construction.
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
using WMS.App.ApiClient.ShouHuo.ZXZTSJ;
using WMS.APP.Core;


namespace WMS.APP.And
{
    /// <summary>
    /// 整托上架明细适配器
    /// </summary>
    public class ZXZTSJDetailListViewAdapter : BaseAdapter
    {

        private Context context;
        /// <summary>
        /// The caller's list reference is stored as is, so changes the caller makes to it show up
        /// on the next redraw.
        /// </summary>
        private List<ZXZTSJDetailInfo> list;
        /// <summary>
        /// Readonly, so the batch row's visibility is the same for every row the adapter creates.
        /// </summary>
        private readonly bool isBatch;
        public ZXZTSJDetailListViewAdapter(Context context, List<ZXZTSJDetailInfo> list, bool isBatch)
        {
            this.context = context;
            this.list = list;
            this.isBatch = isBatch;
        }


        public override int Count
        {
            get { return list.Count(); }
        }


        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position rather than the record, so callers must index their own list to
            // get the item.
            return position;
        }


        public override long GetItemId(int position)
        {
            return position;
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // A null convertView means there is no recycled row to reuse, so a new one is inflated
            // and its child views are looked up and cached.
            if (convertView == null)//第一次数据填充
            {
                holder = new ViewHolder();

                convertView = LayoutInflater.From(this.context).Inflate(Resource.Layout.item_shouhuo_zxztsj_detail, null);
                holder.shouhuo_zxztsj_detail_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_zxztsj_detail_sku);  //SKU 
                holder.shouhuo_zxztsj_detail_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_zxztsj_detail_qtyinfo);  //总计数量 
                holder.layout_shouhuo_zxztsj_detail_batchcode = (LinearLayout)convertView.FindViewById(Resource.Id.layout_shouhuo_zxztsj_detail_batchcode);  //批次
                //是否启用批次管理
                holder.layout_shouhuo_zxztsj_detail_batchcode.Visibility = isBatch ? ViewStates.Visible : ViewStates.Gone;
                holder.shouhuo_zxztsj_detail_batchcode = convertView.FindViewById<TextView>(Resource.Id.shouhuo_zxztsj_detail_batchcode);
                holder.shouhuo_zxztsj_detail_ckkw = convertView.FindViewById<TextView>(Resource.Id.shouhuo_zxztsj_detail_ckkw);
                holder.shouhuo_zxztsj_detail_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_zxztsj_detail_style);  //款
                holder.shouhuo_zxztsj_detail_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_zxztsj_detail_clr);  //色
                holder.shouhuo_zxztsj_detail_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_zxztsj_detail_size);  //寸码

                // Storing the holder on the Tag lets the else branch skip the FindViewById calls
                // for recycled rows.
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // Every field is rewritten on each call, because a recycled row still shows the values
            // of the item it last displayed.
            holder.shouhuo_zxztsj_detail_sku.Text = list[position].sku;
            holder.shouhuo_zxztsj_detail_qtyinfo.Text = string.Format("{0}", list[position].totalqty.ConvertPointString());
            holder.shouhuo_zxztsj_detail_batchcode.Text = string.Format("{0}", list[position].batchcode.ConvertString());
            holder.shouhuo_zxztsj_detail_ckkw.Text = string.Format("{0}", list[position].ckkw.ConvertString());
            // The style, colour and size lookup is repeated every time a row is bound or scrolled
            // back into view.
            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.shouhuo_zxztsj_detail_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            holder.shouhuo_zxztsj_detail_clr.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            holder.shouhuo_zxztsj_detail_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);

            return convertView;
        }


        /// <summary>
        /// Derives from Java.Lang.Object because a View's Tag must hold a Java object.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView shouhuo_zxztsj_detail_sku;
            public TextView shouhuo_zxztsj_detail_qtyinfo;
            public TextView shouhuo_zxztsj_detail_batchcode;
            public TextView shouhuo_zxztsj_detail_ckkw;
            public TextView shouhuo_zxztsj_detail_style;
            public TextView shouhuo_zxztsj_detail_clr;
            public TextView shouhuo_zxztsj_detail_size;
            public LinearLayout layout_shouhuo_zxztsj_detail_batchcode;
        }
    }
}
