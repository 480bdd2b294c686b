/*
 * Shows a list of YKSHZXShowDetailInfo rows in an Android list view with the yksh_list_item_detail
 * layout. GetView inflates a row once, caches its six TextViews in a ViewHolder stored in Tag, and
 * fills them from list[position] on each call. Style, colour and size text come from a SkuData
 * returned by ArchiveUtil.GetStyleClrSize for the row's sku, so each bind also performs that
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.ShouHuo.YKSH;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class YKSHZXDetailListViewAdapter : Android.Widget.BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Stored by reference from the constructor, not copied; Count and GetView read the
        /// caller's list as it stands on each call.
        /// </summary>
        private List<YKSHZXShowDetailInfo> list;

        public YKSHZXDetailListViewAdapter(Context context, List<YKSHZXShowDetailInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                return this.list.Count();
            }
        }

        /// <summary>
        /// Returns the position boxed into a Java.Lang.Object, not the detail row; callers must
        /// index the list to get the row.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            //重载函数，返回索引值
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // With no recycled view, a row is inflated and its TextViews found once; otherwise the
            // ViewHolder saved in Tag is reused.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.yksh_list_item_detail, null);
                viewHolder.tv_shouhuo_ykshzx_detail_sku = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykshzx_detail_sku);
                viewHolder.tv_shouhuo_ykshzx_detail_casecode = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykshzx_detail_casecode);
                viewHolder.tv_shouhuo_ykshzx_detail_qtyPlan = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykshzx_detail_qtyPlan);
                viewHolder.tv_shouhuo_ykshzx_detail_style = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykshzx_detail_style);
                viewHolder.tv_shouhuo_ykshzx_detail_clr = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykshzx_detail_clr);
                viewHolder.tv_shouhuo_ykshzx_detail_size = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykshzx_detail_size);
                // Saving the holder in Tag lets the else branch skip the lookups; Tag needs a
                // Java.Lang.Object, which ViewHolder derives from.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            //赋值
            viewHolder.tv_shouhuo_ykshzx_detail_sku.Text = list[position].sku;
            // The TextView named qtyPlan displays qtyPack, converted to text with ConvertString
            // from WMS.APP.Core.
            viewHolder.tv_shouhuo_ykshzx_detail_qtyPlan.Text = list[position].qtyPack.ConvertString();
            // caseCode also goes through ConvertString rather than being assigned as is, like the
            // sku line above.
            viewHolder.tv_shouhuo_ykshzx_detail_casecode.Text = list[position].caseCode.ConvertString();
            // This lookup runs every time a row is bound, including each time scrolling reuses a
            // view; the three lines below show its code and name pairs as "[code]name".
            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);
            viewHolder.tv_shouhuo_ykshzx_detail_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            viewHolder.tv_shouhuo_ykshzx_detail_clr.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            viewHolder.tv_shouhuo_ykshzx_detail_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            return convertView;
        }

        /// <summary>
        /// 内部类，专门用于设置列表的单项界面的操作
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            //详细信息
            public TextView tv_shouhuo_ykshzx_detail_sku;
            public TextView tv_shouhuo_ykshzx_detail_qtyPlan;
            public TextView tv_shouhuo_ykshzx_detail_style;
            public TextView tv_shouhuo_ykshzx_detail_clr;
            public TextView tv_shouhuo_ykshzx_detail_size;
            public TextView tv_shouhuo_ykshzx_detail_casecode;
        }
    }
}
