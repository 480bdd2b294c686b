/*
 * Turns lists of warehouse records into ListView rows through nine BaseAdapter subclasses that all
 * follow the same pattern. Each adapter keeps the caller's list by reference and reports its size
 * as Count. In GetView it inflates the row layout and looks up the TextViews only when no recycled
 * view is passed in, caches them in a private ViewHolder stored in the view's Tag, and then
 * refills them from list[position] on every call. GetItem and GetItemId both return the position,
 * so code that needs the record behind a row must index the list it passed in. Changes to that
 * list reach the screen the next time the list view queries the adapter.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.APP.And.Code;
using WMS.APP.And.Utils;
using WMS.APP.BLL.B2CService;
using WMS.APP.BLL.ChuKu.Implement;
using WMS.APP.BLL.KuNei;
using WMS.APP.Core;
using WMS.APP.Core.Entity.Table;
using WMS.APP.Core.Helpers;
using WMS.APP.Core.Log;
using WMS.APP.IBLL.B2CService;
using WMS.APP.IBLL.ChuKu;
using WMS.App.ApiClient;
using WMS.App.ApiClient.B2C;
using WMS.App.ApiClient.ChuHuo.B2CJH;
using WMS.App.ApiClient.ChuHuo.B2CJY;
using WMS.App.ApiClient.ChuKu.B2CYH;
using WMS.App.ApiClient.KuNei;
using WMS.App.ApiClient.KuNei.CKJJ;
using WMS.App.ApiClient.UserControl;

namespace WMS.APP.And
{
    /// <summary>
	/// B2C拣货列表适配器
	/// </summary>
    public class B2CJHListViewAdapter : BaseAdapter
    {
        /// <summary>
        /// Used only to get a LayoutInflater when a new row has to be built.
        /// </summary>
        private Context context;
        /// <summary>
        /// This is the caller's own list, not a copy, because the constructor stores the reference.
        /// Count and GetView read it on every call. It is public so handlers can fetch the record
        /// for a clicked position, since GetItem does not return it.
        /// </summary>
        public List<GetBillWavPickListInfo_JH> list;

        /// <summary>
        /// Both arguments are stored as given. A null list would make Count throw the first time
        /// the list view asks for the row count.
        /// </summary>
        public B2CJHListViewAdapter(Context context, List<GetBillWavPickListInfo_JH> list)
        {
            this.context = context;
            this.list = list;
        }

        /// <summary>
        /// Read live from the list, so the row count follows whatever the caller has put in it. An
        /// empty list gives zero rows, and GetView is then not asked for any row.
        /// </summary>
        public override int Count
        {
            get
            {
                return list.Count;
            }
        }

        /// <summary>
        /// Returns the position itself, wrapped as a Java object, not the GetBillWavPickListInfo_JH
        /// record. Callers must index list to reach the data.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        /// <summary>
        /// The id is just the position, so an id does not stay with its record when the list is
        /// reordered or items are removed.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Builds or refills one row. A fresh row is inflated and its views cached, while a
        /// recycled row reuses the cached holder. In both cases every text is rewritten, so nothing
        /// from the row's previous position stays visible.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            // A null convertView means the list has no spare row to recycle. The layout is
            // inflated and each TextView is looked up once here, not on every scroll.
            if (convertView == null)
            {
                holder = new ViewHolder();
                // Inflated without a parent, so the row is not attached here. The list view adds
                // the returned view itself.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chuhuo_b2cjh_item, null);
                holder.b2cjh_tv_wavpickbid = convertView.FindViewById<TextView>(Resource.Id.b2cjh_tv_wavpickbid);
                holder.b2cjh_tv_qtyplan = convertView.FindViewById<TextView>(Resource.Id.b2cjh_tv_qtyplan);
                holder.chuku_b2cjh_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_tv_Warehouse);
                holder.chuku_b2cjh_tv_staffname = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_tv_staffname);
                holder.chuku_b2cjh_tv_outwavbid = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_tv_outwavbid);
                holder.chuku_b2cjh_BillDate = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_BillDate);
                holder.chuku_b2cjh_Memo = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjh_Memo);
                // Storing the holder in Tag lets the else branch skip FindViewById when this view
                // is handed back for another position.
                convertView.Tag = holder;
            }
            else
            {
                // Depends on every recycled view having been built by this method. A view whose
                // Tag is not a ViewHolder would give a null holder here.
                holder = convertView.Tag as ViewHolder;
            }
            // All seven fields are assigned whatever the data, which overwrites whatever a
            // recycled row last showed.
            holder.b2cjh_tv_wavpickbid.Text = list[position].billid;
            holder.b2cjh_tv_qtyplan.Text = list[position].qtyplan.ToString();
            // The warehouse id goes in brackets before its name. For ckid "01" and ckname "Main",
            // the text is "[01]Main".
            holder.chuku_b2cjh_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.chuku_b2cjh_tv_staffname.Text = list[position].staffname;
            holder.chuku_b2cjh_tv_outwavbid.Text = list[position].origbillid;
            holder.chuku_b2cjh_BillDate.Text = list[position].billdate;
            holder.chuku_b2cjh_Memo.Text = list[position].memo;
            return convertView;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag. It only holds references
        /// to the row's TextViews.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView b2cjh_tv_wavpickbid;
            public TextView b2cjh_tv_qtyplan;
            public TextView chuku_b2cjh_tv_Warehouse;
            public TextView chuku_b2cjh_tv_outwavbid;
            public TextView chuku_b2cjh_BillDate;
            public TextView chuku_b2cjh_tv_staffname;
            public TextView chuku_b2cjh_Memo;
        }
    }

    /// <summary>
    /// B2C拣货差异列表适配器
    /// </summary>
    public class B2CJYDiffViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Public so the screen can reach the record behind a row, since GetItem returns only the
        /// position.
        /// </summary>
        public List<GetWavPickDiffInfoList> list;
        /// <summary>
        /// Chooses one of two row styles for the whole adapter: 1 shows rows keyed by CellNo, and
        /// any other value shows style and batch rows. It is fixed at construction, so a recycled
        /// row was always drawn in the same mode.
        /// </summary>
        private int diffType;
        public B2CJYDiffViewAdapter(Context context, List<GetWavPickDiffInfoList> list,int diffType)
        {
            this.context = context;
            this.list = list;
            this.diffType = diffType;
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

        /// <summary>
        /// Fills a difference row. The colour-size text and the three quantities are the same in
        /// both modes, and diffType then decides what the style, SKU, batch and cell views show.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chuku_b2cjy_diffitems, null);

                holder.chuku_b2cjy_diffitems_stylename = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_diffitems_stylename);
                holder.chuku_b2cjy_diffitems_clrsize = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_diffitems_clrsize);
                holder.chuku_b2cjy_diffitems_qtyplan = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_diffitems_qtyplan);
                holder.chuku_b2cjy_diffitems_qtyloc = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_diffitems_qtyloc);
                holder.chuku_b2cjy_diffitems_qtydiff = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_diffitems_qtydiff);
                holder.chuku_b2cjy_diffitems_sku = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_diffitems_sku);
                holder.chuku_b2cjy_diffitems_batchcode = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_diffitems_batchcode);
                holder.chuku_b2cjy_diffitems_cellNo = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_diffitems_cellNo);

                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            // The SKU is resolved once per row and its parts are reused below. The colour-size
            // text joins Clr and Size with a hyphen.
            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].Sku);
            holder.chuku_b2cjy_diffitems_clrsize.Text = string.Format("{0}-{1}", skuData.Clr, skuData.Size);
            holder.chuku_b2cjy_diffitems_qtyplan.Text = string.Format("通知数:{0}", list[position].QtyPlan);
            holder.chuku_b2cjy_diffitems_qtyloc.Text = string.Format("扫描数:{0}", list[position].QtyLoc);
            // The difference is plan minus scanned. Plan 10 with 7 scanned shows "差异数:3", while
            // scanning more than planned, say 8 against a plan of 5, shows -3.
            holder.chuku_b2cjy_diffitems_qtydiff.Text = string.Format("差异数:{0}", (list[position].QtyPlan - list[position].QtyLoc));
            // Mode 1 shows the raw SKU where the style name would go.
            if (diffType == 1)
            {
                holder.chuku_b2cjy_diffitems_stylename.Text = list[position].Sku;
                // The batch and cell views are hidden. The CellNo appears in the SKU view with its
                // own prefix instead.
                holder.chuku_b2cjy_diffitems_batchcode.Visibility = Android.Views.ViewStates.Gone;
                holder.chuku_b2cjy_diffitems_cellNo.Visibility = Android.Views.ViewStates.Gone;
                holder.chuku_b2cjy_diffitems_sku.Text = string.Format("篮号:{0}", list[position].CellNo);
                // Any Status above zero turns the SKU text red. The else branch sets black
                // explicitly because a recycled row may still be red from an earlier position.
                if (list[position].Status > 0)
                {
                    holder.chuku_b2cjy_diffitems_stylename.SetTextColor(Android.Graphics.Color.ParseColor("#FF0000"));
                }
                else
                {
                    holder.chuku_b2cjy_diffitems_stylename.SetTextColor(Android.Graphics.Color.ParseColor("#000000"));
                }
            }
            else
            {
                // In the other mode the batch appears with its prefix and the cell view is hidden.
                // The style line reads StyleName followed by Style in parentheses, and the SKU
                // view gets the raw SKU.
                holder.chuku_b2cjy_diffitems_batchcode.Text = "批次:" + list[position].BatchCode;
                holder.chuku_b2cjy_diffitems_cellNo.Visibility = Android.Views.ViewStates.Gone;
                holder.chuku_b2cjy_diffitems_stylename.Text = string.Format("{0}({1})", skuData.StyleName, skuData.Style);
                holder.chuku_b2cjy_diffitems_sku.Text = list[position].Sku;
            }
            return convertView;
        }

        /// <summary>
        /// Caches the eight TextViews of a difference row, so both modes can switch visibility and
        /// text without looking them up again.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView chuku_b2cjy_diffitems_stylename;
            public TextView chuku_b2cjy_diffitems_clrsize;
            public TextView chuku_b2cjy_diffitems_qtyplan;
            public TextView chuku_b2cjy_diffitems_qtyloc;
            public TextView chuku_b2cjy_diffitems_qtydiff;
            public TextView chuku_b2cjy_diffitems_sku;
            public TextView chuku_b2cjy_diffitems_batchcode;
            public TextView chuku_b2cjy_diffitems_cellNo;
        }
    }

    /// <summary>
    /// B2C获取推荐库区列表
    /// </summary>
    public class B2CJHSugKWListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// The suggested locations with their quantities. It is public so the screen can read the
        /// entry for a tapped row.
        /// </summary>
        public List<SugKwKc> list;

        public B2CJHSugKWListViewAdapter(Context context, List<SugKwKc> list)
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
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// A row shows the location code, its quantity as text and a fixed label. Only ckkw and Qty
        /// vary between rows.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            if (convertView == null)
            {
                holder = new ViewHolder();
                // Inflates the suggested-location row layout once per new view, as the other
                // adapters here do.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chukan_b2cjh_sugkw_item, null);
                holder.tv_B2CJH_ckkw = convertView.FindViewById<TextView>(Resource.Id.tv_B2CJH_ckkw);
                holder.tv_B2CJH_qty = convertView.FindViewById<TextView>(Resource.Id.tv_B2CJH_qty);
                holder.tv_B2CJH_memo = convertView.FindViewById<TextView>(Resource.Id.tv_B2CJH_memo);

                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            holder.tv_B2CJH_ckkw.Text = list[position].ckkw;
            holder.tv_B2CJH_qty.Text = list[position].Qty.ToString();
            // The label is the same literal on every row. It is set here, not left to the layout,
            // so recycled rows get it too.
            holder.tv_B2CJH_memo.Text = "库存账库位";

            return convertView;
        }

        /// <summary>
        /// Holds the three TextViews of a suggested-location row.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_B2CJH_ckkw;
            public TextView tv_B2CJH_qty;
            public TextView tv_B2CJH_memo;
        }
    }

    /// <summary>
	/// B2C拣货列表适配器
	/// </summary>
    public class B2CJYListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Same contract as B2CJHListViewAdapter, but over GetBillWavPickListInfo records and the
        /// chuku_b2cjy_item layout.
        /// </summary>
        public List<GetBillWavPickListInfo> list;

        public B2CJYListViewAdapter(Context context, List<GetBillWavPickListInfo> list)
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
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Refills all seven fields on every call. The field mapping matches the picking-list
        /// adapter, so a change to one usually means the same change to the other.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chuku_b2cjy_item, null);
                holder.b2cjy_tv_wavpickbid = convertView.FindViewById<TextView>(Resource.Id.b2cjy_tv_wavpickbid);
                holder.b2cjy_tv_qtyplan = convertView.FindViewById<TextView>(Resource.Id.b2cjy_tv_qtyplan);
                holder.chuku_b2cjy_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_tv_Warehouse);
                holder.chuku_b2cjy_tv_staffname = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_tv_staffname);
                holder.chuku_b2cjy_tv_outwavbid = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_tv_outwavbid);
                holder.chuku_b2cjy_BillDate = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_BillDate);
                holder.chuku_b2cjy_Memo = convertView.FindViewById<TextView>(Resource.Id.chuku_b2cjy_Memo);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.b2cjy_tv_wavpickbid.Text = list[position].billid;
            holder.b2cjy_tv_qtyplan.Text = list[position].qtyplan.ToString();
            // The same "[ckid]ckname" format as in the picking list.
            holder.chuku_b2cjy_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.chuku_b2cjy_tv_staffname.Text = list[position].staffname;
            holder.chuku_b2cjy_tv_outwavbid.Text = list[position].origbillid;
            holder.chuku_b2cjy_BillDate.Text = list[position].billdate;
            holder.chuku_b2cjy_Memo.Text = list[position].memo;
            return convertView;
        }

        /// <summary>
        /// Caches the seven TextViews of a wave list row.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView b2cjy_tv_wavpickbid;
            public TextView b2cjy_tv_qtyplan;
            public TextView chuku_b2cjy_tv_Warehouse;
            public TextView chuku_b2cjy_tv_outwavbid;
            public TextView chuku_b2cjy_BillDate;
            public TextView chuku_b2cjy_tv_staffname;
            public TextView chuku_b2cjy_Memo;
        }
    }

    /// <summary>
    /// B2C配拣班组列表
    /// </summary>
    public class B2CPLBZListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Private, unlike most lists here. Callers keep their own reference to map a position back
        /// to an entry.
        /// </summary>
        private List<MySpinnerConver> list;

        public B2CPLBZListViewAdapter(Context context, List<MySpinnerConver> list)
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
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Two-column row with the text of a MySpinnerConver entry and its code below it.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chuhuo_b2c_operator_item, null);
                holder.tv_b2cyh_operator = convertView.FindViewById<TextView>(Resource.Id.tv_b2cyh_operator);
                holder.tv_b2cyh_staffid = convertView.FindViewById<TextView>(Resource.Id.tv_b2cyh_staffid);

                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            // Both values pass through ConvertString before display, so the row shows whatever
            // string that extension makes of text and code.
            holder.tv_b2cyh_operator.Text = list[position].text.ConvertString();
            holder.tv_b2cyh_staffid.Text = list[position].code.ConvertString();
            return convertView;
        }

        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_b2cyh_operator;
            public TextView tv_b2cyh_staffid;
        }
    }

    /// <summary>
    /// B2C复核列表
    /// </summary>
    public class B2CYHListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Private list of B2CYHDataEntity.B2CYHShowDiffInfo entries. The caller has to keep its
        /// own reference to find the entry for a row.
        /// </summary>
        private List<B2CYHDataEntity.B2CYHShowDiffInfo> list;

        public B2CYHListViewAdapter(Context context, List<B2CYHDataEntity.B2CYHShowDiffInfo> list)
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
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// A review row shows SKU, planned and scanned quantities, the style, colour and size
        /// resolved from the SKU, and the location.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chuku_b2cyh_item, null);
                holder.tv_b2cyh_sku = convertView.FindViewById<TextView>(Resource.Id.tv_b2cyh_sku);
                holder.tv_b2cyh_qtyplan = convertView.FindViewById<TextView>(Resource.Id.tv_b2cyh_qtyplan);
                holder.tv_b2cyh_qtyin = convertView.FindViewById<TextView>(Resource.Id.tv_b2cyh_qtyin);
                holder.tv_b2cyh_style = convertView.FindViewById<TextView>(Resource.Id.tv_b2cyh_style);
                holder.tv_b2cyh_clr = convertView.FindViewById<TextView>(Resource.Id.tv_b2cyh_clr);
                holder.tv_b2cyh_size = convertView.FindViewById<TextView>(Resource.Id.tv_b2cyh_size);
                holder.tv_b2cyh_detialkw = convertView.FindViewById<TextView>(Resource.Id.tv_b2cyh_detialkw);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // The location is converted once here only to decide whether the location label is
            // shown. It is converted again below for display.
            var kw = list[position].kw.ConvertString();
            // When the converted location is null or empty, the tv_b2cyh_kw label is hidden. That
            // label is not cached in the holder, so it is looked up on the row view directly.
            if (string.IsNullOrEmpty(kw))
            {
                (convertView.FindViewById<TextView>(Resource.Id.tv_b2cyh_kw)).Visibility = Android.Views.ViewStates.Gone;
            }
            holder.tv_b2cyh_sku.Text = list[position].sku.ConvertString();
            // Quantities also go through ConvertString, so they appear as the text that extension
            // produces, not as formatted numbers.
            holder.tv_b2cyh_qtyplan.Text = list[position].qtyplan.ConvertString();
            holder.tv_b2cyh_qtyin.Text = list[position].qtyscan.ConvertString();
            // The SKU string is resolved into its parts. Style, colour and size each show as a
            // code in brackets followed by its name; Size "M" with SizeName "Medium" gives
            // "[M]Medium".
            SkuData skuData = ArchiveUtil.GetStyleClrSize((list[position].sku.ConvertString()));
            holder.tv_b2cyh_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            holder.tv_b2cyh_clr.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            holder.tv_b2cyh_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            // The location text is written even when empty, which clears a value a recycled row
            // may still show.
            holder.tv_b2cyh_detialkw.Text = list[position].kw.ConvertString();
            return convertView;
        }

        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_b2cyh_sku;
            public TextView tv_b2cyh_qtyplan;
            public TextView tv_b2cyh_qtyin;
            public TextView tv_b2cyh_style;
            public TextView tv_b2cyh_clr;
            public TextView tv_b2cyh_size;
            public TextView tv_b2cyh_detialkw;
        }
    }

    /// <summary>
    /// 库内装箱_装箱明细列表适配器
    /// </summary>
    public class CKJJLastDetailViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Records of the last packed cases. The list is public so the screen can read the entry
        /// behind a row.
        /// </summary>
        public List<CKJJLastDetailInfo> list;

        public CKJJLastDetailViewAdapter(Context context, List<CKJJLastDetailInfo> list)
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
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// A row shows case code, customer name, the user who added it and when. All four are
        /// rewritten on every call.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chuku_ckjj_item, null);
                holder.tv_ckjj_lastDetail_caseCode = convertView.FindViewById<TextView>(Resource.Id.tv_ckjj_lastDetail_caseCode);
                holder.tv_ckjj_lastDetail_customerName = convertView.FindViewById<TextView>(Resource.Id.tv_ckjj_lastDetail_customerName);
                holder.tv_ckjj_lastDetail_addUserName = convertView.FindViewById<TextView>(Resource.Id.tv_ckjj_lastDetail_addUserName);
                holder.tv_ckjj_lastDetail_addTime = convertView.FindViewById<TextView>(Resource.Id.tv_ckjj_lastDetail_addTime);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.tv_ckjj_lastDetail_caseCode.Text = list[position].caseCode;
            // Only the customer name goes through ToString; the other three fields are assigned
            // directly as strings.
            holder.tv_ckjj_lastDetail_customerName.Text = list[position].cutomerName.ToString();
            holder.tv_ckjj_lastDetail_addUserName.Text = list[position].addUserName;
            holder.tv_ckjj_lastDetail_addTime.Text = list[position].addTime;

            return convertView;
        }

        /// <summary>
        /// Holds the four TextViews of a last-packed row.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_ckjj_lastDetail_caseCode;
            public TextView tv_ckjj_lastDetail_customerName;
            public TextView tv_ckjj_lastDetail_addUserName;
            public TextView tv_ckjj_lastDetail_addTime;
        }
    }

    /// <summary>
    /// 库内装箱_装箱明细列表适配器
    /// </summary>
    public class CKJJDetailViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Packing detail records shown by this adapter. The list is public so callers can reach
        /// the record for a position.
        /// </summary>
        public List<CKJJDetailInfo> list;

        public CKJJDetailViewAdapter(Context context, List<CKJJDetailInfo> list)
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
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// A detail row shows case code, quantity, the kdBillId number, weight, outBillId and memo.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chuku_ckjj_detailitem, null);

                holder.ckjj_detail_tv_caseCode = convertView.FindViewById<TextView>(Resource.Id.ckjj_detail_tv_caseCode);
                holder.ckjj_detail_tv_qty = convertView.FindViewById<TextView>(Resource.Id.ckjj_detail_tv_qty);
                holder.ckjj_detail_tv_kdbillid = convertView.FindViewById<TextView>(Resource.Id.ckjj_detail_tv_kdbillid);
                holder.ckjj_detail_tv_weight = convertView.FindViewById<TextView>(Resource.Id.ckjj_detail_tv_weight);
                holder.ckjj_detail_detail_tv_outbillid = convertView.FindViewById<TextView>(Resource.Id.ckjj_detail_detail_tv_outbillid);
                holder.ckjj_detail_tv_Memo = convertView.FindViewById<TextView>(Resource.Id.ckjj_detail_tv_Memo);

                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.ckjj_detail_tv_caseCode.Text = list[position].caseCode;
            // Quantity is turned into text with ToString, so its format follows the value's type
            // and the current culture.
            holder.ckjj_detail_tv_qty.Text = list[position].qty.ToString();
            // Formatting through "{0}" turns a null kdBillId or weight into an empty string
            // instead of throwing. Numbers are formatted with the current culture.
            holder.ckjj_detail_tv_kdbillid.Text = string.Format("{0}", list[position].kdBillId);
            holder.ckjj_detail_tv_weight.Text = string.Format("{0}", list[position].weight);
            // outBillId and memo are strings assigned as they are. A null value leaves the
            // TextView empty.
            holder.ckjj_detail_detail_tv_outbillid.Text = list[position].outBillId;
            holder.ckjj_detail_tv_Memo.Text = list[position].memo;
            return convertView;
        }

        /// <summary>
        /// Holds the six TextViews of a packing detail row.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView ckjj_detail_tv_caseCode;
            public TextView ckjj_detail_tv_qty;
            public TextView ckjj_detail_tv_kdbillid;
            public TextView ckjj_detail_tv_weight;
            public TextView ckjj_detail_detail_tv_outbillid;
            public TextView ckjj_detail_tv_Memo;

        }
    }

    /// <summary>
    /// 库内装箱_单据列表适配器
    /// </summary>
    public class CKJJMWListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// The bill list for this screen. It is public so the selected bill's record can be read by
        /// position.
        /// </summary>
        public List<CKJJMWBillListInfo> list;

        public CKJJMWListViewAdapter(Context context, List<CKJJMWBillListInfo> list)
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
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Each row shows a single value, the bill's origBillId, through the one cached TextView.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.chuku_ckjj_mw_item, null);
                holder.ckjjmw_tv_ckBillId = convertView.FindViewById<TextView>(Resource.Id.ckjjmw_tv_ckBillId);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // Only origBillId is shown. Any other field of CKJJMWBillListInfo has to be read from
            // list by the caller.
            holder.ckjjmw_tv_ckBillId.Text = list[position].origBillId;
            return convertView;
        }

        /// <summary>
        /// Holds the single TextView of a bill row.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView ckjjmw_tv_ckBillId;
        }
    }
}
