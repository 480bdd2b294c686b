/*
 * Binds a list of MPSHShowDiffInfo records to list rows, one row per record in list order, each
 * built from the shouhuo_mpsh_diff_listview layout. The list view asks Count for the number of
 * rows and calls GetView for each visible position. GetView either inflates a new row and caches
 * its six TextViews in a ViewHolder kept on the row's Tag, or reuses a recycled row with its
 * cached holder. Style, color and size text is not read from the record but derived from its SKU
 * through ArchiveUtil.GetStyleClrSize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Android.Content;
using WMS.App.ApiClient.ShouHuo.MPSH;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 明配收货-差异列表-Adapter
    /// </summary>
    public class MPSHDiffListViewAdapter : BaseAdapter
    {
        /// <summary>
        /// 上下文变量
        /// </summary>
        private Context context;
        /// <summary>
        /// 列表数据集
        /// </summary>
        private List<MPSHShowDiffInfo> list;
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="list">列表数据集</param>
        public MPSHDiffListViewAdapter(Context context, List<MPSHShowDiffInfo> list)
        {
            // Only the reference is kept, not a copy, so rows show the caller's list as it stands
            // whenever they are bound.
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
                // Enumerable.Count on a List returns its own count; a null list throws here before
                // any row is drawn.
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
            // Returns the position itself as a Java object, not the MPSHShowDiffInfo record, so
            // GetItem(3) gives back 3.
            return position;

        }
        /// <summary>
        /// 获取条目ID
        /// </summary>
        /// <param name="position">位置索引</param>
        /// <returns></returns>
        public override long GetItemId(int position)
        {
            // The id is the row index, so ids shift when records are inserted or removed ahead of
            // a row.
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

            // A null convertView means no recycled row is available, so a new one is inflated and
            // its views are looked up once.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_mpsh_diff_listview, null);
                viewHolder.shouhuo_mpsh_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_sku);
                viewHolder.shouhuo_mpsh_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_qtyinfo);
                viewHolder.shouhuo_mpsh_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_qtyplan);
                viewHolder.shouhuo_mpsh_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_style);
                viewHolder.shouhuo_mpsh_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_clr);
                viewHolder.shouhuo_mpsh_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_mpsh_diff_size);

                // Keeping the holder on Tag lets a recycled row skip FindViewById; the holder
                // derives from Java.Lang.Object because Tag takes Java objects.
                convertView.Tag = viewHolder;
            }
            else
            {
                // Relies on every recycled row having been inflated by this method, so that its
                // Tag holds this class's ViewHolder.
                viewHolder = convertView.Tag as ViewHolder;
            }
            // All six fields are rewritten on every call, because a recycled row still shows the
            // text of the record it last displayed.
            viewHolder.shouhuo_mpsh_diff_sku.Text = list[position].sku;
            // qtyin and qtydiff are joined by a slash, e.g. qtyin 8 and qtydiff 2 give "8/2".
            viewHolder.shouhuo_mpsh_diff_qtyinfo.Text = string.Format("{0}/{1}", list[position].qtyin, list[position].qtydiff);
            viewHolder.shouhuo_mpsh_diff_qtyplan.Text = string.Format("{0}", list[position].qtyplan);
            // The SKU lookup runs once per bound row, and its result feeds the three lines below.
            SkuData skuDataModel = ArchiveUtil.GetStyleClrSize(list[position].sku);
            // Each line shows a code in brackets followed by its name, e.g. code A1 with name Blue
            // gives "[A1]Blue".
            viewHolder.shouhuo_mpsh_diff_style.Text = string.Format("[{0}]{1}", skuDataModel.Style, skuDataModel.StyleName);
            viewHolder.shouhuo_mpsh_diff_clr.Text = string.Format("[{0}]{1}", skuDataModel.Clr, skuDataModel.ClrName);
            viewHolder.shouhuo_mpsh_diff_size.Text = string.Format("[{0}]{1}", skuDataModel.Size, skuDataModel.SizeName);


            return convertView;
        }
        /// <summary>
        /// 列表条目视图持有者
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            /// <summary>
            /// SKU
            /// </summary>
            public TextView shouhuo_mpsh_diff_sku;
            /// <summary>
            /// qtyin/qtydiff数量信息
            /// </summary>
            public TextView shouhuo_mpsh_diff_qtyinfo;
            /// <summary>
            /// 计划数
            /// </summary>
            public TextView shouhuo_mpsh_diff_qtyplan;
            /// <summary>
            /// Style
            /// </summary>
            public TextView shouhuo_mpsh_diff_style;
            /// <summary>
            /// Col
            /// </summary>
            public TextView shouhuo_mpsh_diff_clr;
            /// <summary>
            /// Size
            /// </summary>
            public TextView shouhuo_mpsh_diff_size;
        }
    }

}
