/*
 * Binds a list of SMSHShowDiffInfo records to rows of the shouhuo_smsh_diff_listview layout, one
 * row per record in list order. The list view asks Count for the number of rows and GetView for
 * each visible one. GetView inflates a row and caches its six TextViews in a ViewHolder on the
 * row's Tag, or reuses a recycled row's holder. Unlike the adapters that derive style, color and
 * size from the SKU, this one reads those codes and names straight from each record, so no lookup
 * runs during binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Android.Content;
using WMS.App.ApiClient.ShouHuo.MPSH;
using WMS.App.ApiClient.ShouHuo.SMSH;

namespace WMS.APP.And
{
    public class SMSHDiffListViewAdapter : BaseAdapter
    {
        /// <summary>
        /// 上下文变量
        /// </summary>
        private Context context;
        /// <summary>
        /// 列表数据集
        /// </summary>
        private List<SMSHShowDiffInfo> list;
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="list">列表数据集</param>
        public SMSHDiffListViewAdapter(Context context, List<SMSHShowDiffInfo> list)
        {
            // The list reference is kept as passed, so the adapter always shows the caller's
            // current list contents when rows are bound.
            this.context = context;
            this.list = list;
        }
        /// <summary>
        /// 获取数量
        /// </summary>
        public override int Count
        {
            get
            {
                // Count comes from the list via LINQ; a null list throws here.
                return list.Count();
            }

        }
        /// <summary>
        /// 获取条目
        /// </summary>
        /// <param name="position">位置索引</param>
        /// <returns></returns>
        public override Java.Lang.Object GetItem(int position)
        {
            // The returned object is the row index, not the SMSHShowDiffInfo record.
            return position;

        }
        /// <summary>
        /// 获取条目ID
        /// </summary>
        /// <param name="position">位置索引</param>
        /// <returns></returns>
        public override long GetItemId(int position)
        {
            // Ids are list positions, so they change if records move.
            return position;
        }
        /// <summary>
        /// 获取列表条目视图
        /// </summary>
        /// <param name="position">位置索引</param>
        /// <param name="convertView">转换视图</param>
        /// <param name="parent">上级视图</param>
        /// <returns></returns>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;

            // Layout inflation and FindViewById run only for rows the list view cannot recycle.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_smsh_diff_listview, null);
                viewHolder.shouhuo_smsh_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_smsh_diff_sku);
                viewHolder.shouhuo_smsh_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_smsh_diff_qtyinfo);
                viewHolder.shouhuo_smsh_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.shouhuo_smsh_diff_qtyplan);
                viewHolder.shouhuo_smsh_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_smsh_diff_style);
                viewHolder.shouhuo_smsh_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_smsh_diff_clr);
                viewHolder.shouhuo_smsh_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_smsh_diff_size);

                // Storing the holder on Tag lets a later call with this row reach its TextViews
                // directly.
                convertView.Tag = viewHolder;
            }
            else
            {
                // Depends on the recycled row carrying this adapter's ViewHolder in its Tag.
                viewHolder = convertView.Tag as ViewHolder;
            }
            // Each call sets all six fields, since a recycled row still displays the record it
            // showed before.
            viewHolder.shouhuo_smsh_diff_sku.Text = list[position].sku;
            // Shows qtyin over qtydiff, e.g. 10 and 3 give "10/3".
            viewHolder.shouhuo_smsh_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyin, list[position].qtydiff);
            viewHolder.shouhuo_smsh_diff_qtyplan.Text = string.Format("{0}", list[position].qtyplan);
            // Style, color and size each come from the record as a bracketed code plus name, e.g.
            // "[S01]Shirt".
            viewHolder.shouhuo_smsh_diff_style.Text = string.Format("[{0}]{1}", list[position].style, list[position].stylename);
            viewHolder.shouhuo_smsh_diff_clr.Text = string.Format("[{0}]{1}", list[position].clr, list[position].clrname);
            viewHolder.shouhuo_smsh_diff_size.Text = string.Format("[{0}]{1}", list[position].size, list[position].sizename);


            return convertView;
        }
        /// <summary>
        /// Extends Java.Lang.Object because Tag accepts only Java objects.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView shouhuo_smsh_diff_sku;
            public TextView shouhuo_smsh_diff_qtyinfo;
            public TextView shouhuo_smsh_diff_qtyplan;
            public TextView shouhuo_smsh_diff_style;
            public TextView shouhuo_smsh_diff_clr;
            public TextView shouhuo_smsh_diff_size;
        }
    }

}
