/*
 * Lists KNLHBillListInfo bills in a list view, one item_knlh row per bill, showing bill id, type,
 * ckname, total, creator and create date. The list view asks Count for the number of rows and
 * calls GetView per visible position. GetView reuses a recycled row when offered, taking its
 * cached TextViews from Tag, or inflates a new one and caches them. The fields are then rebound
 * from the bill at that position. Only total is converted through ConvertString, and the other
 * values are strings assigned as they are.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient;
using WMS.App.ApiClient.KuNei.KNLH;
using WMS.APP.Core;

namespace WMS.APP.And.Adapter.kunei
{
    class KNLHListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// 单据列表
        /// </summary>
        public List<KNLHBillListInfo> list;
        /// <summary>
        /// Keeps the caller's list reference, so the public list field and the caller's list are
        /// one object.
        /// </summary>
        public KNLHListViewAdapter(Context context, List<KNLHBillListInfo> list)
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
            // Returns the position number rather than the bill.
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // With no recycled view, a row is inflated and its six TextViews are found once.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_knlh, null);
                viewHolder.tv_knlh_billid = convertView.FindViewById<TextView>(Resource.Id.tv_knlh_billid);
                viewHolder.tv_knlh_type = convertView.FindViewById<TextView>(Resource.Id.tv_knlh_type);
                viewHolder.tv_knlh_ckid = convertView.FindViewById<TextView>(Resource.Id.tv_knlh_ckid);
                viewHolder.tv_knlh_total = convertView.FindViewById<TextView>(Resource.Id.tv_knlh_total);
                viewHolder.tv_knlh_createEmp = convertView.FindViewById<TextView>(Resource.Id.tv_knlh_createEmp);
                viewHolder.tv_knlh_createDate = convertView.FindViewById<TextView>(Resource.Id.tv_knlh_createDate);

                // The holder on Tag lets later reuse of this row skip the lookups.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // Every field is reassigned per call because a recycled row may still show another
            // bill.
            viewHolder.tv_knlh_billid.Text = list[position].billid;
            viewHolder.tv_knlh_type.Text = list[position].type;
            // The view with the ckid id receives the bill's ckname value, not an id.
            viewHolder.tv_knlh_ckid.Text = list[position].ckname;
            // total is the only field passed through ConvertString, and it is called with no
            // argument.
            viewHolder.tv_knlh_total.Text = list[position].total.ConvertString();
            viewHolder.tv_knlh_createEmp.Text = list[position].createEmp;
            viewHolder.tv_knlh_createDate.Text = list[position].createDate;
            return convertView;
        }

        /// <summary>
        /// Subclasses Java.Lang.Object so an instance can live in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_knlh_billid { get; set; }
            public TextView tv_knlh_type { get; set; }
            public TextView tv_knlh_ckid { get; set; }
            public TextView tv_knlh_total { get; set; }
            public TextView tv_knlh_createEmp { get; set; }
            public TextView tv_knlh_createDate { get; set; }
        }
    }
}
