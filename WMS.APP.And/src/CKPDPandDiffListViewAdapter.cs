/*
 * Shows count-difference lines (CKPDPandDiffInfo) as scanckpd_pd_lanequeryitem rows with SKU,
 * quantity, location, batch, document quantity and adjustment quantity. GetView inflates a row
 * only when no recycled view is given. It keeps the row's six TextViews in a ViewHolder stored in
 * the view's Tag and rewrites all six texts from the record at the requested position.
 */
namespace WMS.APP.And
{
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using Java.Lang;
    using System.Collections.Generic;
    using System.Linq;
    using WMS.App.ApiClient.KuNei.CKPD;
    using WMS.APP.Core;

    public class CKPDPandDiffListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<CKPDPandDiffInfo> list;

        public CKPDPandDiffListViewAdapter(Context context, List<CKPDPandDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        /// <summary>
        /// The row count is the list's length. The list is held by reference, so its current
        /// contents are read on each call.
        /// </summary>
        public override int Count
        {
            get
            {
                return list.Count();
            }
        }

        /// <summary>
        /// Returns the position rather than the record; the record is only reachable by indexing
        /// the list.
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
            // Inflates and looks up views only for a fresh row; a recycled row yields its cached
            // holder from Tag.
            if (convertView == null)
            {
                viewholder = new ViewHolder();
                LayoutInflater inflater = LayoutInflater.From(context);
                convertView = inflater.Inflate(Resource.Layout.scanckpd_pd_lanequeryitem, null);
                viewholder.tv_ckpd_pandDiff_sku = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_pandDiff_sku);
                viewholder.tv_ckpd_pandDiff_qty = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_pandDiff_qty);
                viewholder.tv_ckpd_pandDiff_loc = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_pandDiff_loc);
                viewholder.tv_ckpd_pandDiff_batchcode = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_pandDiff_batchcode);
                viewholder.tv_ckpd_pandDiff_docQty = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_pandDiff_docQty);
                viewholder.tv_ckpd_pandDiff_qtyAdj = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_pandDiff_qtyAdj);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = convertView.Tag as ViewHolder;
            }

            viewholder.tv_ckpd_pandDiff_sku.Text = list[position].Sku;
            // Qty is formatted through the ConvertString extension, while DocQty and QtyAdj below
            // use plain ToString.
            viewholder.tv_ckpd_pandDiff_qty.Text = list[position].Qty.ConvertString("");
            viewholder.tv_ckpd_pandDiff_loc.Text = list[position].Loc;
            viewholder.tv_ckpd_pandDiff_batchcode.Text = list[position].BatchCode;
            viewholder.tv_ckpd_pandDiff_docQty.Text = list[position].DocQty.ToString();
            viewholder.tv_ckpd_pandDiff_qtyAdj.Text = list[position].QtyAdj.ToString();
            return convertView;
        }   

        /// <summary>
        /// Java.Lang.Object base so the holder can live in View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_ckpd_pandDiff_sku;
            public TextView tv_ckpd_pandDiff_qty;
            public TextView tv_ckpd_pandDiff_loc;
            public TextView tv_ckpd_pandDiff_batchcode;
            public TextView tv_ckpd_pandDiff_docQty;
            public TextView tv_ckpd_pandDiff_qtyAdj;
        };
    }
}
