/*
 * Lists TaskCenterBillIdInfo bills in item_task_center rows, each with a checkbox, and returns the
 * bills the user ticked. The constructor fills a position-to-checked map with false for every
 * bill. GetView sets each checkbox from that map and registers a handler that writes changes back
 * under the position held in the checkbox Tag. GetIsSelected then walks the map in position order
 * to collect the ticked bills. The map is static, so building a new adapter resets it for every
 * instance.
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
using WMS.APP.Core.Utils;
using WMS.App.ApiClient;
using static WMS.App.ApiClient.TaskCenterDataEntity;

namespace WMS.APP.And
{
    class TaskCenterListViewAdapter : BaseAdapter
    {
        Context context;
        public List<TaskCenterBillIdInfo> list;
        bool isReceived;

        /// <summary>
        /// Keys are row positions and values are the ticked state. Being static, it is replaced for
        /// all instances whenever any adapter is constructed.
        /// </summary>
        static Dictionary<int, bool> listBool;
        /// <summary>
        /// Walks keys 0 to Count-1 in order, so it relies on the map holding exactly those keys, as
        /// the constructor seeds them. For example, {0:false, 1:true, 2:true} returns list[1] and
        /// list[2], in that order.
        /// </summary>
        public List<TaskCenterBillIdInfo> GetIsSelected()
        {
            List<TaskCenterBillIdInfo> newList = new List<TaskCenterBillIdInfo>();
            for (int i = 0; i < listBool.Count; i++)
            {
                if (listBool[i])
                {
                    newList.Add(list[i]);
                }
            }
            return newList;
        }

        /// <summary>
        /// Evaluated once, when the adapter is constructed. ToUpper lets tops or Tops match as
        /// well. When true, the sync bill id row replaces the original bill id row.
        /// </summary>
        bool isTOPS = ParamUtil.CustomerId.ToUpper() == "TOPS";

        public TaskCenterListViewAdapter(Context context, List<TaskCenterBillIdInfo> list, bool IsReceived)
        {
            this.context = context;
            // A null list becomes an empty one, so Count returns 0 and no rows are drawn instead
            // of an exception being thrown.
            if (list == null)
            {
                list = new List<TaskCenterBillIdInfo>();
            }
            this.list = list;

            listBool = new Dictionary<int, bool>();
            for (int i = 0; i < list.Count; i++)
            {
                listBool.Add(i, false);
            }
            // When false, every checkbox is hidden in GetView, so the user cannot tick any row.
            this.isReceived = IsReceived;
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
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_task_center, null);//加载布局
                holder.tv_task_center_billid = convertView.FindViewById<TextView>(Resource.Id.tv_task_center_billid);
                holder.tv_task_center_taskTypeName = convertView.FindViewById<TextView>(Resource.Id.tv_task_center_taskTypeName);
                holder.tv_task_center_origBillId = convertView.FindViewById<TextView>(Resource.Id.tv_task_center_origBillId);
                holder.tv_task_center_billIdTime = convertView.FindViewById<TextView>(Resource.Id.tv_task_center_billIdTime);
                holder.tv_task_center_ck = convertView.FindViewById<TextView>(Resource.Id.tv_task_center_ck);
                holder.tv_task_center_hz = convertView.FindViewById<TextView>(Resource.Id.tv_task_center_hz);
                holder.cb_task_center = convertView.FindViewById<CheckBox>(Resource.Id.cb_task_center);
                holder.layout_task_center_origBillId = convertView.FindViewById<LinearLayout>(Resource.Id.layout_task_center_origBillId);
                holder.layout_task_center_syncBillId = convertView.FindViewById<LinearLayout>(Resource.Id.layout_task_center_syncBillId);
                holder.tv_task_center_syncBillId = convertView.FindViewById<TextView>(Resource.Id.tv_task_center_syncBillId);

                // The checkbox Tag carries the row's current position. The change handler reads
                // Tag rather than a captured index, so ticks are recorded against the record the
                // row shows now.
                holder.cb_task_center.Tag = position;
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
                // Reset on reuse before Checked is assigned below, so any handler the assignment
                // fires sees the new position rather than the row's old one.
                holder.cb_task_center.Tag = position;
            }
            holder.tv_task_center_billid.Text = list[position].billId.ConvertString("");
            string taskTypeName = list[position].TaskTypeName.ConvertString("");
            holder.tv_task_center_taskTypeName.Text = taskTypeName;
            holder.tv_task_center_origBillId.Text = list[position].origBillId.ConvertString("");
            holder.tv_task_center_billIdTime.Text = list[position].billIdTime.ConvertString("");
            holder.tv_task_center_ck.Text = list[position].ckname.ConvertString("");
            holder.tv_task_center_hz.Text = list[position].hzname.ConvertString("");
            // Exactly one of the two bill id rows is visible, chosen by isTOPS.
            holder.layout_task_center_origBillId.Visibility = isTOPS ? ViewStates.Gone : ViewStates.Visible;
            holder.layout_task_center_syncBillId.Visibility = isTOPS ? ViewStates.Visible : ViewStates.Gone;
            holder.tv_task_center_syncBillId.Text = list[position].SyncBillId.ConvertString("");

            // Writes the new state under the position read from Tag, adding the key when it is
            // missing rather than throwing.
            holder.cb_task_center.CheckedChange += (object sender, CompoundButton.CheckedChangeEventArgs e) =>
            {
                int pos = (int)holder.cb_task_center.Tag;
                if (listBool.ContainsKey(pos))
                {
                    listBool[pos] = e.IsChecked;
                }
                else
                {
                    listBool.Add(pos, e.IsChecked);
                }
            };
            // Reading listBool[position] needs a key for this position, which the constructor
            // seeds only for items present at that time. If this assignment changes the state, the
            // handler fires and writes the same value back under the current position.
            holder.cb_task_center.Checked = listBool[position];
            // Only ever hides the checkbox. When isReceived is true, its visibility is left as the
            // layout file declares it.
            if (!isReceived)
            {
                holder.cb_task_center.Visibility = ViewStates.Gone;
            }
            return convertView;
        }

        /// <summary>
        /// Caches the row's child views on convertView.Tag; it is a Java.Lang.Object so it can be
        /// stored there.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_task_center_billid;
            public TextView tv_task_center_taskTypeName;
            public TextView tv_task_center_origBillId;
            public TextView tv_task_center_billIdTime;
            public TextView tv_task_center_ck;
            public TextView tv_task_center_hz;
            public TextView tv_task_center_syncBillId;
            public CheckBox cb_task_center;
            public LinearLayout layout_task_center_origBillId;
            public LinearLayout layout_task_center_syncBillId;
        }
    }
}
