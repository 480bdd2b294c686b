/*
 * Displays KwSkuKc stock rows in a list view, one item_ckpsklist row per entry, showing SKU,
 * colour/size name, quantity and style name. GetView inflates a row and looks up its four
 * TextViews only when no recycled view is passed in, keeping them in a ViewHolder on the row's
 * Tag. It then assigns the entry's fields straight to the views with no formatting or conversion.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient;
using WMS.App.ApiClient.KuNei.CKPD;

namespace WMS.APP.And.Adapter.kunei
{
    class CKPDSkuKcListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Public and held by reference, so a caller can replace or edit it, and the next Count or
        /// GetView call sees the change.
        /// </summary>
        public List<KwSkuKc> list;
        public CKPDSkuKcListViewAdapter(Context context, List<KwSkuKc> list)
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
            // Returns the position itself, converted to a Java object, not the KwSkuKc entry.
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // Only a new row is inflated. A recycled row brings its holder back through Tag.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_ckpsklist, null);

                viewHolder.tv_ckpd_sku = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_sku);
                viewHolder.tv_ckpd_clrsize = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_clrsize);
                viewHolder.tv_ckpd_qty = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_qty);
                viewHolder.tv_ckpd_style = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_style);

                // Keeping the holder on Tag is what lets the else branch skip FindViewById.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // Every view is rewritten on each call because recycled rows still carry an earlier
            // entry's text.
            viewHolder.tv_ckpd_sku.Text = list[position].sku;
            viewHolder.tv_ckpd_clrsize.Text = list[position].ClrSizeName;
            // Qty is assigned to Text as it is, with no ConvertString step.
            viewHolder.tv_ckpd_qty.Text = list[position].Qty;
            viewHolder.tv_ckpd_style.Text = list[position].StyleName;
            return convertView;
        }

        /// <summary>
        /// Must be a Java.Lang.Object to be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_ckpd_sku { get; set; }
            public TextView tv_ckpd_qty { get; set; }
            public TextView tv_ckpd_clrsize { get; set; }
            public TextView tv_ckpd_style { get; set; }
        }
    }
}
