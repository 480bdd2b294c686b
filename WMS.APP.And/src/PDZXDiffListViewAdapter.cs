/*
 * Shows difference lines (PDZXDiffInfo) as scanpdzx_lanequeryitem rows, one per record, with SKU,
 * quantity, location, case number, batch, serial number and operator. GetView inflates a row only
 * when the list view offers no recycled view. It caches the row's seven TextViews in a ViewHolder
 * stored in the view's Tag and rewrites all seven from the record at the requested position.
 */
namespace WMS.APP.And
{
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using Java.Lang;
    using System.Collections.Generic;
    using System.Linq;
    using WMS.App.ApiClient.KuNei.PDZX;
    using WMS.APP.Core;

    public class PDZXDiffListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Held by reference; Count and GetView read its contents as they are at each call.
        /// </summary>
        private List<PDZXDiffInfo> list;

        public PDZXDiffListViewAdapter(Context context, List<PDZXDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                return list.Count();
            }
        }

        /// <summary>
        /// Returns the position rather than the record, so callers index the list themselves.
        /// </summary>
        public override Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewholder = null;
            // Inflation and the seven FindViewById lookups happen only for a new row. A recycled
            // row gets its holder back from Tag.
            if (convertView == null)
            {
                viewholder = new ViewHolder();
                LayoutInflater inflater = LayoutInflater.From(context);
                convertView = inflater.Inflate(Resource.Layout.scanpdzx_lanequeryitem, null);
                viewholder.tv_pdzx_diff_sku = convertView.FindViewById<TextView>(Resource.Id.tv_pdzx_diff_sku);
                viewholder.tv_pdzx_diff_qty = convertView.FindViewById<TextView>(Resource.Id.tv_pdzx_diff_qty);
                viewholder.tv_pdzx_diff_loc = convertView.FindViewById<TextView>(Resource.Id.tv_pdzx_diff_loc);
                viewholder.tv_pdzx_diff_caseCode = convertView.FindViewById<TextView>(Resource.Id.tv_pdzx_diff_caseCode);
                viewholder.tv_pdzx_diff_batchcode = convertView.FindViewById<TextView>(Resource.Id.tv_pdzx_diff_batchcode);
                viewholder.tv_pdzx_diff_serialnum = convertView.FindViewById<TextView>(Resource.Id.tv_pdzx_diff_serialnum);
                viewholder.tv_pdzx_diff_operator = convertView.FindViewById<TextView>(Resource.Id.tv_pdzx_diff_operator);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = convertView.Tag as ViewHolder;
            }

            viewholder.tv_pdzx_diff_sku.Text = list[position].sku;
            // Only the quantity goes through the ConvertString extension; the other fields are
            // assigned to Text directly.
            viewholder.tv_pdzx_diff_qty.Text = list[position].qty.ConvertString("");
            viewholder.tv_pdzx_diff_loc.Text = list[position].loc;
            // The record's caseNo is shown in the view named caseCode.
            viewholder.tv_pdzx_diff_caseCode.Text = list[position].caseNo;
            viewholder.tv_pdzx_diff_batchcode.Text = list[position].batchcode;
            viewholder.tv_pdzx_diff_serialnum.Text = list[position].serialnum;
            viewholder.tv_pdzx_diff_operator.Text = list[position].staffname;
            return convertView;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_pdzx_diff_sku;
            public TextView tv_pdzx_diff_qty;
            public TextView tv_pdzx_diff_loc;
            public TextView tv_pdzx_diff_caseCode;
            public TextView tv_pdzx_diff_batchcode;
            public TextView tv_pdzx_diff_serialnum;
            /// <summary>
            /// 操作人
            /// </summary>
            public TextView tv_pdzx_diff_operator;
        };
    }
}
