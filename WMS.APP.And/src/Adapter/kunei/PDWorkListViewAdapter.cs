/*
 * Lists PDWorkBillListInfo count work bills in a list view, one item_ckpwork row per bill, showing
 * bill id, type, cjName, count status, stock and counted quantities, and counting way. GetView
 * inflates a row only when no recycled view is offered, caches its seven TextViews in a ViewHolder
 * on Tag, and then rebinds all of them from the bill at that position. The status text pandStatus
 * is shown as it is, while the numeric pandWay is mapped to one of two labels.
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
    class PDWorkListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// 单据列表
        /// </summary>
        public List<PDWorkBillListInfo> list;
        /// <summary>
        /// Stores the caller's list reference; the public list field lets callers replace it, and
        /// Count and GetView read whatever it holds at call time.
        /// </summary>
        public PDWorkListViewAdapter(Context context, List<PDWorkBillListInfo> list)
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
            // Returns the position, converted to a Java object, instead of the bill.
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // A null convertView means a row must be built and its views found once.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_ckpwork, null);
                viewHolder.tv_pdwork_billid = convertView.FindViewById<TextView>(Resource.Id.tv_pdwork_billid);
                viewHolder.tv_pdwork_type = convertView.FindViewById<TextView>(Resource.Id.tv_pdwork_type);
                viewHolder.tv_pdwork_cjname = convertView.FindViewById<TextView>(Resource.Id.tv_pdwork_cjname);
                viewHolder.tv_pdwork_pandstatus = convertView.FindViewById<TextView>(Resource.Id.tv_pdwork_pandstatus);
                viewHolder.tv_pdwork_stockqty = convertView.FindViewById<TextView>(Resource.Id.tv_pdwork_stockqty);
                viewHolder.tv_pdwork_pandqty = convertView.FindViewById<TextView>(Resource.Id.tv_pdwork_pandqty);
                viewHolder.tv_pdwork_pandWay = convertView.FindViewById<TextView>(Resource.Id.tv_pdwork_pandWay);

                // The holder on Tag lets recycled rows skip the seven lookups.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // Each call rewrites every field, because a recycled row still shows an earlier bill's
            // values.
            viewHolder.tv_pdwork_billid.Text = list[position].billid;
            viewHolder.tv_pdwork_type.Text = list[position].type;
            viewHolder.tv_pdwork_cjname.Text = list[position].cjName;
            // pandStatus is a ready-made text assigned directly, unlike pandWay, which is mapped
            // below.
            viewHolder.tv_pdwork_pandstatus.Text = list[position].pandStatus;
            // Both quantities go through ConvertString before display.
            viewHolder.tv_pdwork_stockqty.Text = list[position].stockQty.ConvertString();
            viewHolder.tv_pdwork_pandqty.Text = list[position].pandQty.ConvertString();
            // pandWay 0 shows "盲盘". Anything else, for example 1 or 2, shows "明盘".
            viewHolder.tv_pdwork_pandWay.Text = list[position].pandWay == 0 ? "盲盘" : "明盘";
            return convertView;
        }

        /// <summary>
        /// Extends Java.Lang.Object so it can be kept in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_pdwork_billid { get; set; }
            public TextView tv_pdwork_type { get; set; }
            public TextView tv_pdwork_cjname { get; set; }
            public TextView tv_pdwork_pandstatus { get; set; }
            public TextView tv_pdwork_stockqty { get; set; }
            public TextView tv_pdwork_pandqty { get; set; }
            public TextView tv_pdwork_pandWay { get; set; }
        }
    }
}
