/*
 * Holds planned off-shelf records as plain string fields and shows them in a ListView, one row per
 * PlanOffShelves entry. The adapter inflates item_planoffshelves_list only when no row view is
 * offered for reuse and caches its seven TextViews in a ViewHolder on the row's Tag. On every call
 * it copies the entry at the given position into those views, putting a fixed label before
 * warehouse, consignor, source number and remarks.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace WMS.APP.And
{
    /// <summary>
    /// Every value is kept as a string, including both notification counts, so the adapter can
    /// assign them to TextView.Text directly; nothing here checks or parses them.
    /// </summary>
    public class PlanOffShelves
    {


        private string fBillNo;
        private string informCount;
        private string boxInformCount;
        private string warehouse;
        private string consignor;
        private string odd;
        private string remarks;


        public PlanOffShelves(string fBillNo, string informCount, string boxInformCount, string warehouse, string consignor, string odd, string remarks)
        {
            this.fBillNo = fBillNo;
            this.informCount = informCount;
            this.boxInformCount = boxInformCount;
            this.warehouse = warehouse;
            this.consignor = consignor;
            this.odd = odd;
            this.remarks = remarks;
        }

        public string FBillNo { get => fBillNo; set => fBillNo = value; }
        public string InformCount { get => informCount; set => informCount = value; }
        public string BoxInformCount { get => boxInformCount; set => boxInformCount = value; }
        public string Warehouse { get => warehouse; set => warehouse = value; }
        public string Consignor { get => consignor; set => consignor = value; }
        public string Odd { get => odd; set => odd = value; }
        public string Remarks { get => remarks; set => remarks = value; }
    }


    class PlanOffShelvesListViewAdapter : BaseAdapter
    {

        /// <summary>
        /// Caches the row's TextViews; it derives from Java.Lang.Object so it can be stored in
        /// View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView planoffshelves_tv_FBillNo;//计划下架单号
            public TextView planoffshelves_tv_InformCount;//非箱通知量
            public TextView planoffshelves_tv_BoxInformCount;//箱通知量
            public TextView planoffshelves_tv_Warehouse;//仓库
            public TextView planoffshelves_tv_Consignor;//货主
            public TextView planoffshelves_tv_Odd;//原始单据
            public TextView planoffshelves_Remarks;//备注


        }









        private Context context;//上下文
        /// <summary>
        /// The caller's list object is stored as is, so changes the caller makes to it show on
        /// later GetView calls; it must not be null, since Count reads it directly.
        /// </summary>
        private List<PlanOffShelves> list;

        public PlanOffShelvesListViewAdapter(Context context, List<PlanOffShelves> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get { return list.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position, not the PlanOffShelves entry; the row data is only reachable
            // through list.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // A null convertView gets a fresh layout and holder, while a recycled row returns its
            // holder from Tag and has all of its text overwritten below.
            if (convertView == null)
            {
                holder = new ViewHolder();

                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_planoffshelves_list, null);
                holder.planoffshelves_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.planoffshelves_tv_FBillNo);
                holder.planoffshelves_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.planoffshelves_tv_InformCount);
                holder.planoffshelves_tv_BoxInformCount = convertView.FindViewById<TextView>(Resource.Id.planoffshelves_tv_BoxInformCount);
                holder.planoffshelves_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.planoffshelves_tv_Warehouse);
                holder.planoffshelves_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.planoffshelves_tv_Consignor);
                holder.planoffshelves_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.planoffshelves_tv_Odd);
                holder.planoffshelves_Remarks = convertView.FindViewById<TextView>(Resource.Id.planoffshelves_Remarks);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            //position位置的数据bean
            holder.planoffshelves_tv_FBillNo.Text = list[position].FBillNo;
            // Every field is reassigned on each call, recycled rows included, so no text from a
            // previous row stays; the bill number and the two counts are shown with no label.
            holder.planoffshelves_tv_InformCount.Text = list[position].InformCount;
            holder.planoffshelves_tv_BoxInformCount.Text = list[position].BoxInformCount;
            // The label is concatenated with the value, and a null value leaves just the label,
            // e.g. Warehouse null gives "仓库:".
            holder.planoffshelves_tv_Warehouse.Text = "仓库:"+list[position].Warehouse;
            holder.planoffshelves_tv_Consignor.Text = "货主:"+ list[position].Consignor;
            holder.planoffshelves_tv_Odd.Text = "单号:"+list[position].Odd;
            holder.planoffshelves_Remarks.Text = "备注:"+list[position].Remarks;

            return convertView;
        }
    }
}
