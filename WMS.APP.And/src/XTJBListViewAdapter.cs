/*
 * Shows one case code per row in item_kunei_xtjb list rows, taken from the casecode of each
 * CaseCodeInfo in the caller's list. GetView inflates a row only when no recycled view is given,
 * and keeps the row's single TextView in a ViewHolder on its Tag.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;

namespace WMS.APP.And
{
    class XTJBListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Public and held by reference, so changes made by callers are read on the next Count or
        /// GetView call.
        /// </summary>
        public List<WMS.App.ApiClient.KuNei.ZTXJ.CaseCodeInfo> list;
        public XTJBListViewAdapter(Context context, List<WMS.App.ApiClient.KuNei.ZTXJ.CaseCodeInfo> list)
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

        /// <summary>
        /// Returns the position boxed as a Java object, not the CaseCodeInfo at that position.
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
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_kunei_xtjb, null);//加载布局
                holder.tv_kunei_xtjb_casecode = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_xtjb_casecode);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // Overwritten on every call, since a recycled row still shows the previous case code.
            holder.tv_kunei_xtjb_casecode.Text = list[position].casecode;
            return convertView;
        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_kunei_xtjb_casecode;
        }
    }
}
