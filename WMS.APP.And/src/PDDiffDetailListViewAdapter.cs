/*
 * Lists count detail lines (PDWorkDiffDetailInfo) as scanpd_workdiff_item rows. In difference mode
 * a row shows the counted quantity against the stock quantity; in any other mode it shows the
 * counted quantity alone. Each bind also looks up style, colour and size for the row's SKU through
 * ArchiveUtil.GetStyleClrSize. It then shows or hides the batch section according to the global
 * ParamUtil.IsBatch setting. Row views are recycled through a ViewHolder held in the view's Tag.
 */
namespace WMS.APP.And
{
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using Java.Lang;
    using System.Collections.Generic;
    using System.Linq;
    using WMS.App.ApiClient.KuNei.PDD;
    using WMS.APP.Core;

    public class PDDiffDetailListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<PDWorkDiffDetailInfo> list;
        /// <summary>
        /// Compared with "DIFF" case-sensitively in GetView. The constructor defaults it to "DIFF",
        /// so callers that pass nothing get the counted/stock display.
        /// </summary>
        private string showType = string.Empty;

        public PDDiffDetailListViewAdapter(Context context, List<PDWorkDiffDetailInfo> list, string showType = "DIFF")
        {
            this.context = context;
            this.list = list;
            this.showType = showType;
        }

        public override int Count
        {
            get
            {
                return list.Count();
            }
        }

        public override Object GetItem(int position)
        {
            // Returns the position rather than the detail record.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewholder = null;
            // Fresh rows are inflated and their views cached; recycled rows reuse the holder
            // stored in Tag.
            if (convertView == null)
            {
                viewholder = new ViewHolder();
                LayoutInflater inflater = LayoutInflater.From(context);
                convertView = inflater.Inflate(Resource.Layout.scanpd_workdiff_item, null);
                viewholder.tv_pdd_diffdetail_sku = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_diffdetail_sku);
                viewholder.tv_pdd_diffdetail_qty = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_diffdetail_qty);
                viewholder.tv_pdd_diffdetail_ckkw = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_diffdetail_ckkw);
                viewholder.tv_pdd_diffdetail_batchcode = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_diffdetail_batchcode);
                viewholder.tv_pdd_diffdetail_style = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_diffdetail_style);
                viewholder.tv_pdd_diffdetail_clr = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_diffdetail_clr);
                viewholder.tv_pdd_diffdetail_size = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_diffdetail_size);
                viewholder.layout_pdd_diffdetail_batchcode = convertView.FindViewById<LinearLayout>(Resource.Id.layout_pdd_diffdetail_batchcode);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = convertView.Tag as ViewHolder;
            }

            // IsBatch is read on every bind rather than once, so a recycled row's batch section is
            // reset each time, and a change to the setting shows on rows bound afterwards.
            viewholder.layout_pdd_diffdetail_batchcode.Visibility = WMS.APP.Core.Utils.ParamUtil.IsBatch ? ViewStates.Visible : ViewStates.Gone;

            viewholder.tv_pdd_diffdetail_sku.Text = list[position].sku.ConvertString();
            // In DIFF mode the counted quantity goes before the slash and the stock quantity after
            // it.
            if (showType.Equals("DIFF"))
            {
                viewholder.tv_pdd_diffdetail_qty.Text = string.Format("{0}/{1}", list[position].pandQty.ConvertString(), list[position].stockQty.ConvertString());
            }
            else
            {
                viewholder.tv_pdd_diffdetail_qty.Text = list[position].pandQty.ConvertString();
            }
            viewholder.tv_pdd_diffdetail_ckkw.Text = list[position].ckkw.ConvertString();
            viewholder.tv_pdd_diffdetail_batchcode.Text = list[position].batchCode.ConvertString();
            // The lookup runs on every bind, so each row scrolled into view repeats it.
            SkuData skudata = ArchiveUtil.GetStyleClrSize(list[position].sku);
            // The code comes first with the name in brackets, the reverse order of the other
            // adapters; for example, Style "A1" with StyleName "Shirt" gives "A1[Shirt]".
            viewholder.tv_pdd_diffdetail_style.Text = string.Format("{0}[{1}]", skudata.Style, skudata.StyleName);
            viewholder.tv_pdd_diffdetail_clr.Text = string.Format("{0}[{1}]", skudata.Clr, skudata.ClrName);
            viewholder.tv_pdd_diffdetail_size.Text = string.Format("{0}[{1}]", skudata.Size, skudata.SizeName);
            return convertView;
        }

        /// <summary>
        /// Java.Lang.Object base so the holder can be kept in View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_pdd_diffdetail_sku;
            public TextView tv_pdd_diffdetail_qty;
            public TextView tv_pdd_diffdetail_ckkw;
            public TextView tv_pdd_diffdetail_batchcode;
            public TextView tv_pdd_diffdetail_style;
            public TextView tv_pdd_diffdetail_clr;
            public TextView tv_pdd_diffdetail_size;
            public LinearLayout layout_pdd_diffdetail_batchcode;

        };
    }
}
