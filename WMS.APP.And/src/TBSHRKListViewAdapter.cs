/*
 * Binds receiving bill records to Android list rows using the ViewHolder recycling pattern, with
 * no selection state. The mode string given at construction decides, for every row, which quantity
 * is paired with the plan, which optional rows are visible, and whether take-down or put-away
 * counts are shown. GetView reads the record at the requested position, formats codes and names
 * into bracketed text, and toggles row visibility according to the mode.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.ShouHuo.TBSHRK;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class TBSHRKListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Mode switch compared against "1" and "0". "1" shows out quantity, shipping, vendor and
        /// packing with take-down counts. "0" shows the sync bill row with in quantity and put-away
        /// counts. Any other value hides all four optional rows but still uses the in and put-away
        /// fields. A null value throws in GetView.
        /// </summary>
        private string params1;
        List<TBSHRKBillIdListInfo> list;
        /// <summary>
        /// The list is stored as given with no null check, so a null list makes Count throw when
        /// the list view queries it.
        /// </summary>
        public TBSHRKListViewAdapter(Context context, List<TBSHRKBillIdListInfo> list, string params1)
        {
            this.context = context;
            this.params1 = params1;
            this.list = list;
        }

        public override int Count => list.Count;

        /// <summary>
        /// Returns the position converted to a Java object, not the record.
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
        /// Inflates the row and caches its views only when convertView is null. Otherwise it pulls
        /// the cached ViewHolder from the Tag, then rewrites every field so no text from a previous
        /// record remains.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                // 给 holder 中的所有属性赋值
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_tbshrk_listview_item, null);
           
                holder.tbshrk_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.tbshrk_tv_FBillNo);
                holder.tbshrk_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.tbshrk_tv_InformCount);
                holder.tbshrk_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.tbshrk_tv_Warehouse);
                holder.tbshrk_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.tbshrk_tv_Consignor);
                holder.tbshrk_tv_origbillid = convertView.FindViewById<TextView>(Resource.Id.tbshrk_tv_origbillid);
                holder.tbshrk_tv_syncbillid = convertView.FindViewById<TextView>(Resource.Id.tbshrk_tv_syncbillid);
                holder.tbshrk_tv_shippingstyle = convertView.FindViewById<TextView>(Resource.Id.tbshrk_tv_shippingstyle);
                holder.tbshrk_tv_vonder = convertView.FindViewById<TextView>(Resource.Id.tbshrk_tv_vonder);
                holder.tbshrk_Remarks = convertView.FindViewById<TextView>(Resource.Id.tbshrk_Remarks);
                holder.tbshrk_layout_syncbillid = convertView.FindViewById<LinearLayout>(Resource.Id.tbshrk_layout_syncbillid);
                holder.tbshrk_layout_shippingstyle = convertView.FindViewById<LinearLayout>(Resource.Id.tbshrk_layout_shippingstyle);
                holder.tbshrk_layout_vonder = convertView.FindViewById<LinearLayout>(Resource.Id.tbshrk_layout_vonder);
                holder.layout_tbshrk_qtypacktitle = convertView.FindViewById<LinearLayout>(Resource.Id.layout_tbshrk_qtypacktitle);
                holder.tbshrk_sugqtytitle = convertView.FindViewById<TextView>(Resource.Id.tbshrk_sugqtytitle);
                holder.tbshrk_sugqty = convertView.FindViewById<TextView>(Resource.Id.tbshrk_sugqty);
                holder.tbshrk_qtyloctitle = convertView.FindViewById<TextView>(Resource.Id.tbshrk_qtyloctitle);
                holder.tbshrk_qtyloc = convertView.FindViewById<TextView>(Resource.Id.tbshrk_qtyloc);
                holder.tbshrk_qtypack = convertView.FindViewById<TextView>(Resource.Id.tbshrk_qtypack);



                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.tbshrk_tv_FBillNo.Text = list[position].billid;
            // Plan over done quantity, where done is qtyOut in mode "1" and qtyIn otherwise; for
            // example, values rendered as 20 and 7 give "20/7".
            holder.tbshrk_tv_InformCount.Text = string.Format("{0}/{1}", list[position].qtyPlan.ConvertString(),params1.Equals("1") ? list[position].qtyOut.ConvertString() : list[position].qtyIn.ConvertString());
            // Code in brackets followed by name, e.g. ckid "01" and ckname "Main" give "[01]Main";
            // a null part is formatted as empty text.
            holder.tbshrk_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.tbshrk_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            holder.tbshrk_tv_origbillid.Text = list[position].origBillId.ConvertString();
            holder.tbshrk_tv_syncbillid.Text = list[position].syncBillId.ConvertString();
            holder.tbshrk_tv_shippingstyle.Text = list[position].shippingStyle.ConvertString();
            holder.tbshrk_tv_vonder.Text = string.Format("[{0}]{1}", list[position].provideId, list[position].provideName);
            holder.tbshrk_Remarks.Text = list[position].memo.ConvertString();
            // The sync bill row is shown only in mode "0"; the next three rows are shown only in
            // mode "1", so the two groups never appear together.
            holder.tbshrk_layout_syncbillid.Visibility = params1.Equals("0") ? ViewStates.Visible : ViewStates.Gone;
            holder.tbshrk_layout_shippingstyle.Visibility = params1.Equals("1") ? ViewStates.Visible : ViewStates.Gone;
            holder.tbshrk_layout_vonder.Visibility = params1.Equals("1") ? ViewStates.Visible : ViewStates.Gone;
            holder.layout_tbshrk_qtypacktitle.Visibility = params1.Equals("1") ? ViewStates.Visible : ViewStates.Gone;
            // Mode "1" labels the counts as scheduled/actual take-down and reads the move fields;
            // every other mode labels them as put-away and reads the onto-location fields.
            holder.tbshrk_sugqtytitle.Text = params1.Equals("1") ? "预约下架数:" : "预约上架数:";
            holder.tbshrk_sugqty.Text = params1.Equals("1") ? list[position].qtyMoveLocSug.ConvertString() : list[position].qtyOntoLocSug.ConvertString();
            holder.tbshrk_qtyloctitle.Text = params1.Equals("1") ? "实际下架数:" : "实际上架数:";
            holder.tbshrk_qtyloc.Text = params1.Equals("1") ? list[position].qtyMoveLoc.ConvertString() : list[position].qtyOntoLoc.ConvertString();
            // Set in every mode, but it is seen only when its row is visible, which happens in
            // mode "1".
            holder.tbshrk_qtypack.Text = list[position].qtyPack.ConvertString();
            return convertView;
        }


        /// <summary>
        /// Caches the text views and the LinearLayout rows whose visibility changes by mode, and is
        /// stored in the row's Tag for reuse.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tbshrk_tv_FBillNo;
            public TextView tbshrk_tv_InformCount;
            public TextView tbshrk_tv_Warehouse;
            public TextView tbshrk_tv_Consignor;
            public TextView tbshrk_tv_origbillid;
            public TextView tbshrk_tv_syncbillid;
            public TextView tbshrk_tv_shippingstyle;
            public TextView tbshrk_tv_vonder;
            public TextView tbshrk_Remarks;
            public LinearLayout tbshrk_layout_syncbillid;
            public LinearLayout tbshrk_layout_shippingstyle;
            public LinearLayout tbshrk_layout_vonder;
            public TextView tbshrk_sugqtytitle;
            public TextView tbshrk_sugqty;
            public TextView tbshrk_qtyloctitle;
            public TextView tbshrk_qtyloc;
            public TextView tbshrk_qtypack;
            public LinearLayout layout_tbshrk_qtypacktitle;
        }
    }
}
