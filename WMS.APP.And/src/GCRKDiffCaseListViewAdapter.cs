/*
 * Shows per-case differences for a GCRK receipt in a ListView, one shouhuo_gcrk_diff_case row per
 * GCRKShowDiffCaseInfo. A new row is inflated, and its three TextViews cached in Tag, only when no
 * recycled view is offered. Every call then rewrites their text from the list entry at that
 * position.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.GCRK;

namespace  WMS.APP.And
{
    public class GCRKDiffCaseListViewAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Held by reference from the constructor and read by position on each bind.
        /// </summary>
        List<GCRKShowDiffCaseInfo> list;

        //构造方法传入数据集
        public GCRKDiffCaseListViewAdapter(Context context, List<GCRKShowDiffCaseInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        //返回数据集个数
        public override int Count
        {
            get { return list.Count(); }
        }

        /// <summary>
        /// Gives back the boxed position, not the case entry.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        //返回指定的View的id
        public override long GetItemId(int position)
        {
            return position;
        }

        //返回指定位置View 的视图对象
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            if (convertView == null)
            {

                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_gcrk_diff_case, null);

                viewHolder.tv_shouhuo_gcrk_diff_case = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_gcrk_diff_case);
                viewHolder.tv_shouhuo_gcrk_diff_caseQty = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_gcrk_diff_caseQty);
                viewHolder.tv_shouhuo_gcrk_diff_casediffQty = convertView.FindViewById<TextView>(Resource.Id.tv_shouhuo_gcrk_diff_casediffQty);
                
                // Cached so a recycled row skips the FindViewById lookups.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = convertView.Tag as ViewHolder;
            }
            viewHolder.tv_shouhuo_gcrk_diff_case.Text = list[position].casecode;
            // Received and planned counts are joined as received/planned, so casein 3 and caseplan
            // 5 display 3/5.
            viewHolder.tv_shouhuo_gcrk_diff_caseQty.Text = string.Format("{0}/{1}", list[position].casein, list[position].caseplan);
            // Formatting through {0} turns the difference into text whatever its type, and a null
            // becomes an empty string.
            viewHolder.tv_shouhuo_gcrk_diff_casediffQty.Text = string.Format("{0}", list[position].qcasediff);
            

            return convertView;
        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_shouhuo_gcrk_diff_case;
            public TextView tv_shouhuo_gcrk_diff_caseQty;
            public TextView tv_shouhuo_gcrk_diff_casediffQty;
        }
    }
}
