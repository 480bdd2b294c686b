/*
 * Two list adapters display rows for another warehouse flow. The first is a per-SKU difference
 * list that also shows out and real locations. The second is a list of suggested bills whose
 * optional fields depend on a dirId and the customer id. Data reaches the screen through GetView,
 * which reads the constructor's list at the requested position. Rows use the view-holder pattern,
 * so view lookup and the out-code visibility decided at inflation happen once per row object,
 * while texts and the bind-time hiding rules run on every call.
 */
namespace WMS.APP.And
{
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using System.Collections.Generic;
    using System.Linq;
    using WMS.App.ApiClient.KuNei.ZDSJ;
    using WMS.APP.Core;
    using WMS.APP.Core.Utils;

    /// <summary>
    /// Each difference row shows the SKU, the located/difference quantity, the planned quantity,
    /// the out location, the real location, and the style, colour and size for the SKU.
    /// </summary>
    public class ZDSJDiffListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<ZDSJDiffInfoList> list;

        public ZDSJDiffListViewAdapter(Context context, List<ZDSJDiffInfoList> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                // Count() with no predicate on a List returns its Count value; the list is read
                // each time, so it reflects changes made to the same instance.
                return list.Count();
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position, not the entry; the entry is found by indexing the list.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // No recycled row is available, so the layout is inflated and all eight fields are
            // looked up once before the holder goes into Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.KuNeiZDSJDiffList_item, null);
                holder.kunei_zdsj_diff_sku = convertView.FindViewById<TextView>(Resource.Id.kunei_zdsj_diff_sku);
                holder.kunei_zdsj_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.kunei_zdsj_diff_qtyinfo);
                holder.kunei_zdsj_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.kunei_zdsj_diff_qtyplan);
                holder.kunei_zdsj_diff_outloc = convertView.FindViewById<TextView>(Resource.Id.kunei_zdsj_diff_outloc);
                holder.kunei_zdsj_diff_realLoc = convertView.FindViewById<TextView>(Resource.Id.kunei_zdsj_diff_realLoc);
                holder.kunei_zdsj_diff_style = convertView.FindViewById<TextView>(Resource.Id.kunei_zdsj_diff_style);
                holder.kunei_zdsj_diff_clr = convertView.FindViewById<TextView>(Resource.Id.kunei_zdsj_diff_clr);
                holder.kunei_zdsj_diff_size = convertView.FindViewById<TextView>(Resource.Id.kunei_zdsj_diff_size);
                convertView.Tag = holder;
            }
            else
            {
                // Reuses the holder cached when this row was first inflated.
                holder = convertView.Tag as ViewHolder;
            }

            holder.kunei_zdsj_diff_sku.Text = list[position].sku;
            // Located quantity, then difference: locqty 10 with diffqty 3 shows as 10/3.
            holder.kunei_zdsj_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].locqty, list[position].diffqty);
            holder.kunei_zdsj_diff_qtyplan.Text = string.Format("{0}", list[position].qtyplan);
            // Fetched before the location fields are set, but used only for the last three fields.
            SkuData skudata = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.kunei_zdsj_diff_outloc.Text = list[position].outloc;
            // The real location goes through ConvertString before display, while outloc is
            // assigned directly.
            holder.kunei_zdsj_diff_realLoc.Text = list[position].realLoc.ConvertString();
            holder.kunei_zdsj_diff_style.Text = string.Format("[{0}]{1}", skudata.Style, skudata.StyleName);
            holder.kunei_zdsj_diff_clr.Text = string.Format("[{0}]{1}", skudata.Clr, skudata.ClrName);
            holder.kunei_zdsj_diff_size.Text = string.Format("[{0}]{1}", skudata.Size, skudata.SizeName);
            return convertView;
        }
        private class ViewHolder : Java.Lang.Object
        {
            public TextView kunei_zdsj_diff_sku;
            public TextView kunei_zdsj_diff_qtyinfo;
            public TextView kunei_zdsj_diff_qtyplan;
            public TextView kunei_zdsj_diff_outloc;
            public TextView kunei_zdsj_diff_realLoc;
            public TextView kunei_zdsj_diff_style;
            public TextView kunei_zdsj_diff_clr;
            public TextView kunei_zdsj_diff_size;
        }
    }
    /// <summary>
    /// Suggested-bill rows; dirId chooses the optional fields, and the public list lets callers
    /// reach the instance being shown.
    /// </summary>
    class ZDSJListViewAdapter : BaseAdapter
    {
        Context context;
        public List<ZDSJSuggestBillListInfo> list;
        /// <summary>
        /// Read in GetView both at inflation and on every bind; not reassigned after construction.
        /// </summary>
        string dirId;
        public ZDSJListViewAdapter(Context context, List<ZDSJSuggestBillListInfo> list,string dirId)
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
                // The layout is inflated once per row object, and every field, including the three
                // optional containers, is found here.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.kunei_zdsj_item, null);
                holder.goodshelevs_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_FBillNo);
                holder.goodshelevs_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_InformCount);
                holder.goodshelevs_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_Warehouse);
                holder.goodshelevs_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_Consignor);
                holder.goodshelevs_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_Odd);
                holder.goodshelevs_tv_provider = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_provider);
                holder.goodshelevs_BillDate = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_BillDate);
                holder.goodshelevs_tv_syncBillId = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_syncBillId);
                holder.goodshelevs_tv_noteBillId = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_noteBillId);
                holder.goodshelevs_customer = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_customer);
                holder.goodshelevs_customerTitle = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_customerTitle);

                holder.ll_kunei_zdsj_whoutcode = convertView.FindViewById<LinearLayout>(Resource.Id.ll_kunei_zdsj_whoutcode);
                holder.ll_kunei_zdsj_syncBillId = convertView.FindViewById<LinearLayout>(Resource.Id.ll_kunei_zdsj_syncBillId);
                holder.ll_kunei_zdsj_noteBillId = convertView.FindViewById<LinearLayout>(Resource.Id.ll_kunei_zdsj_noteBillId);
                holder.tv_goodshelevs_whoutcode = convertView.FindViewById<TextView>(Resource.Id.tv_goodshelevs_whoutcode);
                holder.goodshelevs_tv_Memo = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_Memo);

                // The out-code container shows only when the customer id matches the one tested
                // here and dirId equals A010503, both compared ignoring case; this is decided once
                // per inflated row.
                if (ParamUtil.CustomerId.Equals("albelor", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (dirId.Equals("A010503", System.StringComparison.OrdinalIgnoreCase))
                    {
                        holder.ll_kunei_zdsj_whoutcode.Visibility = ViewStates.Visible;
                    }
                }
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // Every text field is written on each bind, including fields whose rows may be hidden
            // below.
            holder.goodshelevs_tv_Memo.Text = list[position].Memo;
            holder.goodshelevs_tv_FBillNo.Text = list[position].billid;
            holder.goodshelevs_tv_InformCount.Text = list[position].sugtotalnum.ToString();
            holder.goodshelevs_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.goodshelevs_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            holder.goodshelevs_tv_Odd.Text = list[position].origbillid;
            holder.goodshelevs_tv_provider.Text = list[position].provideName;
            holder.goodshelevs_BillDate.Text = list[position].billdate;
            holder.goodshelevs_tv_syncBillId.Text = list[position].syncBillId;
            holder.goodshelevs_tv_noteBillId.Text = list[position].noteBillId;
            // Customer shown as [code]name; this field is hidden below unless dirId is exactly
            // A010503.
            holder.goodshelevs_customer.Text = string.Format("[{0}]{1}", list[position].customerCode, list[position].customName);

            holder.tv_goodshelevs_whoutcode.Text = (list[position].WHOutCode);

            // Uses the default ordinal, case-sensitive comparison, so only the exact text A010503
            // keeps the customer field and its title visible.
            if (!dirId.Equals("A010503"))
            {
                // Nothing in this method sets these back to visible, so the rule relies on dirId
                // staying the same for every row of the adapter.
                holder.goodshelevs_customerTitle.Visibility = ViewStates.Gone;
                holder.goodshelevs_customer.Visibility = ViewStates.Gone;
            }

            // The sync and note bill id rows stay visible only for dirId A010109, again by exact
            // comparison. For A010503 the customer field shows and these two are hidden; for any
            // other id all four are hidden.
            if (!dirId.Equals("A010109"))
            {
                holder.ll_kunei_zdsj_syncBillId.Visibility = ViewStates.Gone;
                holder.ll_kunei_zdsj_noteBillId.Visibility = ViewStates.Gone;
            }
            return convertView;
        }

        /// <summary>
        /// Holds both the text fields and the LinearLayout containers whose visibility GetView
        /// changes.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView goodshelevs_tv_FBillNo;
            public TextView goodshelevs_tv_InformCount;
            public TextView goodshelevs_tv_Warehouse;
            public TextView goodshelevs_customer;
            public TextView goodshelevs_customerTitle;
            public TextView goodshelevs_tv_Consignor;
            public TextView goodshelevs_tv_Odd;
            public TextView goodshelevs_tv_provider;
            public TextView goodshelevs_BillDate;
            public TextView goodshelevs_tv_syncBillId;
            public TextView goodshelevs_tv_noteBillId;

            public TextView tv_goodshelevs_whoutcode;
            public TextView goodshelevs_tv_Memo;
            public LinearLayout ll_kunei_zdsj_whoutcode;
            public LinearLayout ll_kunei_zdsj_syncBillId;
            public LinearLayout ll_kunei_zdsj_noteBillId;
        }
    }
}
