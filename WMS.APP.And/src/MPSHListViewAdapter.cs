/*
 * Binds a list of MPSHNotPurBillIdListInfo records to rows of the shouhuo_mpsh_listview layout,
 * one row per record in list order. The list view reads Count and then calls GetView for each
 * visible position. GetView inflates a row and caches its six TextViews in a ViewHolder on the
 * row's Tag, or reuses a recycled row's holder. Each row shows the record's billid,
 * planskutotalnum, the ckid/ckname and hzid/hzname pairs, syncbillid and memo.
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
    /// 明配收货-Adapter
    /// </summary>
    public class MPSHListViewAdapter : BaseAdapter
    {
        /// <summary>
        /// 上下文变量
        /// </summary>
        private Context context;
        /// <summary>
        /// 列表数据集
        /// </summary>
        private List<MPSHNotPurBillIdListInfo> list;
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="list">列表数据集</param>
        public MPSHListViewAdapter(Context context, List<MPSHNotPurBillIdListInfo> list)
        {
            // The list is held by reference, so later changes to it appear only when rows are
            // bound again.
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
                // LINQ Count on a List uses the list's own count; a null list makes this throw.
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
            // Hands back the position as a Java object rather than the record, so callers get the
            // index, e.g. 0 for the first row.
            return position;

        }
        /// <summary>
        /// 获取条目ID
        /// </summary>
        /// <param name="position">位置索引</param>
        /// <returns></returns>
        public override long GetItemId(int position)
        {
            // Row ids are list indexes and are not tied to a billid.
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

            // Inflation and view lookups happen only when no recycled row is passed in.
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_mpsh_listview, null);
                viewHolder.mpsh_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.mpsh_tv_FBillNo);
                viewHolder.mpsh_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.mpsh_tv_InformCount);
                viewHolder.mpsh_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.mpsh_tv_Warehouse);
                viewHolder.mpsh_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.mpsh_tv_Consignor);
                viewHolder.mpsh_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.mpsh_tv_Odd);
                viewHolder.mpsh_Remarks = convertView.FindViewById<TextView>(Resource.Id.mpsh_Remarks);

                // The holder is stored on Tag so a reused row can reach its TextViews without
                // searching the layout again.
                convertView.Tag = viewHolder;
            }
            else
            {
                // Works only for rows inflated above, since those are the rows whose Tag carries
                // this ViewHolder.
                viewHolder = convertView.Tag as ViewHolder;
            }
            // Every field is set on every call so that a recycled row never keeps text from an
            // earlier record.
            viewHolder.mpsh_tv_FBillNo.Text = list[position].billid;
            // planskutotalnum is assigned to Text as it is, without formatting.
            viewHolder.mpsh_tv_InformCount.Text = list[position].planskutotalnum;
            // The code is bracketed ahead of the name, e.g. ckid W1 and ckname North give
            // "[W1]North"; the consignor line uses the same pattern.
            viewHolder.mpsh_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            viewHolder.mpsh_tv_Consignor.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            // syncbillid and memo go through ConvertString before display, unlike billid and
            // planskutotalnum, which are assigned directly.
            viewHolder.mpsh_tv_Odd.Text = list[position].syncbillid.ConvertString();
            viewHolder.mpsh_Remarks.Text = list[position].memo.ConvertString();
            return convertView;
        }
        /// <summary>
        /// 列表条目视图持有者
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            /// <summary>
            /// 收货单号
            /// </summary>
            public TextView mpsh_tv_FBillNo;
            /// <summary>
            /// 通知件数
            /// </summary>
            public TextView mpsh_tv_InformCount;
            /// <summary>
            /// 仓库
            /// </summary>
            public TextView mpsh_tv_Warehouse;
            /// <summary>
            /// 货主
            /// </summary>
            public TextView mpsh_tv_Consignor;
            /// <summary>
            /// 单号
            /// </summary>
            public TextView mpsh_tv_Odd;
            /// <summary>
            /// 备注
            /// </summary>
            public TextView mpsh_Remarks;
        }
    }

}
