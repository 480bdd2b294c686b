/*
 * Lists TBTHCKCalcSuggestInfo suggestions in a ListView, one row per entry. Rows use the same
 * TBSHRKYuYue_SugGoods_details_item layout and view ids as TBSHRKYuYueSugViewAdapter, so both
 * adapters show SKU, suggested quantity, batch code, suggested location and case code in the same
 * places. The caller's list is kept by reference, and GetView reuses recycled rows through a
 * ViewHolder stored in the row's Tag.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.TBSHRK;

namespace WMS.APP.And
{
    /// <summary>
    /// 退货出库计算建议适配器
    /// </summary>
    public class TBTHCKYuYueSugViewAdapter : BaseAdapter
    {
        /// <summary>
        /// Used only to get a LayoutInflater for new rows.
        /// </summary>
        Context context;
        private List<TBTHCKCalcSuggestInfo> list;
        public TBTHCKYuYueSugViewAdapter(Context context, List<TBTHCKCalcSuggestInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                // LINQ Count over the stored list; a null list makes this throw.
                return list.Count();
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position converted to a Java object, not the suggestion.
            return position;
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, not suggestion identifiers.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // No recycled row: inflate one and cache its five TextViews; otherwise reuse the
            // holder from Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                // Shares this layout with TBSHRKYuYueSugViewAdapter, so a change to the layout or
                // its ids affects both adapters.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.TBSHRKYuYue_SugGoods_details_item, null);
                holder.tbshrkyuyue_tv_sku = (TextView)convertView.FindViewById(Resource.Id.tbshrkyuyue_tv_sku);
                holder.tbshrkyuyue_tv_sugqty = (TextView)convertView.FindViewById(Resource.Id.tbshrkyuyue_tv_sugqty);
                holder.tbshrkyuyue_tv_sugbatch = (TextView)convertView.FindViewById(Resource.Id.tbshrkyuyue_tv_sugbatch);
                holder.tbshrkyuyue_tv_sugloc = (TextView)convertView.FindViewById(Resource.Id.tbshrkyuyue_tv_sugloc);
                holder.tbshrkyuyue_tv_casecode = (TextView)convertView.FindViewById(Resource.Id.tbshrkyuyue_tv_casecode);
                convertView.Tag = holder;
            }
            else
            {
                holder = ((ViewHolder)convertView.Tag);
            }
            // All five fields go through ConvertString and are rewritten on each bind, so a
            // recycled row keeps no earlier values.
            holder.tbshrkyuyue_tv_sku.Text = list[position].sku.ConvertString();
            holder.tbshrkyuyue_tv_sugqty.Text = list[position].sugQty.ConvertString();
            holder.tbshrkyuyue_tv_sugbatch.Text = list[position].batchCode.ConvertString();
            holder.tbshrkyuyue_tv_sugloc.Text = list[position].sugLoc.ConvertString();
            holder.tbshrkyuyue_tv_casecode.Text = list[position].caseCode.ConvertString();
            return convertView;
        }

        /// <summary>
        /// Caches the row's TextViews; derives from Java.Lang.Object so View.Tag can hold it.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tbshrkyuyue_tv_sku;
            public TextView tbshrkyuyue_tv_sugqty;
            public TextView tbshrkyuyue_tv_sugbatch;
            public TextView tbshrkyuyue_tv_sugloc;
            public TextView tbshrkyuyue_tv_casecode;
        }
    }
}
