/*
 * Two list adapters bind warehouse data to Android ListView rows. One shows bill headers. The
 * other shows the SKU lines of a detail list, with style, colour and size looked up for each SKU.
 * Each adapter keeps the list passed to its constructor by reference and reads it on every
 * GetView, so changes made to that same list reach the screen once the adapter is told its data
 * changed. Both use the view-holder pattern: a row is inflated and its TextViews are found once,
 * the holder is stored in the row's Tag, and recycled rows reuse it.
 */
namespace WMS.APP.And
{
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using System.Collections.Generic;
    using System.Linq;
    using WMS.App.ApiClient.KuNei.XCSJ;
    using WMS.APP.Core;
    using WMS.APP.Core.Utils;

    /// <summary>
    /// Binds each XCSJDetialInfoList entry to a row with the SKU, its location, its quantity, and
    /// the style, colour and size resolved from the SKU.
    /// </summary>
    public class XCSJDetailListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Held by reference, not copied; Count and GetView read it live, so its length bounds
        /// every position the list view asks for.
        /// </summary>
        private List<XCSJDetialInfoList> list;
        public XCSJDetailListViewAdapter(Context context, List<XCSJDetialInfoList> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count
        {
            get
            {
                // LINQ Count() with no predicate gives the same number as the List's Count
                // property, read fresh on each call.
                return list.Count();
            }
        }
        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position itself, converted to a Java object, rather than the data entry;
            // the entry is reached by indexing the list with that position.
            return position;
        }
        public override long GetItemId(int position)
        {
            // The row id is just the position, so ids shift when entries are inserted or removed.
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // A null convertView means no recycled row is available, so a new row is inflated and
            // its views are looked up once; otherwise the holder saved in Tag avoids repeating the
            // FindViewById calls.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.kuneixcsjdetail_list_item, null);
                holder.tv_kunei_xcsj_detail_sku = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_xcsj_detail_sku);
                holder.tv_kunei_xcsj_detail_InLoc = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_xcsj_detail_InLoc);
                holder.tv_kunei_xcsj_detail_qtyLoc = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_xcsj_detail_qtyLoc);
                holder.tv_kunei_xcsj_detail_style = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_xcsj_detail_style);
                holder.tv_kunei_xcsj_detail_clr = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_xcsj_detail_clr);
                holder.tv_kunei_xcsj_detail_size = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_xcsj_detail_size);
                // Tag accepts only a Java.Lang.Object, which is why ViewHolder derives from it.
                convertView.Tag = holder;
            }
            else
            {
                // Assumes every recycled row came from this adapter's layout; a Tag of another
                // type would leave holder null, and the next line would throw.
                holder = convertView.Tag as ViewHolder;
            }
            holder.tv_kunei_xcsj_detail_sku.Text = list[position].sku;
            holder.tv_kunei_xcsj_detail_InLoc.Text = list[position].inLoc;
            // Format turns the quantity into text; a null value becomes an empty string.
            holder.tv_kunei_xcsj_detail_qtyLoc.Text = string.Format("{0}", list[position].qtyLoc);
            // Looked up on every bind, including each time a recycled row is rebound while
            // scrolling.
            SkuData skudata = ArchiveUtil.GetStyleClrSize(list[position].sku);
            // Code in brackets, then name: code S01 with name Shirt displays as [S01]Shirt.
            holder.tv_kunei_xcsj_detail_style.Text = string.Format("[{0}]{1}", skudata.Style, skudata.StyleName);
            holder.tv_kunei_xcsj_detail_clr.Text = string.Format("[{0}]{1}", skudata.Clr, skudata.ClrName);
            holder.tv_kunei_xcsj_detail_size.Text = string.Format("[{0}]{1}", skudata.Size, skudata.SizeName);
            return convertView;
        }
        /// <summary>
        /// Caches one row's TextViews so they are found only when the row is first inflated.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_kunei_xcsj_detail_sku;
            public TextView tv_kunei_xcsj_detail_InLoc;
            public TextView tv_kunei_xcsj_detail_qtyLoc;
            public TextView tv_kunei_xcsj_detail_style;
            public TextView tv_kunei_xcsj_detail_clr;
            public TextView tv_kunei_xcsj_detail_size;
        }
    }

    /// <summary>
    /// Binds XCSJBillInfo bill headers; its list field is public, so other code can reach the same
    /// list instance the adapter reads.
    /// </summary>
    class XCSJListViewAdapter : BaseAdapter
    {
        Context context;

        public List<XCSJBillInfo> list;
        public XCSJListViewAdapter(Context context, List<XCSJBillInfo> list)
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
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.xcsj_list_item, null);
                holder.xcsj_tv_BillId = convertView.FindViewById<TextView>(Resource.Id.xcsj_tv_BillId);
                holder.xcsj_tv_ScanCount = convertView.FindViewById<TextView>(Resource.Id.xcsj_tv_ScanCount);
                holder.xcsj_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.xcsj_tv_Warehouse);
                holder.xcsj_tv_HZID = convertView.FindViewById<TextView>(Resource.Id.xcsj_tv_HZID);
                holder.xcsj_tv_BillDate = convertView.FindViewById<TextView>(Resource.Id.xcsj_tv_BillDate);
                holder.xcsj_tv_Memo = convertView.FindViewById<TextView>(Resource.Id.xcsj_tv_Memo);
                holder.xcsj_tv_jhkw = convertView.FindViewById<TextView>(Resource.Id.xcsj_tv_jhkw);
                holder.xcsj_tv_ckid = convertView.FindViewById<TextView>(Resource.Id.xcsj_tv_ckid);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.xcsj_tv_BillId.Text = list[position].billId;
            holder.xcsj_tv_ScanCount.Text = list[position].scanCount;
            // Warehouse shown as [id]name; the same id is written again on its own into the ckid
            // field below.
            holder.xcsj_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckId, list[position].ckName);
            holder.xcsj_tv_HZID.Text = string.Format("[{0}]{1}", list[position].hzId, list[position].hzName);
            holder.xcsj_tv_BillDate.Text = list[position].billDate;
            holder.xcsj_tv_Memo.Text = list[position].memo;
            holder.xcsj_tv_jhkw.Text = list[position].jhkw;
            holder.xcsj_tv_ckid.Text = list[position].ckId;
            return convertView;
        }
        private class ViewHolder : Java.Lang.Object
        {
            public TextView xcsj_tv_BillId;
            public TextView xcsj_tv_ScanCount;
            public TextView xcsj_tv_Warehouse;
            public TextView xcsj_tv_HZID;
            public TextView xcsj_tv_BillDate;
            public TextView xcsj_tv_Memo;
            public TextView xcsj_tv_jhkw;
            public TextView xcsj_tv_ckid;
        }
    }
}
