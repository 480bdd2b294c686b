/*
 * Shows CKPDDiffInfo rows as expandable groups, keyed by sku when the flag is false and by loc
 * when it is true. The constructor copies the rows into CKPDDiffInfoItem lists through the
 * matching Classify overload and stores them under keys 0, 1, 2 in order of first appearance.
 * GetView fills a header from the group's first item and its summed qty, then binds the sorted
 * group to a nested CKPDDiffItemListViewAdapter in an inner ListView sized to fit every child.
 * Expanded state lives in a static dictionary exposed by GetIsShow, so outside code can toggle it;
 * each new adapter replaces that dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.KuNei.CKPD;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    public class CKPDDiffListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Rows as passed in, or an empty list when null; read in the constructor to build dic.
        /// </summary>
        List<CKPDDiffInfo> list;
        /// <summary>
        /// Group index to the items of that group; each list gets its first item when the group is
        /// created, so index 0 is always readable in GetView.
        /// </summary>
        Dictionary<int, List<CKPDDiffInfoItem>> dic;
        /// <summary>
        /// Static, so every instance shares one map, and the newest constructor call resets it.
        /// </summary>
        private static Dictionary<int, bool> isShow;     //定义判断是否被展开
        /// <summary>
        /// False groups by sku and shows the sku header; true groups by loc and shows the location
        /// header.
        /// </summary>
        private Boolean skuOrCKKW;
        /// <summary>
        /// Read once per adapter; for CustomerId TPGJ, in any letter case, the sku header also
        /// shows NationSku on a second line.
        /// </summary>
        private bool isTPGJ = ParamUtil.CustomerId.Equals("TPGJ", StringComparison.OrdinalIgnoreCase);
        public CKPDDiffListViewAdapter(Context context, List<CKPDDiffInfo> list, Boolean flag)
        {
            this.context = context;
            skuOrCKKW = flag;
            // A null list becomes empty, so Count is 0 and GetView is never called.
            if (list==null)
            {
                list = new List<CKPDDiffInfo>();
            }
            this.list = list;
            
            // The overload with the extra argument groups by loc; the other groups by sku.
            if (flag == true)
            {
                dic = Classify(list, true);
            }
            else
            {
                dic = Classify(list);
            }
            // Every input row index starts collapsed; groups never outnumber rows, so every group
            // position has a key.
            isShow = new Dictionary<int, bool>();

            for (int i = 0; i < list.Count; i++)
            {
                isShow.Add(i, false);
            }
        }
        /// <summary>
        /// Lets the hosting screen read and flip the expanded flag for a position; the change shows
        /// only when GetView runs again for that row.
        /// </summary>
        public static Dictionary<int, bool> GetIsShow()
        {
            return isShow;
        }
        /// <summary>
        /// Counts groups, not rows: five rows over two skus give 2.
        /// </summary>
        public override int Count
        {
            get
            {
                return dic.Count();
            }
        }
        /// <summary>
        /// Returns the position itself; row data is reached through dic, not through this method.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            ViewHolder viewholder = null;
            // Inflate and look up the views once per new row view; a recycled view brings its
            // holder back through Tag.
            if (convertView == null)
            {
                viewholder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.kunei_ckpd_diff_item1, null);
                viewholder.tv_ckpd_diff_sku = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_sku);
                viewholder.tv_ckpd_diff_qty = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_qty);
                viewholder.tv_ckpd_diff_style = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_style);
                viewholder.tv_ckpd_diff_clr = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_clr);
                viewholder.tv_ckpd_diff_size = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_size);
                viewholder.lv_kunei_ckpd_diff_item = convertView.FindViewById<ListView>(Resource.Id.lv_kunei_ckpd_diff_item);

                viewholder.iv_kunei_ckpd_diff_item = convertView.FindViewById<ImageView>(Resource.Id.iv_kunei_ckpd_diff_item);
                viewholder.iv_kunei_ckpd_diff_item_ckkw = convertView.FindViewById<ImageView>(Resource.Id.iv_kunei_ckpd_diff_item_ckkw);


                viewholder.tv_ckpd_diff_BySku = convertView.FindViewById<LinearLayout>(Resource.Id.ll_kunei_CKPD_BySku);
                viewholder.tv_ckpd_diff_ByCKKW = convertView.FindViewById<LinearLayout>(Resource.Id.ll_kunei_CKPD_ByCKKW);

                viewholder.tv_ckpd_diff_ckkw_czr = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_ckkw_czr);
                viewholder.tv_ckpd_diff_ckkw_czxh = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_ckkw_czxh);
                viewholder.tv_ckpd_diff_ckkw_ckke = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_ckkw_ckke);
                viewholder.tv_ckpd_diff_ckkw_qty = convertView.FindViewById<TextView>(Resource.Id.tv_ckpd_diff_ckkw_qty);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = (ViewHolder)convertView.Tag;
            }
            // Sku mode: header text comes from the group's first item and an ArchiveUtil lookup of
            // its sku.
            if (skuOrCKKW == false)
            {
                viewholder.tv_ckpd_diff_BySku.Visibility = ViewStates.Visible;
                viewholder.tv_ckpd_diff_ByCKKW.Visibility = ViewStates.Gone;
                // Total over the whole group, e.g. items with qty 3, -1 and 2 show 4.
                viewholder.tv_ckpd_diff_qty.Text = dic[position].Sum(bu => bu.qty).ConvertString("");
                SkuData skuinfo = ArchiveUtil.GetStyleClrSize(dic[position][0].sku.ConvertString(""));
                viewholder.tv_ckpd_diff_sku.Text = isTPGJ == true ? string.Format("{0}\r\n[{1}]", dic[position][0].sku, skuinfo.NationSku) : dic[position][0].sku;
                viewholder.tv_ckpd_diff_style.Text = string.Format("[{0}]{1}", skuinfo.Style, skuinfo.StyleName);
                viewholder.tv_ckpd_diff_clr.Text = string.Format("[{0}]{1}", skuinfo.Clr, skuinfo.ClrName);
                viewholder.tv_ckpd_diff_size.Text = string.Format("[{0}]{1}", skuinfo.Size, skuinfo.SizeName);
            }
            else if (skuOrCKKW == true)
            {
                viewholder.tv_ckpd_diff_BySku.Visibility = ViewStates.Gone;
                viewholder.tv_ckpd_diff_ByCKKW.Visibility = ViewStates.Visible;
                viewholder.tv_ckpd_diff_ckkw_ckke.Text = "[" + dic[position][0].loc + "]" + dic[position][0].wHlocationName;
                viewholder.tv_ckpd_diff_ckkw_qty.Text = dic[position].Sum(bu => bu.qty).ConvertString("");
                viewholder.tv_ckpd_diff_ckkw_czr.Text = dic[position][0].staffname;
                viewholder.tv_ckpd_diff_ckkw_czxh.Text = dic[position][0].serialnum;

            }

            // The inner list is hidden unless this position is marked expanded.
            viewholder.lv_kunei_ckpd_diff_item.Visibility = isShow[position] == false ? ViewStates.Gone : ViewStates.Visible;
            // Sorts the group and writes it back into dic, descending by staffname, then
            // serialnum, then loc; this repeats on every bind.
            dic[position] = dic[position].OrderByDescending(bu => bu.staffname).ThenByDescending(bu => bu.serialnum).ThenByDescending(bu => bu.loc).ToList();
            // A new inner adapter is built on every bind, even for a recycled row.
            CKPDDiffItemListViewAdapter adapter = new CKPDDiffItemListViewAdapter(context, dic[position], skuOrCKKW);
            viewholder.lv_kunei_ckpd_diff_item.Adapter = adapter;
            // Must run after the adapter is set, since it reads listView.Adapter; the inner list
            // gets a fixed height that shows every child at once.
            this.SetListViewHeightBasedOnChildren(viewholder.lv_kunei_ckpd_diff_item);
            // The inner list takes no focus, clicks or press state, so taps on the row reach the
            // outer list.
            viewholder.lv_kunei_ckpd_diff_item.Focusable = false;
            viewholder.lv_kunei_ckpd_diff_item.Clickable = false;
            viewholder.lv_kunei_ckpd_diff_item.Pressed = false;
            viewholder.lv_kunei_ckpd_diff_item.Enabled = false;

            // Both arrow icons follow the expanded flag; only the one inside the visible header
            // layout is seen.
            viewholder.iv_kunei_ckpd_diff_item.Selected = isShow[position];
            viewholder.iv_kunei_ckpd_diff_item_ckkw.Selected = isShow[position];

            return convertView;
        }
        /// <summary>
        /// Groups by sku: for each row it scans the existing groups and adds a copy to any group
        /// holding an equal sku, otherwise it starts a new group at the next index. Since equal
        /// skus always land together, at most one group matches. Example: skus A, B, A give {0: [A,
        /// A], 1: [B]}. Each check scans every group, so the work grows with the square of the row
        /// count.
        /// </summary>
        private Dictionary<int, List<CKPDDiffInfoItem>> Classify(List<CKPDDiffInfo> list)
        {

            Dictionary<int, List<CKPDDiffInfoItem>> dic = new Dictionary<int, List<CKPDDiffInfoItem>>();
            int index = 0;
            foreach (CKPDDiffInfo info in list)
            {
                List<CKPDDiffInfoItem> listitem = new List<CKPDDiffInfoItem>();
                bool flag = false;
                foreach (var infodic in dic)
                {
                    if (infodic.Value.Exists(bu => bu.sku.Equals(info.sku)))
                    {

                        CKPDDiffInfoItem item = new CKPDDiffInfoItem
                        {
                            sku = info.sku,
                            staffname = info.staffname,
                            serialnum = info.serialnum,
                            loc = info.loc,
                            qty = info.qty,
                            batchcode = info.batchcode,
                            wHlocationName = info.wHlocationName
                        };
                        // Marks the row as placed so that no new group is started for it.
                        flag = true;
                        infodic.Value.Add(item);


                    }


                }
                if (!flag)
                {
                    CKPDDiffInfoItem item = new CKPDDiffInfoItem
                    {
                        sku = info.sku,
                        staffname = info.staffname,
                        serialnum = info.serialnum,
                        loc = info.loc,
                        qty = info.qty,
                        batchcode = info.batchcode,
                        wHlocationName = info.wHlocationName
                    };
                    listitem.Add(item);
                    // Keys stay consecutive from 0, which GetView relies on when it uses position
                    // as the key.
                    dic.Add(index, listitem);
                    index++;

                }

            }
            return dic;
        }
        /// <summary>
        /// Same grouping as the sku overload but keyed on loc; v only selects this overload and its
        /// value is not read.
        /// </summary>
        private Dictionary<int, List<CKPDDiffInfoItem>> Classify(List<CKPDDiffInfo> list, Boolean v)
        {

            Dictionary<int, List<CKPDDiffInfoItem>> dic = new Dictionary<int, List<CKPDDiffInfoItem>>();
            int index = 0;
            foreach (CKPDDiffInfo info in list)
            {
                List<CKPDDiffInfoItem> listitem = new List<CKPDDiffInfoItem>();
                bool flag = false;
                foreach (var infodic in dic)
                {

                    // Exact, case-sensitive string comparison of location codes.
                    if (infodic.Value.Exists(bu => bu.loc.Equals(info.loc)))
                    {

                        CKPDDiffInfoItem item = new CKPDDiffInfoItem
                        {
                            sku = info.sku,
                            staffname = info.staffname,
                            serialnum = info.serialnum,
                            loc = info.loc,
                            qty = info.qty,
                            batchcode = info.batchcode,
                            wHlocationName = info.wHlocationName
                        };
                        flag = true;
                        infodic.Value.Add(item);


                    }


                }
                if (!flag)
                {
                    CKPDDiffInfoItem item = new CKPDDiffInfoItem
                    {
                        sku = info.sku,
                        staffname = info.staffname,
                        serialnum = info.serialnum,
                        loc = info.loc,
                        qty = info.qty,
                        batchcode = info.batchcode,
                        wHlocationName = info.wHlocationName
                    };
                    listitem.Add(item);
                    dic.Add(index, listitem);
                    index++;

                }

            }
            return dic;
        }
        /// <summary>  
          /// 计算此listview高度  
          /// </summary>  
          /// <param name="listView"></param>  
        private void SetListViewHeightBasedOnChildren(ListView listView)
        {


            IListAdapter listAdapter = listView.Adapter;
            if (listAdapter == null)
            {
                return;
            }
            int totalHeight = 0;
            for (int i = 0; i < listAdapter.Count; i++)
            {
                // Passing a null convertView makes the inner adapter inflate a fresh view just for
                // measuring.
                View listItem = listAdapter.GetView(i, null, listView);
                // Zero specs are UNSPECIFIED, so each child reports its natural size.
                listItem.Measure(0, 0);  //计算子项View 的宽高  

                totalHeight += listItem.MeasuredHeight;  //统计所有子项的总高度  
            }

            ViewGroup.LayoutParams layout = listView.LayoutParameters;

            layout.Height = totalHeight + (listView.DividerHeight * (listAdapter.Count - 1));

            // Assigning the parameters again requests a new layout with the computed height.
            listView.LayoutParameters = layout;



        }
        /// <summary>
        /// Subclasses Java.Lang.Object so it can be stored in View.Tag; it holds the views of both
        /// header layouts.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tv_ckpd_diff_sku;
            public TextView tv_ckpd_diff_qty;
            public TextView tv_ckpd_diff_style;
            public TextView tv_ckpd_diff_clr;
            public TextView tv_ckpd_diff_size;
            public TextView tv_ckpd_diff_ckkw_ckke;
            public TextView tv_ckpd_diff_ckkw_qty;

            public TextView tv_ckpd_diff_ckkw_czr;
            public TextView tv_ckpd_diff_ckkw_czxh;
            public ListView lv_kunei_ckpd_diff_item;
            public ImageView iv_kunei_ckpd_diff_item;
            public ImageView iv_kunei_ckpd_diff_item_ckkw;

            /// <summary>
            /// Despite the tv_ prefix these are the LinearLayout containers of the sku and location
            /// headers, toggled in GetView.
            /// </summary>
            public LinearLayout tv_ckpd_diff_BySku;
            public LinearLayout tv_ckpd_diff_ByCKKW;
        }

    }
}
