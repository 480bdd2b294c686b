/*
 * Binds a list of PickCarUsedListQueryListItem records to an Android list view, one item_xmda row
 * per record. Each row shows the case code, task label, add time and user, bill and wave bill ids,
 * add directory, and the unbind time, user and directory. The list view calls Count to size itself
 * and GetView for each visible row. GetView inflates a row only when no recycled view is offered,
 * caches its TextViews in a ViewHolder kept on the row's Tag, and then rewrites every field from
 * the record at that position.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Widget;
using WMS.App.ApiClient;
using Android.Views;
using WMS.App.ApiClient.ChuHuo;
using WMS.APP.Core;

namespace WMS.APP.And.Adapter
{
    public class PickCarUsedListQueryListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// The caller's list is held by reference, so later additions or removals change what Count
        /// and GetView see on the next redraw.
        /// </summary>
        List<PickCarUsedListQueryListItem> list;
        public PickCarUsedListQueryListViewAdapter(Context context, List<PickCarUsedListQueryListItem> list)
        {
            this.context = context;
            this.list = list;
        }
        /// <summary>
        /// The row count equals the list length, so an empty list shows no rows.
        /// </summary>
        public override int Count
        {
            get
            {
                return list.Count;
            }
        }
        /// <summary>
        /// Returns the position number itself, converted to a Java object, rather than the record
        /// at that position.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }
        /// <summary>
        /// The id is the row position, so ids follow list order rather than record identity.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // A null convertView means the list has no recycled row to offer, so a new row is
            // built and its ten TextView lookups are done once here.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                // The row is inflated with no parent, so the list view sizes the row when it is
                // added.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_xmda, null);
                viewHolder.tv_xmda_casecode = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_casecode);
                viewHolder.tv_xmda_tasklable = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_tasklable);
                viewHolder.tv_xmda_time = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_time);
                viewHolder.tv_xmda_username = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_username);

                viewHolder.tv_xmda_pickBillId = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_pickBillId);
                viewHolder.tv_xmda_wavBillId = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_wavBillId);
                viewHolder.tv_xmda_adddirname = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_adddirname);
                
                viewHolder.tv_xmda_unbindtime = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_unbindtime);
                viewHolder.tv_xmda_unbindusername = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_unbindusername);
                viewHolder.tv_xmda_unbinddirname = convertView.FindViewById<TextView>(Resource.Id.tv_xmda_unbinddirname);
                // Keeping the holder on Tag lets a recycled row skip the FindViewById calls and
                // take the else branch.
                convertView.Tag = viewHolder;
            }
            else
            {
                // Recycled rows were built by this adapter, so their Tag holds the ViewHolder
                // created above.
                viewHolder = convertView.Tag as ViewHolder;
            }



            // Every field is rewritten on each call, because a recycled row still shows whatever
            // record it displayed before.
            viewHolder.tv_xmda_casecode.Text = list[position].CaseCode.ConvertString("");
            // The label code is wrapped in brackets and followed by its name: TaskLable "A1" and
            // TaskLableName "Pick" give "[A1]Pick". The user line below uses the same form.
            viewHolder.tv_xmda_tasklable.Text = "[" + list[position].TaskLable.ConvertString("") + "]"+ list[position].TaskLableName.ConvertString("");

            viewHolder.tv_xmda_time.Text = list[position].AddTime.ConvertString("");
            viewHolder.tv_xmda_username.Text = "[" + list[position].UserId.ConvertString("") + "]" + list[position].UserName.ConvertString("");
            viewHolder.tv_xmda_pickBillId.Text = list[position].BillId.ConvertString("");
            viewHolder.tv_xmda_wavBillId.Text = list[position].WavBillId.ConvertString("");
            viewHolder.tv_xmda_adddirname.Text = list[position].AddDirName.ConvertString("");
            viewHolder.tv_xmda_unbindtime.Text = list[position].UnBindTime.ConvertString("");
            viewHolder.tv_xmda_unbindusername.Text = list[position].UnBindUserName.ConvertString("");
            viewHolder.tv_xmda_unbinddirname.Text = list[position].UnBindDirName.ConvertString("");
            return convertView;

            
        }

        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag only holds Java objects.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_xmda_casecode { get; set; }
            public TextView tv_xmda_tasklable { get; set; }
            public TextView tv_xmda_time { get; set; }
            public TextView tv_xmda_username { get; set; }
            public TextView tv_xmda_pickBillId { get; set; }
            public TextView tv_xmda_wavBillId { get; set; }
            public TextView tv_xmda_adddirname { get; set; }
            public TextView tv_xmda_unbindtime { get; set; }
            public TextView tv_xmda_unbindusername { get; set; }
            public TextView tv_xmda_unbinddirname { get; set; }
        }
    }
}
