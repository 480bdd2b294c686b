/*
 * Shows a list of YKFJZXShowDiffInfo rows in an Android list view with the ykfjzx_list_item_detail
 * layout. GetView inflates a row once, caches its seven TextViews in a ViewHolder kept in Tag, and
 * fills them from list[position] on every call. Unlike the adapters that call ArchiveUtil, style,
 * colour and size text here come straight from fields of the row, so binding needs no lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.ShouHuo.YKSH;

namespace WMS.APP.And
{
    public class YKFJZXDetailListViewAdapter : Android.Widget.BaseAdapter
    {
        private Context context;
        /// <summary>
        /// A reference to the caller's list, not a copy; Count and GetView always read its current
        /// contents.
        /// </summary>
        private List<YKFJZXShowDiffInfo> list;
        public YKFJZXDetailListViewAdapter(Context context, List<YKFJZXShowDiffInfo> list)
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
        /// Returns the position boxed as a Java.Lang.Object rather than the row, so the row has to
        /// be read from the list at that index.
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
            // With no view to recycle, a row is inflated and its TextViews found once; otherwise
            // the ViewHolder stored in Tag is reused.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ykfjzx_list_item_detail, null);
                viewHolder.tv_shouhuo_ykfjzx_detail_sku = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykfjzx_detail_sku);
                viewHolder.tv_shouhuo_ykfjzx_detail_qtyPlan = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykfjzx_detail_qtyPlan);
                viewHolder.tv_shouhuo_ykfjzx_detail_style = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykfjzx_detail_style);
                viewHolder.tv_shouhuo_ykfjzx_detail_clr = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykfjzx_detail_clr);
                viewHolder.tv_shouhuo_ykfjzx_detail_size = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykfjzx_detail_size);
                viewHolder.tv_shouhuo_ykfjzx_detail_cellNo = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykfjzx_detail_cellNo);
                viewHolder.tv_shouhuo_ykfjzx_detail_customerCellNo = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_ykfjzx_detail_customerCellNo);
                // Tag needs a Java.Lang.Object, which ViewHolder derives from; the else branch
                // depends on each recycled view having been given this holder.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            //赋值
            viewHolder.tv_shouhuo_ykfjzx_detail_sku.Text = list[position].sku;
            // The field named qtyPlan shows two values as "qtyScan/qtyPlan", for example 4 scanned
            // against a plan of 10 gives "4/10".
            viewHolder.tv_shouhuo_ykfjzx_detail_qtyPlan.Text = string.Format("{0}/{1}", list[position].qtyScan, list[position].qtyPlan);
            // Uses the row's own code and name in the "[code]name" form, for example style S1 and
            // styleName Shirt give "[S1]Shirt"; the colour and size lines follow the same pattern.
            viewHolder.tv_shouhuo_ykfjzx_detail_style.Text = string.Format("[{0}]{1}", list[position].style, list[position].styleName);
            viewHolder.tv_shouhuo_ykfjzx_detail_clr.Text = string.Format("[{0}]{1}", list[position].clr, list[position].clrName);
            viewHolder.tv_shouhuo_ykfjzx_detail_size.Text = string.Format("[{0}]{1}", list[position].size, list[position].sizeName);
            // string.Format writes an empty string for a null cellNo or customerCellNo, so these
            // fields show blank text for a row without a cell.
            viewHolder.tv_shouhuo_ykfjzx_detail_cellNo.Text = string.Format("{0}", list[position].cellNo);
            viewHolder.tv_shouhuo_ykfjzx_detail_customerCellNo.Text = string.Format("{0}", list[position].customerCellNo);
            return convertView;
        }

        /// <summary>
        /// 内部类，专门用于设置列表的单项界面的操作
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            //详细信息
            public TextView tv_shouhuo_ykfjzx_detail_sku;
            public TextView tv_shouhuo_ykfjzx_detail_qtyPlan;
            public TextView tv_shouhuo_ykfjzx_detail_cellNo;
            public TextView tv_shouhuo_ykfjzx_detail_customerCellNo;
            public TextView tv_shouhuo_ykfjzx_detail_style;
            public TextView tv_shouhuo_ykfjzx_detail_clr;
            public TextView tv_shouhuo_ykfjzx_detail_size;
        }
    }
}
