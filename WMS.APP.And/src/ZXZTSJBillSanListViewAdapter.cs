/*
 * Shows ZXZTSJBillInfo entries, one ListItem_ZXZTSJ_BillSan row each, with the suggested bill id,
 * a scanned-over-planned quantity, the pallet code and the pallet detail text. The constructor's
 * isBatch flag chooses the caption above the detail text for every row. Row views are recycled:
 * the holder built when a row is first inflated is stored in the row's Tag and read back on later
 * binds. Count is the list length, and GetItem and GetItemId both return the position.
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
    /// 订单批次列表
    /// </summary>
    public class ZXZTSJBillSanListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<ZXZTSJBillInfo> list;

        /// <summary>
        /// 如果为 true ,则启用批次 if is true, batch enable.
        /// </summary>
        private readonly bool isBatch = false;

        /// <summary>
        /// The isBatch argument replaces the field's default of false. Because the field is
        /// readonly, every row uses the same caption for the whole life of the adapter.
        /// </summary>
        public ZXZTSJBillSanListViewAdapter(Context context, List<ZXZTSJBillInfo> list, bool isBatch)
        {
            this.context = context;
            this.list = list;
            this.isBatch = isBatch;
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
        /// A new row is inflated only when nothing is recycled. A recycled row brings back its
        /// holder from Tag, and all five views are rewritten on each bind, so nothing from the
        /// previous entry remains.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ListItem_ZXZTSJ_BillSan, null);
                holder.shouhuo_zxztsj_detail_billid = convertView.FindViewById<TextView>(Resource.Id.shouhuo_zxztsj_detail_billid);
                holder.shouhuo_zxztsj_detail_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_zxztsj_detail_qtyinfo);
                holder.shouhuo_zxztsj_detail_tpcode = convertView.FindViewById<TextView>(Resource.Id.shouhuo_zxztsj_detail_tpcode);
                holder.shouhuo_zxztsj_detail_det = convertView.FindViewById<TextView>(Resource.Id.shouhuo_zxztsj_detail_det);

                holder.lab_shouhuo_zxztsj_detail_det = convertView.FindViewById<TextView>(Resource.Id.lab_shouhuo_zxztsj_detail_det);
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            holder.shouhuo_zxztsj_detail_billid.Text = this.list[position].SugBillId;
            // The text is the scanned quantity, a slash, then the planned quantity. Each number is
            // formatted by ConvertPointString with the same arguments, so both sides look alike.
            holder.shouhuo_zxztsj_detail_qtyinfo.Text = string.Format("{0}/{1}", this.list[position].ScanQty.ConvertPointString("", false),
                this.list[position].QtyPlan.ConvertPointString("", false));
            // The pallet code and the detail text both pass through ConvertString with an
            // empty-string argument before they are put into a one-field format.
            holder.shouhuo_zxztsj_detail_tpcode.Text = string.Format("{0}", this.list[position].TpCode.ConvertString(""));
            holder.shouhuo_zxztsj_detail_det.Text = string.Format("{0}", this.list[position].DetStr.ConvertString(""));
            // The caption is chosen again on every bind, not only when the row is inflated. With
            // isBatch true it says that the detail lists barcode and batch, and otherwise only
            // barcode.
            holder.lab_shouhuo_zxztsj_detail_det.Text = this.isBatch ? "托盘明细(条码/批次)：" : "托盘明细(条码)：";
            return convertView;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be kept in View.Tag. It holds the four value
        /// views and the caption view.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            /// <summary>
            /// 单号
            /// </summary>
            public TextView shouhuo_zxztsj_detail_billid;

            /// <summary>
            /// 扫描/计划
            /// </summary>
            public TextView shouhuo_zxztsj_detail_qtyinfo;

            /// <summary>
            /// 托盘条码
            /// </summary>
            public TextView shouhuo_zxztsj_detail_tpcode;

            /// <summary>
            /// 条码
            /// </summary>
            public TextView shouhuo_zxztsj_detail_det;

            /// <summary>
            /// 条码标签
            /// </summary>
            public TextView lab_shouhuo_zxztsj_detail_det;
        }
    }
}
