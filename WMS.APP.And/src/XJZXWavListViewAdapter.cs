/*
 * Binds XJZXSuggestBillListInfo records to item_xjzx_list rows. GetView inflates a row only when
 * no recycled view is offered, caches the child views in a ViewHolder on the row Tag, and then
 * refills every field from the record at that position. The whoutcode row is shown only for the
 * albelor customer under directory ids A020310 or A020312. The shipping name and its title are
 * hidden on every draw.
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
using WMS.App.ApiClient.KuNei.XJZX;

namespace WMS.APP.And
{
    public class XJZXWavListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Public and held by reference; Count and GetView read whatever it holds at the time of
        /// each call.
        /// </summary>
        public List<XJZXSuggestBillListInfo> list;
        /// <summary>
        /// Read only when the customer id matches albelor, and Equals is called on it then, so it
        /// must not be null for that customer.
        /// </summary>
        string dirId;

        public XJZXWavListViewAdapter(Context context, List<XJZXSuggestBillListInfo> list, string dirId)
        {
            this.context = context;
            this.list = list;
            this.dirId = dirId;
        }

        public override int Count
        {
            get
            {
                return list.Count;
            }
        }

        /// <summary>
        /// Returns the position boxed as a Java object, not the record itself.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        /// <summary>
        /// The id is the position, so it identifies a record only while the list order stays the
        /// same.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // Inflation and FindViewById happen only for a null convertView. A recycled row reuses
            // the holder saved on its Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_xjzx_list, null);//加载布局
                holder.xjzx_tv_sugBillId = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_sugBillId);
                holder.xjzx_tv_sugGoodsNum = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_sugGoodsNum);
                holder.xjzx_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_Warehouse);
                holder.xjzx_tv_HZ = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_HZ);
                holder.xjzx_tv_OrigBillId = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_OrigBillId);
                holder.xjzx_tv_BillDate = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_BillDate);
                holder.xjzx_tv_Memo = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_Memo);
                holder.xjzx_tv_xjBillId = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_xjBillId);
                holder.xjzx_tv_CustomerCode = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_CustomerCode);
                holder.xjzx_tv_ShippingName = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_ShippingName);
                holder.xjzx_tv_CustomerCodeTitle = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_CustomerCodeTitle);
                holder.xjzx_tv_ShippingNameTitle = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_ShippingNameTitle);
                holder.ll_xjzx_whoutcode = convertView.FindViewById<LinearLayout>(Resource.Id.ll_xjzx_whoutcode);
                holder.xjzx_tv_whoutcode = convertView.FindViewById<TextView>(Resource.Id.xjzx_tv_whoutcode);
                // Both the customer and directory checks ignore case. The visibility is set once
                // per inflated row and is not reset when that row is reused.
                if (ParamUtil.CustomerId.Equals("albelor", StringComparison.OrdinalIgnoreCase))
                {
                    if (dirId.Equals("A020310", StringComparison.OrdinalIgnoreCase) || dirId.Equals("A020312", StringComparison.OrdinalIgnoreCase))
                    {
                        holder.ll_xjzx_whoutcode.Visibility = ViewStates.Visible;
                    }
                }
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // Every field is rewritten on each call, because a recycled row still holds the
            // previous record's values.
            holder.xjzx_tv_sugBillId.Text = list[position].billId;
            holder.xjzx_tv_sugGoodsNum.Text = list[position].sugTotalNum.ToString();
            // Shown as [CKID]CKName; for example, CKID 01 and CKName Main give [01]Main. The HZ
            // and customer lines follow the same pattern.
            holder.xjzx_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].CKID, list[position].CKName);
            holder.xjzx_tv_HZ.Text = string.Format("[{0}]{1}", list[position].HZID, list[position].HZName);
            holder.xjzx_tv_OrigBillId.Text = list[position].origBillId;
            holder.xjzx_tv_BillDate.Text = list[position].billDate;
            holder.xjzx_tv_Memo.Text = list[position].Memo;
            holder.xjzx_tv_xjBillId.Text = list[position].locBillId;
            holder.xjzx_tv_CustomerCode.Text = string.Format("[{0}]{1}", list[position].customerCode, list[position].customerName);
            holder.xjzx_tv_ShippingName.Text = list[position].shippingName;
            holder.xjzx_tv_whoutcode.Text = list[position].WHOutCode;
            // The shipping name and its title are set to Gone on every draw, whatever the record
            // holds.
            holder.xjzx_tv_ShippingName.Visibility = ViewStates.Gone;
            holder.xjzx_tv_ShippingNameTitle.Visibility = ViewStates.Gone;
            return convertView;
        }

        /// <summary>
        /// Holds the row's child views so each is looked up once. It derives from Java.Lang.Object
        /// because View.Tag only takes Java objects.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView xjzx_tv_sugBillId;
            public TextView xjzx_tv_sugGoodsNum;
            public TextView xjzx_tv_Warehouse;
            public TextView xjzx_tv_HZ;
            public TextView xjzx_tv_OrigBillId;
            public TextView xjzx_tv_BillDate;
            public TextView xjzx_tv_Memo;
            public TextView xjzx_tv_xjBillId;
            public TextView xjzx_tv_CustomerCode;
            public TextView xjzx_tv_ShippingName;
            public TextView xjzx_tv_CustomerCodeTitle;
            public TextView xjzx_tv_ShippingNameTitle;
            public TextView xjzx_tv_whoutcode;
            public LinearLayout ll_xjzx_whoutcode;
        }
    }
}
