/*
 * Binds a list of batch records to Android list rows and keeps a parallel selection flag for each
 * row. The constructor builds a static selection list the same length as the data. GetView fills a
 * recycled row through a ViewHolder, and each row's checkbox writes back into that shared list
 * using the position stored in its own Tag. The mode string passed at construction decides which
 * fields every row shows: carrier and take-down/packing quantities, or status and put-away
 * quantities. Because the selection list is static, building another adapter replaces it for every
 * caller of GetIsSelected.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient.ShouHuo.TBB2BBatch;
using WMS.APP.Core;
using static WMS.APP.And.TBB2BBatchListViewAdapter;

namespace WMS.APP.And
{
    class TBB2BBatchListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Mode switch. "0" picks the carrier/take-down layout and any other non-null value picks
        /// the status/put-away layout. A null value makes GetView throw on Equals.
        /// </summary>
        private string param1 = string.Empty;
        public List<TBB2BBatchGetDataListInfo> list;

        /// <summary>
        /// Shared by all instances and indexed by row position. Its length is fixed when a
        /// constructor runs, so if the data list grows afterwards the lookups in GetView go out of
        /// range.
        /// </summary>
        private static List<RKBill> isSelected; // 定义选中项集合
        //定义构造函数
        public TBB2BBatchListViewAdapter(Context context, List<TBB2BBatchGetDataListInfo> list,string param1)
        {
            this.context = context;
            this.param1 = param1;
            // A null list becomes empty, so Count returns 0 instead of throwing.
            if (list == null)
            {
                list = new List<TBB2BBatchGetDataListInfo>();
            }
            this.list = list;

            // 实例化选中项集合对象
            isSelected = new List<RKBill>();
            for (int i = 0; i < list.Count; i++) // 遍历数据集合
            {
                // One entry per data row, all unchecked, so index i of isSelected pairs with
                // list[i].
                RKBill rkBill = new RKBill { selected = false };
                isSelected.Add(rkBill); // 将未选中状态添加到选中项集合中
            }
        }

        public override int Count => list.Count;
        /// <summary>
        /// Returns the position itself, converted to a Java object, not the record; callers that
        /// want the data read list directly.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        /// <summary>
        /// Static accessor, so other code can read which positions are checked without holding an
        /// adapter instance.
        /// </summary>
        public static List<RKBill> GetIsSelected()
        {
            return isSelected;
        }

        /// <summary>
        /// Reuses convertView when Android passes one back; otherwise it inflates the row layout
        /// once and caches its child views in a ViewHolder stored in the row's Tag.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                // 给 holder 中的所有属性赋值
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_tbb2bbatch_listview_item, null);
                holder.tv_shouhuo_tbb2bbatch_billid = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_billid);
                holder.tv_shouhuo_tbb2bbatch_qty = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_qty);
                holder.tv_shouhuo_tbb2bbatch_ckid = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_ckid);
                holder.tv_shouhuo_tbb2bbatch_channal = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_channal);
                holder.tv_shouhuo_tbb2bbatch_hzid = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_hzid);
                holder.tv_shouhuo_tbb2bbatch_statusorshippingtital = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_statusorshippingtital);
                holder.tv_shouhuo_tbb2bbatch_statusorshipping = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_statusorshipping);
                holder.tv_shouhuo_tbb2bbatch_customer = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_customer);
                holder.tv_shouhuo_tbb2bbatch_memo = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_memo);
                holder.tv_shouhuo_tbb2bbatch_syncbillid = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_syncbillid);
                holder.tv_shouhuo_tbb2bbatch_yuyueqtytitle = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_yuyueqtytitle);
                holder.tv_shouhuo_tbb2bbatch_yuyueqty = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_yuyueqty);
                holder.tv_shouhuo_tbb2bbatch_locqtytitle = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_locqtytitle);
                holder.tv_shouhuo_tbb2bbatch_locqty = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_locqty);
                holder.tv_shouhuo_tbb2bbatch_packqtytitle = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_packqtytitle);
                holder.tv_shouhuo_tbb2bbatch_packqty = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_tbb2bbatch_packqty);
                holder.cb_shouhuo_tbb2bbatch = convertView.FindViewById<CheckBox>(Resource.Id.cb_shouhuo_tbb2bbatch);
                // The checkbox Tag stores the position currently bound to the row. It is also
                // refreshed on reuse below, so the change handler targets the current record in
                // both branches.
                holder.cb_shouhuo_tbb2bbatch.Tag = position;

                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
                holder.cb_shouhuo_tbb2bbatch.Tag = position;
            }

            holder.tv_shouhuo_tbb2bbatch_billid.Text = list[position].billid;
            // Shows planned over out quantity; for example, values rendered by ConvertString as 12
            // and 5 give "12/5".
            holder.tv_shouhuo_tbb2bbatch_qty.Text = string.Format("{0}/{1}", list[position].qtyPlan.ConvertString(), list[position].qtyOut.ConvertString());
            holder.tv_shouhuo_tbb2bbatch_ckid.Text = list[position].ckname;
            holder.tv_shouhuo_tbb2bbatch_channal.Text = list[position].channelName;
            holder.tv_shouhuo_tbb2bbatch_hzid.Text = list[position].hzname;
            holder.tv_shouhuo_tbb2bbatch_syncbillid.Text = list[position].syncBillId;
            // In mode "0" the label reads carrier and the value is shippingStyle; otherwise the
            // label reads status and the value is statusStr.
            holder.tv_shouhuo_tbb2bbatch_statusorshippingtital.Text = param1.Equals("0") ? "承    运    商:" : "状            态:";
            holder.tv_shouhuo_tbb2bbatch_statusorshipping.Text = param1.Equals("0") ? list[position].shippingStyle : list[position].statusStr;
            holder.tv_shouhuo_tbb2bbatch_customer.Text = list[position].customerName;
            holder.tv_shouhuo_tbb2bbatch_memo.Text = list[position].memo;
            // Mode "0" shows scheduled and actual take-down counts plus the packed count; any
            // other mode shows scheduled and actual put-away counts.
            if (param1.Equals("0"))
            {
                holder.tv_shouhuo_tbb2bbatch_yuyueqtytitle.Text = "预约下架数:";
                holder.tv_shouhuo_tbb2bbatch_yuyueqty.Text = list[position].qtyMoveLocSug.ConvertString();
                holder.tv_shouhuo_tbb2bbatch_locqtytitle.Text = "实际下架数:";
                holder.tv_shouhuo_tbb2bbatch_locqty.Text = list[position].qtyMoveLoc.ConvertString();
                holder.tv_shouhuo_tbb2bbatch_packqtytitle.Text = "装    箱    数:";
                holder.tv_shouhuo_tbb2bbatch_packqty.Text = list[position].qtyPack.ConvertString();
            }
            else
            {
                holder.tv_shouhuo_tbb2bbatch_yuyueqtytitle.Text = "预约上架数:";
                holder.tv_shouhuo_tbb2bbatch_yuyueqty.Text = list[position].qtyOnToLocSug.ConvertString();
                holder.tv_shouhuo_tbb2bbatch_locqtytitle.Text = "实际上架数:";
                holder.tv_shouhuo_tbb2bbatch_locqty.Text = list[position].qtyOnToLoc.ConvertString();
                // The packed count has no counterpart outside mode "0", so both its label and
                // value are set empty.
                holder.tv_shouhuo_tbb2bbatch_packqtytitle.Text = string.Empty;
                holder.tv_shouhuo_tbb2bbatch_packqty.Text = string.Empty;
            }

            // Restores the stored state before this bind's handler is attached.
            holder.cb_shouhuo_tbb2bbatch.Checked = GetIsSelected()[position].selected;
            // A new handler is added on every bind, so a recycled checkbox carries several. Each
            // one reads the Tag when the event fires instead of capturing position, so all of them
            // update the entry for the row's current position.
            holder.cb_shouhuo_tbb2bbatch.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                int clickPosition = (int)holder.cb_shouhuo_tbb2bbatch.Tag;
                GetIsSelected()[clickPosition].selected = e.IsChecked;
            };

            // Sets the same stored state again, now with handlers attached; an unchanged value
            // raises no CheckedChange event.
            holder.cb_shouhuo_tbb2bbatch.Checked = isSelected[position].selected;
            // The checkbox is hidden in every row of this adapter, while its state is still kept
            // in isSelected.
            holder.cb_shouhuo_tbb2bbatch.Visibility = ViewStates.Gone;

            return convertView;
        }

        /// <summary>
        /// Caches a row's child views so FindViewById runs only when the row is first inflated. It
        /// derives from Java.Lang.Object so it can be stored in a View's Tag.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public TextView tv_shouhuo_tbb2bbatch_billid;
            public TextView tv_shouhuo_tbb2bbatch_qty;
            public TextView tv_shouhuo_tbb2bbatch_ckid;
            public TextView tv_shouhuo_tbb2bbatch_channal;
            public TextView tv_shouhuo_tbb2bbatch_hzid;
            public TextView tv_shouhuo_tbb2bbatch_statusorshippingtital;
            public TextView tv_shouhuo_tbb2bbatch_statusorshipping;
            public TextView tv_shouhuo_tbb2bbatch_customer;
            public TextView tv_shouhuo_tbb2bbatch_memo;
            public TextView tv_shouhuo_tbb2bbatch_syncbillid;
            public TextView tv_shouhuo_tbb2bbatch_yuyueqtytitle;
            public TextView tv_shouhuo_tbb2bbatch_yuyueqty;
            public TextView tv_shouhuo_tbb2bbatch_locqtytitle;
            public TextView tv_shouhuo_tbb2bbatch_locqty;
            public TextView tv_shouhuo_tbb2bbatch_packqtytitle;
            public TextView tv_shouhuo_tbb2bbatch_packqty;
            public CheckBox cb_shouhuo_tbb2bbatch;
        }

        /// <summary>
        /// Per-row selection flag. Entries are created unchecked in the constructor and changed by
        /// the checkbox handler in GetView.
        /// </summary>
        public class RKBill
        {
            public bool selected;
        }
    }
}
