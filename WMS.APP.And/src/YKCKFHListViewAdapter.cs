/*
 * Shows a list of YKCKFHGetBillListInfo bills in an Android list view with the ykckfh_list_item
 * layout. GetView inflates a row once, stores a ViewHolder with its seven TextViews in the view's
 * Tag, and on each call fills them from list[position]. The list field is public, so its owner can
 * change or replace the data the adapter draws from.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.ShouHuo.YKSH;
using WMS.APP.Core;
using System.Collections.Generic;

namespace WMS.APP.And
{
    class YKCKFHListViewAdapter : Android.Widget.BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Public and shared by reference with whoever built the adapter; Count reads it on each
        /// call, so edits or a replacement list take effect from the next Count and GetView.
        /// </summary>
        public List<YKCKFHGetBillListInfo> list;

        public YKCKFHListViewAdapter(Context context, List<YKCKFHGetBillListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                return list.Count;//返回list的个数
            }
        }

        /// <summary>
        /// Returns the position boxed as a Java.Lang.Object rather than the bill, so click handlers
        /// must read list at that position to get the bill.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            //重载函数，返回索引值
            return position;
        }

        public override long GetItemId(int position)
        {
            //重载函数，返回索引值
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            //重写函数，设置单项整体界面
            ViewHolder viewHolder = null;
            // Only a new row inflates the layout and runs the seven FindViewById lookups; a
            // recycled row takes its holder back from Tag.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                #region 绑定原件开始
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ykckfh_list_item, null);
                viewHolder.goodshelevs_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_FBillNo);
                viewHolder.goodshelevs_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_InformCount);
                viewHolder.goodshelevs_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_Warehouse);
                viewHolder.goodshelevs_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_Consignor);
                viewHolder.goodshelevs_BillDate = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_BillDate);
                viewHolder.goodshelevs_tv_outWavBillId = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_outWavBillId);
                viewHolder.goodshelevs_tv_Memo = convertView.FindViewById<TextView>(Resource.Id.goodshelevs_tv_Memo);
                #endregion
                // The holder is stored on the view because Tag accepts a Java.Lang.Object, which
                // ViewHolder derives from; the else branch reads it back here.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            // BillId is written before the region but on the same pass, so every field is
            // refreshed whenever a recycled view is rebound.
            viewHolder.goodshelevs_tv_FBillNo.Text = list[position].BillId;
            #region 赋值开始
            // SugQtyPlan is turned into text with ConvertString from WMS.APP.Core, as is BillDate
            // below.
            viewHolder.goodshelevs_tv_InformCount.Text = list[position].SugQtyPlan.ConvertString();
            // Shows the code in brackets before the name, for example CKID 01 and CKName Main give
            // "[01]Main"; the consignor line uses the same form with HZID and HZName.
            viewHolder.goodshelevs_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].CKID, list[position].CKName);
            viewHolder.goodshelevs_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].HZID, list[position].HZName);
            viewHolder.goodshelevs_BillDate.Text = list[position].BillDate.ConvertString();
            viewHolder.goodshelevs_tv_outWavBillId.Text = list[position].OutWavBillId;
            viewHolder.goodshelevs_tv_Memo.Text = list[position].Memo;
            #endregion
            return convertView;
        }


        /// <summary>
        /// 内部类，专门用于设置列表的单项界面的操作
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            //单号
            #region 原件开始
            public TextView goodshelevs_tv_FBillNo;
            public TextView goodshelevs_tv_InformCount;
            public TextView goodshelevs_tv_Warehouse;
            public TextView goodshelevs_tv_Consignor;
            public TextView goodshelevs_BillDate;
            public TextView goodshelevs_tv_outWavBillId;
            public TextView goodshelevs_tv_Memo;
            #endregion
        }
    }
}
