/*
 * Binds a list of B2CTHJJDoScanByKDBillIdResponse records to rows of the Item_B2CTHJJ_list layout,
 * one row per element, in list order. GetView inflates a row only when the list view offers no
 * view to recycle, and keeps that row's three TextViews in a ViewHolder on the view's Tag. It then
 * fills them from the record at the requested position.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient.ShouHuo.THJJ;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class B2CTHJJListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Used as passed in, by reference. Count and GetView index it directly, so it must not be
        /// null.
        /// </summary>
        private List<B2CTHJJDoScanByKDBillIdResponse> list;

        public B2CTHJJListViewAdapter(Context context, List<B2CTHJJDoScanByKDBillIdResponse> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count => list.Count;

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the boxed position rather than the record, so callers that want the record
            // index list themselves.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.Item_B2CTHJJ_list, null);
                holder.b2cthjj_tv_kdbillid = convertView.FindViewById<TextView>(Resource.Id.b2cthjj_tv_kdbillid);
                holder.b2cthjj_tv_qtyplan = convertView.FindViewById<TextView>(Resource.Id.b2cthjj_tv_qtyplan);
                holder.b2cthjj_tv_flag = convertView.FindViewById<TextView>(Resource.Id.b2cthjj_tv_flag);

                // The holder on the Tag lets the else branch skip the FindViewById lookups when
                // this view is recycled for another row.
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // All three fields are rewritten on every call, because a recycled view still shows
            // the values of the row it last displayed.
            holder.b2cthjj_tv_kdbillid.Text = ObjectExtensions.ConvertString(list[position].kdBillId, "");
            holder.b2cthjj_tv_qtyplan.Text = string.Format("通知数：{0}", ObjectExtensions.ConvertString(list[position].qtyPlan, ""));
            holder.b2cthjj_tv_flag.Text = string.Format("申请退货：{0}", ObjectExtensions.ConvertString(list[position].status, ""));

            return convertView;
        }

        /// <summary>
        /// 适配器中经常会调用findViewById几个函数，比较消耗系统资源，
        /// 所以这里创建一个ViewHolder类，用来把需要findViewById的变量都放进去。
        /// 实现复用convertView时减少调用 findViewById 几次
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView b2cthjj_tv_kdbillid;
            public TextView b2cthjj_tv_qtyplan;
            public TextView b2cthjj_tv_flag;
        }
    }
}
