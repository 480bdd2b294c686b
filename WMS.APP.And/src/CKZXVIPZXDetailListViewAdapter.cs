/*
 * Lists CKZXShowZXDiffInfo entries, one SKU per row of item_vipzxdetail_listview. GetView follows
 * the ViewHolder recycling pattern: it looks up views only for a newly inflated row, stores them
 * on Tag, and rebinds every field on each call. Sku, quantities and caseCode come from the entry
 * itself. Style, Clr and Size codes and names come from ArchiveUtil.GetStyleClrSize, looked up by
 * sku.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ChuKu;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class CKZXVIPZXDetailListViewAdapter : BaseAdapter
    {
        Context context;
        private List<CKZXShowZXDiffInfo> list;

        public CKZXVIPZXDetailListViewAdapter(Context context, List<CKZXShowZXDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        /// <summary>
        /// Enumerable.Count over the list; it throws if the list is null.
        /// </summary>
        public override int Count { get { return list.Count(); } }

        /// <summary>
        /// Returns the position, converted to a Java object, not the entry.
        /// </summary>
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
            ViewHolder viewHolder = null;
            // Only a new row is inflated and searched; a recycled row reuses its holder from Tag.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_vipzxdetail_listview, null);
                viewHolder.chuku_ckzx_zxdetail_sku = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_sku);
                viewHolder.chuku_ckzx_zxdetail_qtypick = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_qtypick);
                viewHolder.chuku_ckzx_zxdetail_casecode = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_casecode);
                viewHolder.chuku_ckzx_zxdetail_style = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_style);
                viewHolder.chuku_ckzx_zxdetail_clr = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_clr);
                viewHolder.chuku_ckzx_zxdetail_size = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_zxdetail_size);
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            viewHolder.chuku_ckzx_zxdetail_sku.Text = list[position].sku;
            // Shows "Qtyloc/QtyCase". With Qtyloc 4 and QtyCase 12, the text is "4/12".
            viewHolder.chuku_ckzx_zxdetail_qtypick.Text = string.Format("{0}/{1}", list[position].Qtyloc, list[position].QtyCase);
            // The single-placeholder Format turns caseCode into text, giving an empty string for
            // null.
            viewHolder.chuku_ckzx_zxdetail_casecode.Text = string.Format("{0}", list[position].caseCode);
            // This lookup is repeated every time a row is bound, including when recycled rows are
            // rebound during scrolling.
            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);
            // Each line reads "[code]name". For instance, Clr "01" with ClrName "Red" gives
            // "[01]Red".
            viewHolder.chuku_ckzx_zxdetail_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            viewHolder.chuku_ckzx_zxdetail_clr.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            viewHolder.chuku_ckzx_zxdetail_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            return convertView;
        }

        /// <summary>
        /// Holds the six TextViews of a row; derives from Java.Lang.Object so that it can be kept
        /// in View.Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView chuku_ckzx_zxdetail_sku;
            public TextView chuku_ckzx_zxdetail_qtypick;
            public TextView chuku_ckzx_zxdetail_casecode;
            public TextView chuku_ckzx_zxdetail_style;
            public TextView chuku_ckzx_zxdetail_clr;
            public TextView chuku_ckzx_zxdetail_size;
        }
    }
}
