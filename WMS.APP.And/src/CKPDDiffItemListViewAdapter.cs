/*
 * Lists the difference items of a count as scanckpd_laneitem rows, in one of two layouts chosen by
 * a flag given at construction. When the flag is false, a row shows quantity, location, serial
 * number, operator and batch. When it is true, the location, serial number and operator sections
 * are hidden and the SKU is shown with its style, colour and size, looked up through
 * ArchiveUtil.GetStyleClrSize as each row is bound. Rows are recycled through a ViewHolder kept in
 * each view's Tag, so GetView sets both the texts and the section visibility on every call.
 */
namespace WMS.APP.And
{
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using Java.Lang;
    using System.Collections.Generic;
    using System.Linq;
    using WMS.App.ApiClient;
    using WMS.APP.Core;

    public class CKPDDiffItemListViewAdapter : BaseAdapter
    {
        private Context context;
        private List<CKPDDiffInfoItem> itemList;
        /// <summary>
        /// Chooses the row layout in GetView: false shows the location section, true shows the SKU
        /// breakdown. The flag is fixed for the adapter's life, so every row takes the same branch.
        /// </summary>
        private bool skuOrCKKW;

        public CKPDDiffItemListViewAdapter(Context context, List<CKPDDiffInfoItem> itemList, bool flag)
        {
            this.context = context;
            this.skuOrCKKW = flag;
            // A null list is replaced by an empty one so that Count and GetView always have a list
            // to read. The empty list then gives zero rows.
            if (itemList == null)
                itemList = new List<CKPDDiffInfoItem>();
            this.itemList = itemList;
        }

        public override int Count
        {
            get
            {
                return itemList.Count();
            }
        }

        /// <summary>
        /// Returns the position rather than the item, so callers must look the item up by position
        /// themselves.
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
            // No recycled view is available, so the layout is inflated and its views are found
            // once. A reused view brings its holder back through Tag.
            if (convertView == null)
            {
                viewholder = new ViewHolder();
                LayoutInflater inflater = LayoutInflater.From(context);
                convertView = inflater.Inflate(Resource.Layout.scanckpd_laneitem, null);
                // All sixteen views are looked up here, even though each mode shows only some of
                // them, so a single holder type serves both layouts.
                viewholder.tv_ckpd_diff_item_qty = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_item_qty);
                viewholder.tv_ckpd_diff_item_loc = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_item_loc);
                viewholder.tv_ckpd_diff_item_serialnum = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_item_serialnum);
                viewholder.tv_ckpd_diff_item_operator = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_item_operator);
                viewholder.tv_ckpd_diff_item_batchcode = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_item_batchcode);
                viewholder.tv_ckpd_diff_item_loc_LinearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.tv_ckpd_diff_item_loc_LinearLayout);
                viewholder.tv_ckpd_diff_item_ckkw_sku_LinearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.tv_ckpd_diff_item_ckkw_sku_LinearLayout);
                viewholder.tv_ckpd_diff_item_ckkw_style_LinearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.tv_ckpd_diff_item_ckkw_style_LinearLayout);
                viewholder.tv_ckpd_diff_item_ckkw_color_LinearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.tv_ckpd_diff_item_ckkw_color_LinearLayout);
                viewholder.tv_ckpd_diff_item_ckkw_size_LinearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.tv_ckpd_diff_item_ckkw_size_LinearLayout);
                viewholder.tv_ckpd_diff_item_operator_LinearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.tv_ckpd_diff_item_operator_LinearLayout);
                viewholder.tv_ckpd_diff_item_serialnum_LinearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.tv_ckpd_diff_item_serialnum_LinearLayout);
                viewholder.tv_ckpd_diff_item_ckkw_sku = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_item_ckkw_sku);
                viewholder.tv_ckpd_diff_item_ckkw_style = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_item_ckkw_style);
                viewholder.tv_ckpd_diff_item_ckkw_color = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_item_ckkw_color);
                viewholder.tv_ckpd_diff_item_ckkw_size = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_item_ckkw_size);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = convertView.Tag as ViewHolder;
            }
            // Quantity, serial number, operator and batch are written in both modes. Serial number
            // and operator are set even when their sections are then hidden.
            viewholder.tv_ckpd_diff_item_qty.Text = itemList[position].qty.ConvertString("");
            viewholder.tv_ckpd_diff_item_serialnum.Text = itemList[position].serialnum;
            viewholder.tv_ckpd_diff_item_operator.Text = itemList[position].staffname;
            viewholder.tv_ckpd_diff_item_batchcode.Text = itemList[position].batchcode;
            // Visibility is set explicitly in each branch because a recycled view keeps whatever
            // visibility was last set on it.
            if (!skuOrCKKW)
            {
                viewholder.tv_ckpd_diff_item_loc.Text = itemList[position].loc;
                viewholder.tv_ckpd_diff_item_loc_LinearLayout.Visibility = ViewStates.Visible;

                viewholder.tv_ckpd_diff_item_ckkw_sku_LinearLayout.Visibility = ViewStates.Gone;
                viewholder.tv_ckpd_diff_item_ckkw_style_LinearLayout.Visibility = ViewStates.Gone;
                viewholder.tv_ckpd_diff_item_ckkw_color_LinearLayout.Visibility = ViewStates.Gone;
                viewholder.tv_ckpd_diff_item_ckkw_size_LinearLayout.Visibility = ViewStates.Gone;
            }
            else
            {
                // SKU mode hides the location, serial number and operator sections and does not
                // write the location text.
                viewholder.tv_ckpd_diff_item_loc_LinearLayout.Visibility = ViewStates.Gone;
                viewholder.tv_ckpd_diff_item_serialnum_LinearLayout.Visibility = ViewStates.Gone;
                viewholder.tv_ckpd_diff_item_operator_LinearLayout.Visibility = ViewStates.Gone;

                viewholder.tv_ckpd_diff_item_ckkw_sku_LinearLayout.Visibility = ViewStates.Visible;
                viewholder.tv_ckpd_diff_item_ckkw_style_LinearLayout.Visibility = ViewStates.Visible;
                viewholder.tv_ckpd_diff_item_ckkw_color_LinearLayout.Visibility = ViewStates.Visible;
                viewholder.tv_ckpd_diff_item_ckkw_size_LinearLayout.Visibility = ViewStates.Visible;

                viewholder.tv_ckpd_diff_item_ckkw_sku.Text = itemList[position].sku;
                // Style, colour and size are looked up on every bind, so each row scrolled into
                // view repeats the lookup. The SKU is passed through ConvertString() here, while
                // the SKU text above uses the raw value.
                SkuData skudata = ArchiveUtil.GetStyleClrSize(itemList[position].sku.ConvertString());
                // Each part shows the code in brackets followed by the name; for example, Style
                // "A1" with StyleName "Shirt" gives "[A1]Shirt".
                viewholder.tv_ckpd_diff_item_ckkw_style.Text = string.Format("[{0}]{1}", skudata.Style, skudata.StyleName);
                viewholder.tv_ckpd_diff_item_ckkw_color.Text = string.Format("[{0}]{1}", skudata.Clr, skudata.ClrName);
                viewholder.tv_ckpd_diff_item_ckkw_size.Text = string.Format("[{0}]{1}", skudata.Size, skudata.SizeName);           
            }

            return convertView;
        }

        /// <summary>
        /// Holds the views of both layouts. Its Java.Lang.Object base lets it be stored in
        /// View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            /// <summary>
            /// 数量
            /// </summary>
            public TextView tv_ckpd_diff_item_qty;
            /// <summary>
            /// 库位
            /// </summary>
            public TextView tv_ckpd_diff_item_loc;
            /// <summary>
            /// 扫描码  
            /// </summary>
            public TextView tv_ckpd_diff_item_serialnum;
            /// <summary>
            /// 操作人
            /// </summary>
            public TextView tv_ckpd_diff_item_operator;
            /// <summary>
            /// 批次
            /// </summary>
            public TextView tv_ckpd_diff_item_batchcode;
            /// <summary>
            /// 库位Layout
            /// </summary>
            public LinearLayout tv_ckpd_diff_item_loc_LinearLayout;
            /// <summary>
            /// sku
            /// </summary>
            public LinearLayout tv_ckpd_diff_item_ckkw_sku_LinearLayout;
            /// <summary>
            /// 款号
            /// </summary>
            public LinearLayout tv_ckpd_diff_item_ckkw_style_LinearLayout;
            /// <summary>
            /// 颜色
            /// </summary>
            public LinearLayout tv_ckpd_diff_item_ckkw_color_LinearLayout;
            /// <summary>
            /// 尺寸
            /// </summary>
            public LinearLayout tv_ckpd_diff_item_ckkw_size_LinearLayout;
            /// <summary>
            /// 操作人Layout
            /// </summary>
            public LinearLayout tv_ckpd_diff_item_operator_LinearLayout;
            /// <summary>
            /// 扫描码Layout
            /// </summary>
            public LinearLayout tv_ckpd_diff_item_serialnum_LinearLayout;
            /// <summary>
            /// sku
            /// </summary>
            public TextView tv_ckpd_diff_item_ckkw_sku;
            /// <summary>
            /// 款号
            /// </summary>
            public TextView tv_ckpd_diff_item_ckkw_style;
            /// <summary>
            /// 颜色
            /// </summary>
            public TextView tv_ckpd_diff_item_ckkw_color;
            /// <summary>
            /// 尺寸
            /// </summary>
            public TextView tv_ckpd_diff_item_ckkw_size;
        };
    }
}
