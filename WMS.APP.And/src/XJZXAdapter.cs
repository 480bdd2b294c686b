/*
 * Three list adapters fill Android ListView rows for one warehouse flow: a list of quantity
 * differences per SKU, a list of suggested bills, and a detail list of SKUs with their case codes.
 * Each keeps a reference to the list handed to its constructor and reads it on every GetView. Each
 * follows the same view-holder path: inflate the row layout once, find its views, store them in
 * the row's Tag, and on recycled rows only rewrite the texts. The bill adapter also takes a dirId,
 * which together with the customer id decides at inflation whether the optional out-code row is
 * visible.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.KuNei.XJZX;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    /// <summary>
    /// Each row shows the SKU, a located/difference quantity pair, the planned quantity, and the
    /// style, colour and size resolved from the SKU.
    /// </summary>
    public class XJZXDiffListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<XJZXDiffInfoList> list;
        public XJZXDiffListViewAdapter(Context context, List<XJZXDiffInfoList> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count
        {
            get
            {
                // Counts the live list on every call, so entries added to the same instance are
                // included once the view refreshes.
                return list.Count();
            }
        }
        public override Java.Lang.Object GetItem(int position)
        {
            // Gives back the position rather than the entry; callers index the list themselves.
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // Inflation and view lookup happen only for a fresh row; recycled rows take the cached
            // holder from Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.KuNeiXJZXDiffList_item, null);
                holder.kunei_xjzx_diff_sku = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_diff_sku);
                holder.kunei_xjzx_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_diff_qtyinfo);
                holder.kunei_xjzx_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_diff_qtyplan);
                holder.kunei_xjzx_diff_style = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_diff_style);
                holder.kunei_xjzx_diff_clr = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_diff_clr);
                holder.kunei_xjzx_diff_size = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_diff_size);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            holder.kunei_xjzx_diff_sku.Text = list[position].sku;
            // Two numbers in one field, located quantity first and difference second: 8 located
            // with a difference of 2 reads 8/2.
            holder.kunei_xjzx_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyLoc, list[position].qtyDiff);
            holder.kunei_xjzx_diff_qtyplan.Text = string.Format("{0}", list[position].qtyPlan);
            // Resolved again on each bind; nothing here caches the result per position.
            SkuData skudata = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.kunei_xjzx_diff_style.Text = string.Format("[{0}]{1}", skudata.Style, skudata.StyleName);
            holder.kunei_xjzx_diff_clr.Text = string.Format("[{0}]{1}", skudata.Clr, skudata.ClrName);
            holder.kunei_xjzx_diff_size.Text = string.Format("[{0}]{1}", skudata.Size, skudata.SizeName);
            return convertView;
        }
        private class ViewHolder : Java.Lang.Object
        {
            public TextView kunei_xjzx_diff_sku;
            public TextView kunei_xjzx_diff_qtyinfo;
            public TextView kunei_xjzx_diff_qtyplan;
            public TextView kunei_xjzx_diff_style;
            public TextView kunei_xjzx_diff_clr;
            public TextView kunei_xjzx_diff_size;
        }
    }
    /// <summary>
    /// Suggested-bill rows; dirId, set once in the constructor, decides whether the out-code part
    /// of a row is shown.
    /// </summary>
    public class XJZXListViewAdapter : BaseAdapter
    {
        private Context context;
        public List<XJZXSuggestBillListInfo> list;
        /// <summary>
        /// Read only while a row is being inflated in GetView, and never reassigned after
        /// construction.
        /// </summary>
        private string dirId;
        public XJZXListViewAdapter(Context context, List<XJZXSuggestBillListInfo> list, string dirId)
        {
            this.context = context;
            this.list = list;
            this.dirId = dirId;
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
                // New row: every view is looked up once, then the out-code row's visibility is
                // decided.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.KuNeiXJZX_XJZXItem, null);
                holder.xjzx_tv_sugBillId = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_sugBillId);
                holder.xjzx_tv_sugGoodsNum = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_sugGoodsNum);
                holder.xjzx_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_Warehouse);
                holder.xjzx_tv_HZ = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_HZ);
                holder.xjzx_tv_OrigBillId = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_OrigBillId);
                holder.xjzx_tv_BillDate = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_BillDate);
                holder.xjzx_tv_Memo = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_Memo);
                holder.xjzx_tv_xjBillId = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_xjBillId);
                holder.xjzx_tv_CustomerCode = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_CustomerCode);
                holder.xjzx_tv_ShippingName = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_ShippingName);
                holder.xjzx_tv_CustomerCodeTitle = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_CustomerCodeTitle);
                holder.xjzx_tv_ShippingNameTitle = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_ShippingNameTitle);
                holder.ll_xjzx_whoutcode = convertView.FindViewById<LinearLayout>(Resource.Id.ll_xjzx_whoutcode);
                holder.xjzx_tv_whoutcode = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_whoutcode);

                // The out-code container becomes visible only for the customer id tested here
                // (case ignored) together with one of the two dirIds below; in every other case it
                // keeps the visibility the layout gives it.
                if (ParamUtil.CustomerId.Equals("albelor", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (dirId.Equals("A020310", System.StringComparison.OrdinalIgnoreCase)
                        || dirId.Equals("A020312", System.StringComparison.OrdinalIgnoreCase))
                    {
                        // Set only while inflating, so a recycled row keeps whatever visibility it
                        // received here, and no later bind changes it.
                        holder.ll_xjzx_whoutcode.Visibility = ViewStates.Visible;
                    }
                }

                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            holder.xjzx_tv_sugBillId.Text = list[position].billId;
            holder.xjzx_tv_sugGoodsNum.Text = list[position].sugTotalNum.ToString();
            holder.xjzx_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].CKID, list[position].CKName);
            holder.xjzx_tv_HZ.Text = string.Format("[{0}]{1}", list[position].HZID, list[position].HZName);
            holder.xjzx_tv_OrigBillId.Text = list[position].origBillId;
            holder.xjzx_tv_BillDate.Text = list[position].billDate;
            holder.xjzx_tv_Memo.Text = list[position].Memo;
            holder.xjzx_tv_xjBillId.Text = list[position].locBillId;
            // Customer shown as [code]name, in the same bracket form as warehouse and owner above.
            holder.xjzx_tv_CustomerCode.Text = string.Format("[{0}]{1}", list[position].customerCode, list[position].customerName);
            holder.xjzx_tv_ShippingName.Text = list[position].shippingName;
            // Filled on every row, although its container is shown only in the case chosen at
            // inflation.
            holder.xjzx_tv_whoutcode.Text = (list[position].WHOutCode);
            // The shipping name and its title are hidden on every bind whatever the row holds, so
            // the text set above stays in the view but is not shown.
            holder.xjzx_tv_ShippingName.Visibility = ViewStates.Gone;
            holder.xjzx_tv_ShippingNameTitle.Visibility = ViewStates.Gone;
            return convertView;
        }
        /// <summary>
        /// One holder per inflated row, kept in Tag; it holds the text fields and the out-code
        /// container toggled at inflation.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView xjzx_tv_sugBillId;
            public TextView xjzx_tv_sugGoodsNum;
            public TextView xjzx_tv_Warehouse;
            public TextView xjzx_tv_HZ;
            public TextView xjzx_tv_OrigBillId;
            public TextView xjzx_tv_BillDate;
            public TextView xjzx_tv_Memo;
            public TextView xjzx_tv_xjBillId;
            public TextView xjzx_tv_CustomerCode;
            public TextView xjzx_tv_ShippingName;
            public TextView xjzx_tv_CustomerCodeTitle;
            public TextView xjzx_tv_ShippingNameTitle;

            //有这几个字段 为出库单
            public TextView xjzx_tv_whoutcode;
            /// <summary>
            /// Container around the out-code field, shown or left as laid out, as a whole, by the
            /// check in GetView.
            /// </summary>
            public LinearLayout ll_xjzx_whoutcode;
        }
    }
    /// <summary>
    /// Rows list each SKU with its quantity, its case code, and the style, colour and size resolved
    /// from the SKU.
    /// </summary>
    public class XJZXZXDetailListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<XJZXZXInfoList> list;
        public XJZXZXDetailListViewAdapter(Context context, List<XJZXZXInfoList> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count
        {
            get
            {
                // Counts the live list each time the view asks.
                return list.Count();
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
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                // The layout and lookups run only when no recycled row is offered.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.KuNeiXJZX_XJZXZXDetailItem, null);
                holder.kunei_xjzx_zxdetail_sku = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_zxdetail_sku);
                holder.kunei_xjzx_zxdetail_qtypick = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_zxdetail_qtypick);
                holder.kunei_xjzx_zxdetail_casecode = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_zxdetail_casecode);
                holder.kunei_xjzx_zxdetail_style = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_zxdetail_style);
                holder.kunei_xjzx_zxdetail_clr = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_zxdetail_clr);
                holder.kunei_xjzx_zxdetail_size = convertView.FindViewById<TextView>(Resource.Id.kunei_xjzx_zxdetail_size);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            holder.kunei_xjzx_zxdetail_sku.Text = list[position].sku;
            // The quantity is read from Qtyloc and written into the field looked up as qtypick.
            holder.kunei_xjzx_zxdetail_qtypick.Text = string.Format("{0}", list[position].Qtyloc);
            // Passed through Format so a null case code shows as empty text instead of failing.
            holder.kunei_xjzx_zxdetail_casecode.Text = string.Format("{0}", list[position].caseCode);
            // Resolved on every bind; its codes and names fill the last three fields.
            SkuData skudata = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.kunei_xjzx_zxdetail_style.Text = string.Format("[{0}]{1}", skudata.Style, skudata.StyleName);
            holder.kunei_xjzx_zxdetail_clr.Text = string.Format("[{0}]{1}", skudata.Clr, skudata.ClrName);
            holder.kunei_xjzx_zxdetail_size.Text = string.Format("[{0}]{1}", skudata.Size, skudata.SizeName);
            return convertView;
        }
        /// <summary>
        /// Caches one row's six TextViews between binds.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView kunei_xjzx_zxdetail_sku;
            public TextView kunei_xjzx_zxdetail_qtypick;
            public TextView kunei_xjzx_zxdetail_casecode;
            public TextView kunei_xjzx_zxdetail_style;
            public TextView kunei_xjzx_zxdetail_clr;
            public TextView kunei_xjzx_zxdetail_size;
        }
    }
}
