/*
 * Renders replenishment query results (KNBHDoSearchQHInfo) as know_dosearchqhinfo_item rows whose
 * texts carry their own Chinese labels. Each row shows the SKU, target location, batch and a set
 * of stock figures. It also shows the product name, colour and size, obtained by passing the SKU
 * to ArchiveUtil.GetStyleClrSize, with the colour and size labels taken from
 * FzSpSpecsContext.Spec1 and Spec2. Views are recycled through a ViewHolder kept in each row's
 * Tag, and every text is rewritten on each bind.
 */
namespace WMS.APP.And
{
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using Java.Lang;
    using System.Collections.Generic;
    using System.Linq;
    using WMS.App.ApiClient.KuNei.KNBH;
    using WMS.APP.Core;

    public class KNBHDoSearchQHInfoViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Held by reference, so Count and GetView reflect the list's contents at the time they are
        /// called.
        /// </summary>
        private List<KNBHDoSearchQHInfo> list;

        public KNBHDoSearchQHInfoViewAdapter(Context context, List<KNBHDoSearchQHInfo> list)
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

        public override Object GetItem(int position)
        {
            // Returns the position rather than the record.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewholder = null;
            // A fresh row is inflated and its twelve TextViews are cached in the holder; a
            // recycled row reuses the holder from Tag.
            if (convertView == null)
            {
                viewholder = new ViewHolder();
                LayoutInflater inflater = LayoutInflater.From(context);
                convertView = inflater.Inflate(Resource.Layout.know_dosearchqhinfo_item, null);
                viewholder.knbh_dosearchqhinfo_sku = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_sku);
                viewholder.knbh_dosearchqhinfo_destwhloc = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_destwhloc);
                viewholder.knbh_dosearchqhinfo_batchcode = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_batchcode);
                viewholder.knbh_dosearchqhinfo_qtyqh = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_qtyqh);
                viewholder.knbh_dosearchqhinfo_qty = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_qty);
                viewholder.knbh_dosearchqhinfo_qtyvalid = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_qtyvalid);
                viewholder.knbh_dosearchqhinfo_qtyreplenishin = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_qtyreplenishin);
                viewholder.knbh_dosearchqhinfo_stockmin = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_stockmin);
                viewholder.knbh_dosearchqhinfo_stockmax = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_stockmax);
                viewholder.knbh_dosearchqhinfo_stylename = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_stylename);
                viewholder.knbh_dosearchqhinfo_clr = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_clr);
                viewholder.knbh_dosearchqhinfo_size = convertView.FindViewById<TextView>(Resource.Id.knbh_dosearchqhinfo_size);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = convertView.Tag as ViewHolder;
            }


            // Two-character labels such as 条码 (barcode) and 批次 (batch) are padded with leading
            // spaces toward the width of four-character labels such as 目标库位 (target location).
            viewholder.knbh_dosearchqhinfo_sku.Text = "        条码:" + list[position].sku;
            viewholder.knbh_dosearchqhinfo_destwhloc.Text = "目标库位:" + list[position].destWhLoc;
            // 需补货数 is the quantity to replenish; the + concatenation uses qtyBuHuo's default
            // string form.
            viewholder.knbh_dosearchqhinfo_qtyqh.Text = "需补货数:" + list[position].qtyBuHuo;
            viewholder.knbh_dosearchqhinfo_batchcode.Text = "        批次:" + list[position].batchCode;
            // The stock figures are labelled in order: stock on hand, available, being
            // replenished, minimum stock and maximum stock.
            viewholder.knbh_dosearchqhinfo_qty.Text = string.Format("库存数:{0}", list[position].qty);
            viewholder.knbh_dosearchqhinfo_qtyvalid.Text = string.Format("可用数:{0}", list[position].qtyValid);
            viewholder.knbh_dosearchqhinfo_qtyreplenishin.Text = string.Format("补货中数:{0}", list[position].qtyReplenishIn);
            viewholder.knbh_dosearchqhinfo_stockmin.Text = string.Format("最小库存:{0}", list[position].stockMin);
            viewholder.knbh_dosearchqhinfo_stockmax.Text = string.Format("最大库存:{0}", list[position].stockMax);
            // The lookup runs on every bind, so scrolling repeats it for each row shown.
            SkuData skudata = ArchiveUtil.GetStyleClrSize(list[position].sku);
            viewholder.knbh_dosearchqhinfo_stylename.Text = string.Format("        品名:{0}", skudata.StyleName);
            // The format arguments are swapped so that index 1, the spec label, comes first; for
            // example, Spec1 "Colour" with ClrName "Red" gives "        Colour:Red".
            viewholder.knbh_dosearchqhinfo_clr.Text = string.Format("        {1}:{0}", skudata.ClrName, FzSpSpecsContext.Spec1);
            viewholder.knbh_dosearchqhinfo_size.Text = string.Format("        {1}:{0}", skudata.SizeName, FzSpSpecsContext.Spec2);
            return convertView;
        }

        /// <summary>
        /// Java.Lang.Object base so the holder can be stored in View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView knbh_dosearchqhinfo_sku;
            public TextView knbh_dosearchqhinfo_destwhloc;
            public TextView knbh_dosearchqhinfo_qtyqh;
            public TextView knbh_dosearchqhinfo_batchcode;
            public TextView knbh_dosearchqhinfo_qty;
            public TextView knbh_dosearchqhinfo_qtyvalid;
            public TextView knbh_dosearchqhinfo_qtyreplenishin;
            public TextView knbh_dosearchqhinfo_stockmin;
            public TextView knbh_dosearchqhinfo_stockmax;
            public TextView knbh_dosearchqhinfo_stylename;
            public TextView knbh_dosearchqhinfo_clr;
            public TextView knbh_dosearchqhinfo_size;
        };
    }
}
