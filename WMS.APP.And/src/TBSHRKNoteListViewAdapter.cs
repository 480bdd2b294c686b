/*
 * Lists TBSHRKNoteBillIdListInfo bills in a ListView and keeps a checked flag per row. The
 * constructor builds a static list of RKNoteBill flags, one per bill and all false, and
 * GetIsSelected hands out that same list, so ticking a row's CheckBox writes into the flag at that
 * row's index where other code can read it. Because the flag list is static, constructing another
 * adapter replaces it for every caller of GetIsSelected. params1 switches rows between two modes:
 * "0" shows the receiving way and the CheckBox, any other value shows the shipping style and hides
 * the CheckBox.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.TBSHRKNote;

namespace WMS.APP.And
{
    internal class TBSHRKNoteListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Mode string compared with "0" in GetView, where Equals is called on it, so it must not
        /// be null.
        /// </summary>
        private string params1;
        /// <summary>
        /// Public and assigned only in the constructor; the flags are sized from it there.
        /// </summary>
        public List<TBSHRKNoteBillIdListInfo> list;

        //是否选中：
        private static List<RKNoteBill> isSelected;
        public TBSHRKNoteListViewAdapter(Context context, List<TBSHRKNoteBillIdListInfo> list, string params1)
        {
            this.context = context;
            this.params1 = params1;
            // A null list is replaced with an empty one, so Count and the flag loop work with zero
            // rows.
            if (list == null)
            {
                list = new List<TBSHRKNoteBillIdListInfo>();
            }
            this.list = list;

            //初始值为false
            isSelected = new List<RKNoteBill>();
            // Flags are created once here, in list order, so flag i belongs to list[i] only for
            // the items present at construction.
            for (int i = 0; i < list.Count; i++)
            {
                RKNoteBill item = new RKNoteBill();
                item.selected = false;
                isSelected.Add(item);
            }
        }

        public override int Count
        {
            get
            {
                // Uses List.Count directly; the constructor guarantees list is not null.
                return list.Count;
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position converted to a Java object, not the bill.
            return position;
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, not bill identifiers.
            return position;
        }

        /// <summary>
        /// 获取是否选中
        /// </summary>
        /// <returns></returns>
        public static List<RKNoteBill> GetIsSelected()
        {
            // Returns the shared static list itself, so callers see flags set by the CheckBoxes
            // and their own changes show when rows are next bound.
            return isSelected;
        }

        public override global::Android.Views.View GetView(int position, global::Android.Views.View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // No recycled row: inflate one, look up its views once and store the holder in Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.TBSHRKNote_details_item, null);

                holder.tv_shouhuo_tbshrknote_billid = (TextView)convertView.FindViewById(Resource.Id.tv_shouhuo_tbshrknote_billid);
                holder.tv_shouhuo_tbshrknote_qty = (TextView)convertView.FindViewById(Resource.Id.tv_shouhuo_tbshrknote_qty);
                holder.tv_shouhuo_tbshrknote_ckid = (TextView)convertView.FindViewById(Resource.Id.tv_shouhuo_tbshrknote_ckid);
                holder.tv_shouhuo_tbshrknote_vendor = (TextView)convertView.FindViewById(Resource.Id.tv_shouhuo_tbshrknote_vendor);
                holder.tv_shouhuo_tbshrknote_hzid = (TextView)convertView.FindViewById(Resource.Id.tv_shouhuo_tbshrknote_hzid);
                holder.tv_shouhuo_tbshrknote_receivewayorshippingstyle_title = (TextView)convertView.FindViewById(Resource.Id.tv_shouhuo_tbshrknote_receivewayorshippingstyle_title);
                holder.tv_shouhuo_tbshrknote_receivewayorshippingstyle = (TextView)convertView.FindViewById(Resource.Id.tv_shouhuo_tbshrknote_receivewayorshippingstyle);
                holder.tv_shouhuo_tbshrknote_status = (TextView)convertView.FindViewById(Resource.Id.tv_shouhuo_tbshrknote_status);
                holder.tv_shouhuo_tbshrknote_memo = (TextView)convertView.FindViewById(Resource.Id.tv_shouhuo_tbshrknote_memo);
                holder.tv_shouhuo_tbshrknote_syncbillid = (TextView)convertView.FindViewById(Resource.Id.tv_shouhuo_tbshrknote_syncbillid);
                // The CheckBox id differs from the holder field name; it is the row's only
                // non-text view.
                holder.cb_shouhuo_tbshrknote = (CheckBox)convertView.FindViewById(Resource.Id.checkbox_shouhuo_tbshrknote_item);
                holder.cb_shouhuo_tbshrknote.Tag = position;//设置tag，点击时，在tag中添加上position  用作标识
                convertView.Tag = holder;
            }
            else
            {
                holder = ((ViewHolder)convertView.Tag);
                // A recycled row now shows a different position, so its CheckBox tag is moved to
                // it; the change handler reads the index from this tag, not from the position of
                // the call that attached it.
                holder.cb_shouhuo_tbshrknote.Tag = position;
            }

            holder.tv_shouhuo_tbshrknote_billid.Text = list[position].billid;
            // Shown as qtyplan/qtyStock after ConvertString, e.g. 10 planned and 4 stocked give
            // "10/4".
            holder.tv_shouhuo_tbshrknote_qty.Text = $"{list[position].qtyplan.ConvertString()}/{list[position].qtyStock.ConvertString()}";
            holder.tv_shouhuo_tbshrknote_ckid.Text = list[position].ckname;
            holder.tv_shouhuo_tbshrknote_vendor.Text = list[position].vendor;
            holder.tv_shouhuo_tbshrknote_hzid.Text = list[position].hzname;
            // With params1 "0" the label reads as receiving way and the value is receivewayStr;
            // any other value, e.g. "1", gives the logistics company label and shippingStyle.
            holder.tv_shouhuo_tbshrknote_receivewayorshippingstyle_title.Text = params1.Equals("0") ? "收货方式:" : "物流公司:";
            holder.tv_shouhuo_tbshrknote_receivewayorshippingstyle.Text = params1.Equals("0") ? list[position].receivewayStr : list[position].shippingStyle;
            holder.tv_shouhuo_tbshrknote_status.Text = list[position].statusStr;
            holder.tv_shouhuo_tbshrknote_memo.Text = list[position].memo;
            holder.tv_shouhuo_tbshrknote_syncbillid.Text = list[position].syncBillId;

            // Sets the CheckBox from the stored flag before the handler below is attached in this
            // call.
            holder.cb_shouhuo_tbshrknote.Checked = GetIsSelected()[position].selected;
            // Casts the tag back to int to find the flag, so the write goes to the position the
            // view currently shows.
            holder.cb_shouhuo_tbshrknote.CheckedChange += (sender, e) =>
            {
                int index = (int)holder.cb_shouhuo_tbshrknote.Tag;
                GetIsSelected()[index].selected = e.IsChecked;
            };

            holder.cb_shouhuo_tbshrknote.Checked = isSelected[position].selected;
            // The CheckBox is shown only in mode "0"; the flags stay in the list in either mode.
            holder.cb_shouhuo_tbshrknote.Visibility = params1.Equals("0") ? ViewStates.Visible : ViewStates.Gone;
            return convertView;
        }



        /// <summary>
        /// Caches the row's TextViews and CheckBox; derives from Java.Lang.Object so View.Tag can
        /// hold it.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public TextView tv_shouhuo_tbshrknote_billid;
            public TextView tv_shouhuo_tbshrknote_qty;
            public TextView tv_shouhuo_tbshrknote_ckid;
            public TextView tv_shouhuo_tbshrknote_vendor;
            public TextView tv_shouhuo_tbshrknote_hzid;
            public TextView tv_shouhuo_tbshrknote_receivewayorshippingstyle_title;
            public TextView tv_shouhuo_tbshrknote_receivewayorshippingstyle;
            public TextView tv_shouhuo_tbshrknote_status;
            public TextView tv_shouhuo_tbshrknote_memo;
            public TextView tv_shouhuo_tbshrknote_syncbillid;
            public CheckBox cb_shouhuo_tbshrknote;
        }
        /// <summary>
        /// One per bill; selected starts false and follows that row's CheckBox.
        /// </summary>
        public class RKNoteBill
        {
            public bool selected;
        }
    }
}
