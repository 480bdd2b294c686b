/*
 * Shows a list of YKSHShowDiffInfo rows in an Android list view with the yksh_list_item_diff
 * layout. GetView inflates a row once, stores a ViewHolder with its six TextViews in the view's
 * Tag, and overwrites every field from list[position] each time a row is bound. All displayed
 * text, including style, colour and size names, comes directly from the row's fields.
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
    public class YKSHDiffListViewAdapter : Android.Widget.BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Stored by reference from the constructor; the adapter draws on the caller's list, so
        /// changes to it appear the next time Count or GetView runs.
        /// </summary>
        private List<YKSHShowDiffInfo> list;

        public YKSHDiffListViewAdapter(Context context, List<YKSHShowDiffInfo> list)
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
        /// Returns the position boxed into a Java.Lang.Object, not the YKSHShowDiffInfo; a caller
        /// wanting the record indexes the list with this position.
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
            // A null convertView means nothing can be recycled, so the layout is inflated and each
            // TextView looked up once; otherwise the holder comes back from Tag.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.yksh_list_item_diff, null);
                viewHolder.shouhuo_yksh_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_yksh_diff_sku);
                viewHolder.shouhuo_yksh_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_yksh_diff_qtyinfo);
                viewHolder.shouhuo_yksh_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.shouhuo_yksh_diff_qtyplan);
                viewHolder.shouhuo_yksh_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_yksh_diff_style);
                viewHolder.shouhuo_yksh_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_yksh_diff_clr);
                viewHolder.shouhuo_yksh_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_yksh_diff_size);
                // Storing the holder on the view is what lets the else branch skip FindViewById
                // when the list view reuses this row.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }

            #region 赋值开始
            viewHolder.shouhuo_yksh_diff_sku.Text = list[position].sku;
            // Combines two counts as "qtyin/qtydiff", for example 8 and 2 give "8/2".
            viewHolder.shouhuo_yksh_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyin, list[position].qtydiff);
            viewHolder.shouhuo_yksh_diff_qtyplan.Text = string.Format("{0}", list[position].qtyplan);
            // Shows the code in brackets before the name, for example style S1 with stylename Coat
            // gives "[S1]Coat"; colour and size follow the same form.
            viewHolder.shouhuo_yksh_diff_style.Text = string.Format("[{0}]{1}", list[position].style, list[position].stylename);
            viewHolder.shouhuo_yksh_diff_clr.Text = string.Format("[{0}]{1}", list[position].clr, list[position].clrname);
            viewHolder.shouhuo_yksh_diff_size.Text = string.Format("[{0}]{1}", list[position].size, list[position].sizename);
            #endregion

            return convertView;
        }


        /// <summary>
        /// 内部类，专门用于设置列表的单项界面的操作
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            //详细信息
            #region 原件开始
            public TextView shouhuo_yksh_diff_sku;
            public TextView shouhuo_yksh_diff_qtyinfo;
            public TextView shouhuo_yksh_diff_qtyplan;
            public TextView shouhuo_yksh_diff_style;
            public TextView shouhuo_yksh_diff_clr;
            public TextView shouhuo_yksh_diff_size;
            #endregion
        }
    }
}
