/*
 * Lists PDDBillListInfo count bills in a list view, one item_ckp row per bill, showing bill id,
 * type, remark, stock quantity, counted quantity and counting way. A new row is inflated and its
 * six TextViews are cached on Tag only when the list gives no recycled view. Every field is then
 * rebound from the bill at that position. The two quantities pass through ConvertString, and
 * pandWay is mapped to one of two labels.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient;
using WMS.App.ApiClient.KuNei.PDD;
using WMS.APP.Core;

namespace WMS.APP.And.Adapter.kunei
{
    class PDDListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// 单据列表
        /// </summary>
        public List<PDDBillListInfo> list;
        /// <summary>
        /// Holds the caller's list reference; the list field is public, so callers may read or swap
        /// it.
        /// </summary>
        public PDDListViewAdapter(Context context, List<PDDBillListInfo> list)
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
            // Returns the position value, not the bill object.
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // Only a fresh row needs inflation and FindViewById. A recycled one already carries
            // its holder.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_ckpp, null);
                viewHolder.tv_pdd_billid = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_billid);
                viewHolder.tv_pdd_type = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_type);
                viewHolder.tv_pdd_remark = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_remark);
                viewHolder.tv_pdd_stockqty = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_stockqty);
                viewHolder.tv_pdd_pandqty = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_pandqty);
                viewHolder.tv_pdd_pandWay = convertView.FindViewById<TextView>(Resource.Id.tv_pdd_pandWay);

                // Stored on Tag so the else branch can recover the cached views.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // All six fields are reset on every bind so that a reused row does not keep stale
            // text.
            viewHolder.tv_pdd_billid.Text = list[position].billid;
            viewHolder.tv_pdd_type.Text = list[position].type;
            viewHolder.tv_pdd_remark.Text = list[position].remark;
            // stockQty and pandQty are turned into text by ConvertString before display.
            viewHolder.tv_pdd_stockqty.Text = list[position].stockQty.ConvertString();
            viewHolder.tv_pdd_pandqty.Text = list[position].pandQty.ConvertString();
            // pandWay 0 gives "盲盘". Every other value, such as 1, gives "明盘".
            viewHolder.tv_pdd_pandWay.Text = list[position].pandWay == 0 ? "盲盘" : "明盘";
            return convertView;
        }

        /// <summary>
        /// A Java.Lang.Object subclass, as required to assign it to View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_pdd_billid { get; set; }
            public TextView tv_pdd_type { get; set; }
            public TextView tv_pdd_remark { get; set; }
            public TextView tv_pdd_stockqty { get; set; }
            public TextView tv_pdd_pandqty { get; set; }
            public TextView tv_pdd_pandWay { get; set; }
        }
    }
}
