/*
 * Lists CKPDBillListInfo bills in a list view, one item_ckppkw row per bill, showing bill id,
 * type, remark and counting way. A row is inflated and its four TextViews are looked up only when
 * the list offers no recycled view. The holder is kept on the row's Tag, and every field is
 * rebound from the bill at that position. Because the list field is public, callers can read or
 * replace it, and Count and GetView always read the current field.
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
    class CKPDListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// 单据列表
        /// </summary>
        public List<CKPDBillListInfo> list;
        /// <summary>
        /// Stores the caller's list by reference rather than copying it.
        /// </summary>
        public CKPDListViewAdapter(Context context, List<CKPDBillListInfo> list)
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
            // Returns the position number, not the bill.
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // Builds a new row and caches its views only when none is recycled.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_ckppkw, null);
                viewHolder.tv_ckpd_billid = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_billid);
                viewHolder.tv_ckpd_type = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_type);
                viewHolder.tv_ckpd_remark = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_remark);
                viewHolder.tv_ckpd_pandWay = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_pandWay);

                // Stored on Tag so a recycled row can skip the lookups in the else branch.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // All four fields are reassigned on every call so a recycled row does not keep a
            // previous bill's text.
            viewHolder.tv_ckpd_billid.Text = list[position].billid;
            viewHolder.tv_ckpd_type.Text = list[position].type;
            viewHolder.tv_ckpd_remark.Text = list[position].remark;
            // A pandWay of 0 shows "盲盘". Any other value, such as 1, shows "明盘".
            viewHolder.tv_ckpd_pandWay.Text = list[position].pandWay == 0 ? "盲盘" : "明盘";
            return convertView;
        }

        /// <summary>
        /// Extends Java.Lang.Object so it can be assigned to View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_ckpd_billid { get; set; }
            public TextView tv_ckpd_type { get; set; }
            public TextView tv_ckpd_remark { get; set; }
            public TextView tv_ckpd_pandWay { get; set; }
        }
    }
}
