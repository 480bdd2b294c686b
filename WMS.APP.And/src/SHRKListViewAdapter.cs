/*
 * Lets the user enter received quantities per SKU for a DJSH receipt, one shouhuo_shrk_item row
 * per DJSHShowDiffInfo. The constructor builds strList, a parallel list with one "0" per entry,
 * which holds the pack count shown in each row. Each bind loads the row's MyNumberView from the
 * entry's qtyin and limits it to 0..qtyplan. Typing then writes qtyin back to the entry and looks
 * up the SKU's PackQty in the local PDA_TDefSkuPackUnit table. The handler stores the pack count
 * in strList and calls NotifyDataSetChanged, which rebinds the rows.
 */
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.DJSH;
using static WMS.APP.BLL.BLLSqlUtil;
using WMS.APP.Core;

namespace  WMS.APP.And
{
    public class SHRKListViewAdapter : BaseAdapter
    {
        Context context;
        List<DJSHShowDiffInfo> list;
        /// <summary>
        /// Same length and order as list, so strList[i] is the pack-count text for list[i].
        /// </summary>
        List<string> strList;
        //构造方法传入数据集
        public SHRKListViewAdapter(Context context, List<DJSHShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
            strList = new List<string>();
            foreach (DJSHShowDiffInfo item in list)
            {
                strList.Add("0");
            }
        }

        //返回数据集个数
        public override int Count
        {
            get { return list.Count(); }
        }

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
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_shrk_item, null);
                holder.tv_shrk_sku = convertView.FindViewById<TextView>(Resource.Id.tv_shrk_sku);

                holder.tv_shrk_qtyplan = convertView.FindViewById<TextView>(Resource.Id.tv_shrk_qtyplan);//计划量
                holder.tv_shrk_qtypick = convertView.FindViewById<TextView>(Resource.Id.tv_shrk_qtypick);

                holder.tv_shrk_count = convertView.FindViewById<MyNumberView>(Resource.Id.tv_shrk_count);//输入量
                // The input view's Tag holds the position it currently shows. The text handler
                // reads it, so a recycled row updates the right entry.
                holder.tv_shrk_count.Tag = position;
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
                // Reset on reuse because the view now stands for a different position.
                holder.tv_shrk_count.Tag = position;

            }
            holder.tv_shrk_sku.Text = list[position].sku;
            holder.tv_shrk_qtyplan.Text = list[position].qtyplan;
            holder.tv_shrk_count.TitleVisibility = ViewStates.Gone;
            holder.tv_shrk_qtypick.Text = strList[position];
            var data = list[position].qtyin.ConvertInt32();
            // While binding is true the handler returns at once, so setting Value here doesn't
            // write back to the entry or start another reload.
            holder.binding = true;
            holder.tv_shrk_count.Value = data;
            // Limits input to 0..qtyplan, so qtyplan "12" gives an upper bound of 12.
            holder.tv_shrk_count.UpperValue = list[position].qtyplan.ConvertInt32();
            holder.tv_shrk_count.LowerValue = 0;
            holder.binding = false;

            // The previous handler is removed before a new one is attached, so a recycled row
            // fires exactly one handler per edit.
            holder.tv_shrk_count.et_number.AfterTextChanged -= holder.textHandler;
            holder.textHandler = delegate (object sender, Android.Text.AfterTextChangedEventArgs e)
            {
                if (holder.binding) return;
                var index = (int)holder.tv_shrk_count.Tag;
                // Text of seven or more characters isn't copied; qtyin is set to "1" instead.
                if (e.Editable.ToString().Length >= 7)
                {
                    list[index].qtyin = 1.ToString() ?? "";
                }
               
              

                else
                {
                    list[index].qtyin = e.Editable.ToString();

                }


                // Single quotes in the SKU are doubled before it is placed in the SQL literal, so
                // O'K becomes O''K.
                var querySql = string.Format(" SELECT PackQty FROM PDA_TDefSkuPackUnit WHERE Sku='{0}' ", (list[index].sku ?? "").Replace("'", "''"));
                var qtt = SqlSysHelper.ExecuteScalar(querySql).ConvertInt32();
                // With PackQty 0 the pack count shows 1. Otherwise it is qtyin divided by PackQty
                // using integer division, so 25 / 12 gives 2.
                qtt = qtt == 0 ? 1 : list[index].qtyin.ConvertInt32() / qtt;
                strList[index] = qtt.ToString() ?? "";
                // Rebinds the visible rows so the new pack count appears in tv_shrk_qtypick.
                NotifyDataSetChanged();
            };
            holder.tv_shrk_count.et_number.AfterTextChanged += holder.textHandler;
            holder.tv_shrk_count.et_number.SetCursorVisible(true);
            return convertView;
        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_shrk_sku;
            public TextView tv_shrk_qtyplan;
            public TextView tv_shrk_qtypick;
            public MyNumberView tv_shrk_count;
            /// <summary>
            /// True only while GetView assigns values, which tells the handler that the text change
            /// came from code.
            /// </summary>
            public bool binding;
            /// <summary>
            /// Kept per holder so GetView can detach the exact delegate it attached last time.
            /// </summary>
            public System.EventHandler<Android.Text.AfterTextChangedEventArgs> textHandler;
        }
    }
}
