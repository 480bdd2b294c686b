/*
 * Binds batch note records to Android list rows and tracks a selection flag for each row in a
 * static list the constructor sizes to the data. GetView recycles rows through a ViewHolder, fills
 * the text fields, and wires the row checkbox to the shared list through the position kept in the
 * checkbox Tag. The mode string chooses between carrier and status text, and it also decides
 * whether the checkbox can be seen. Creating a new adapter resets the selection list that
 * GetIsSelected returns.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient.ShouHuo.TBB2BBatchNote;
using WMS.APP.Core;
using static WMS.APP.And.TBB2BBatchNoteListViewAdapter;

namespace WMS.APP.And
{
    class TBB2BBatchNoteListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// "0" selects the carrier text and hides the checkbox; other values show status and a
        /// visible checkbox. A null value throws in GetView.
        /// </summary>
        private string param1 = string.Empty;
        public List<TBB2BBatchNoteGetDataListInfo> list;

        /// <summary>
        /// One instance is shared by every adapter of this type. Its length comes from the list
        /// given to the most recent constructor, and positions beyond it throw in GetView.
        /// </summary>
        private static List<RKNoteBill> isSelected; // 定义选中项集合
        //定义构造函数
        public TBB2BBatchNoteListViewAdapter(Context context, List<TBB2BBatchNoteGetDataListInfo> list, string param1)
        {
            this.context = context;
            this.param1 = param1;
            // A null list is swapped for an empty one, so Count is 0.
            if (list == null)
            {
                list = new List<TBB2BBatchNoteGetDataListInfo>();
            }
            this.list = list;

            // 实例化选中项集合对象
            isSelected = new List<RKNoteBill>();
            for (int i = 0; i < list.Count; i++) // 遍历数据集合
            {
                // Every row starts unchecked, so index i here matches list[i].
                RKNoteBill rkBill = new RKNoteBill { selected = false };
                isSelected.Add(rkBill); // 将未选中状态添加到选中项集合中
            }
        }

        public override int Count => list.Count;
        /// <summary>
        /// Hands back the position as a Java object; the record itself is reached through list.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public static List<RKNoteBill> GetIsSelected()
        {
            return isSelected;
        }

        /// <summary>
        /// Row inflation and FindViewById happen only when convertView is null; reused rows take
        /// their cached views from the Tag.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                // 给 holder 中的所有属性赋值
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_tbb2bbatchote_listview_item, null);
                holder.tv_shouhuo_tbb2bbatchnote_billid = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatchnote_billid);
                holder.tv_shouhuo_tbb2bbatchnote_syncbillid = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatchnote_syncbillid);
                holder.tv_shouhuo_tbb2bbatchnote_qty = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatchnote_qty);
                holder.tv_shouhuo_tbb2bbatchnote_ckid = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatchnote_ckid);
                holder.tv_shouhuo_tbb2bbatchnote_channal = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatchnote_channal);
                holder.tv_shouhuo_tbb2bbatchnote_hzid = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatchnote_hzid);
                holder.tv_shouhuo_tbb2bbatchnote_statusorshippingtital = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatchnote_statusorshippingtital);
                holder.tv_shouhuo_tbb2bbatchnote_statusorshipping = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatchnote_statusorshipping);
                holder.tv_shouhuo_tbb2bbatchnote_customer = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatchnote_customer);
                holder.tv_shouhuo_tbb2bbatchnote_memo = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatchnote_memo);
                holder.cb_shouhuo_tbb2bbatchnote = convertView.FindViewById<CheckBox>(Resource.Id.cb_shouhuo_tbb2bbatchnote);
                holder.cb_shouhuo_tbb2bbatchnote.Tag = position;
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
                // On reuse, the Tag is updated to the new position so the checkbox writes to the
                // right entry.
                holder.cb_shouhuo_tbb2bbatchnote.Tag = position;
            }

            holder.tv_shouhuo_tbb2bbatchnote_billid.Text = list[position].billid;
            holder.tv_shouhuo_tbb2bbatchnote_syncbillid.Text = list[position].syncBillId;
            // Planned over out quantity, e.g. values rendered as 8 and 3 display "8/3".
            holder.tv_shouhuo_tbb2bbatchnote_qty.Text = string.Format("{0}/{1}", list[position].qtyPlan.ConvertString(), list[position].qtyOut.ConvertString());
            holder.tv_shouhuo_tbb2bbatchnote_ckid.Text = list[position].ckname;
            holder.tv_shouhuo_tbb2bbatchnote_channal.Text = list[position].channelName;
            holder.tv_shouhuo_tbb2bbatchnote_hzid.Text = list[position].hzname;
            // Mode "0" shows the carrier label with shippingStyle; other modes show the status
            // label with statusStr.
            holder.tv_shouhuo_tbb2bbatchnote_statusorshippingtital.Text = param1.Equals("0") ? "承运商:" : "状态:";
            holder.tv_shouhuo_tbb2bbatchnote_statusorshipping.Text = param1.Equals("0") ? list[position].shippingStyle : list[position].statusStr;
            holder.tv_shouhuo_tbb2bbatchnote_customer.Text = list[position].customerName;
            holder.tv_shouhuo_tbb2bbatchnote_memo.Text = list[position].memo;
            holder.cb_shouhuo_tbb2bbatchnote.Checked = GetIsSelected()[position].selected;
            // Attached again on every bind, so recycled checkboxes build up handlers. Each reads
            // the Tag when the event fires, so all of them write the row's current position.
            holder.cb_shouhuo_tbb2bbatchnote.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                int clickPosition = (int)holder.cb_shouhuo_tbb2bbatchnote.Tag;
                GetIsSelected()[clickPosition].selected = e.IsChecked;
            };

            // The value is unchanged from the assignment above, so no change event fires here.
            holder.cb_shouhuo_tbb2bbatchnote.Checked = isSelected[position].selected;
            // The checkbox is visible only outside mode "0", so rows can be picked only in the
            // status view.
            holder.cb_shouhuo_tbb2bbatchnote.Visibility = param1.Equals("0") ? ViewStates.Gone : ViewStates.Visible;
            return convertView;
        }

        /// <summary>
        /// Holds the row's child views for reuse and is stored in the row's Tag, which requires a
        /// Java.Lang.Object.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public TextView tv_shouhuo_tbb2bbatchnote_billid;
            public TextView tv_shouhuo_tbb2bbatchnote_qty;
            public TextView tv_shouhuo_tbb2bbatchnote_ckid;
            public TextView tv_shouhuo_tbb2bbatchnote_channal;
            public TextView tv_shouhuo_tbb2bbatchnote_hzid;
            public TextView tv_shouhuo_tbb2bbatchnote_statusorshippingtital;
            public TextView tv_shouhuo_tbb2bbatchnote_statusorshipping;
            public TextView tv_shouhuo_tbb2bbatchnote_customer;
            public TextView tv_shouhuo_tbb2bbatchnote_memo;
            public TextView tv_shouhuo_tbb2bbatchnote_syncbillid;
            public CheckBox cb_shouhuo_tbb2bbatchnote;
        }
        /// <summary>
        /// Selection flag for one row, read and written by position through GetIsSelected.
        /// </summary>
        public class RKNoteBill
        {
            public bool selected;
        }
    }
}
