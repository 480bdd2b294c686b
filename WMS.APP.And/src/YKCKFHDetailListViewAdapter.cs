/*
 * Shows a list of YKCKFHShowDetailInfo rows in an Android list view, one inflated
 * ykckfh_list_item_detail row per entry. GetView creates a ViewHolder the first time a row view is
 * built and stores it in the view's Tag, so recycled views skip the FindViewById lookups. Each
 * call rewrites every TextView from list[position] and from a SkuData fetched through
 * ArchiveUtil.GetStyleClrSize for that row's sku.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.ShouHuo.YKSH;
using System.Collections.Generic;
using System.Linq;
using System;

namespace WMS.APP.And
{
    public class YKCKFHDetailListViewAdapter : Android.Widget.BaseAdapter
    {
        private Context context;
        /// <summary>
        /// The constructor stores a reference to the caller's list, not a copy, so Count and
        /// GetView reflect later changes to it; a position past its end throws from list[position].
        /// </summary>
        private List<YKCKFHShowDetailInfo> list;

        public YKCKFHDetailListViewAdapter(Context context, List<YKCKFHShowDetailInfo> list)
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
        /// Returns the position itself, boxed into a Java.Lang.Object, not the row record; code
        /// that needs the row must index the list with this position.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            //重载函数，返回索引值
            return position;
        }

        /// <summary>
        /// The id equals the position, so it identifies a slot rather than a record and points at a
        /// different row if the list is reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            //重载函数，返回索引值
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            //重写函数，设置单项整体界面
            ViewHolder viewHolder = null;
            // Null means there is no view to recycle, so a row is inflated and its TextViews are
            // looked up once; otherwise the holder saved in Tag is reused.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                #region 绑定原件开始
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ykckfh_list_item_detail, null);
                viewHolder.shouhuo_ykckfh_detail_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_detail_sku);
                viewHolder.shouhuo_ykckfh_detail_qtypick = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_detail_qtypick);
                viewHolder.shouhuo_ykckfh_detail_casecode = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_detail_casecode);
                viewHolder.shouhuo_ykckfh_detail_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_detail_style);
                viewHolder.shouhuo_ykckfh_detail_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_detail_clr);
                viewHolder.shouhuo_ykckfh_detail_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_ykckfh_detail_size);
                #endregion
                // Tag only takes a Java.Lang.Object, which is why ViewHolder derives from it; the
                // else branch depends on every recycled view having received its holder here.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }

            #region 赋值开始
            // Every field is assigned on each call because a recycled view still shows the
            // previous row's text until it is overwritten.
            viewHolder.shouhuo_ykckfh_detail_sku.Text = list[position].sku;
            viewHolder.shouhuo_ykckfh_detail_qtypick.Text = string.Format("{0}", list[position].QtyPack);
            // The case number goes in brackets before the case code, for example caseNo 2 and
            // caseCode C01 give "[2]C01".
            viewHolder.shouhuo_ykckfh_detail_casecode.Text = string.Format("[{0}]{1}", list[position].caseNo, list[position].caseCode);
            // This lookup runs on every GetView call, including each time scrolling rebinds a
            // recycled view; the three lines below show its code and name pairs in the same
            // "[code]name" form.
            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);
            viewHolder.shouhuo_ykckfh_detail_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            viewHolder.shouhuo_ykckfh_detail_clr.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            viewHolder.shouhuo_ykckfh_detail_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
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
            public TextView shouhuo_ykckfh_detail_sku;
            public TextView shouhuo_ykckfh_detail_qtypick;
            public TextView shouhuo_ykckfh_detail_casecode;
            public TextView shouhuo_ykckfh_detail_style;
            public TextView shouhuo_ykckfh_detail_clr;
            public TextView shouhuo_ykckfh_detail_size;
            #endregion
        }
    }
}
