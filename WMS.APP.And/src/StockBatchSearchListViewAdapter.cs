/*
 * Shows stock rows by batch in a list view, where each row has a checkbox and a number field for
 * choosing a quantity. Selection state sits in a static list, with one StockSearch per row holding
 * a selected flag and a count. This list is built by the constructor and read by callers through
 * GetIsSelected. GetView tags each row's number field with its position. The checkbox handler, the
 * MyTextWeatcher text watcher and OnTouch all read that tag when an event fires, so they act on
 * whichever position the recycled row shows now. OnTouch records the touched row, so GetView can
 * give focus back to that field after a redraw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using WMS.APP.And;
using WMS.APP.Core.Utils;
using WMS.App.ApiClient.Query.KWCX;

namespace WMS.APP.And
{
    /// <summary>
    /// The adapter also serves as the touch listener for every row's number field, so it can record
    /// which row the user is editing.
    /// </summary>
    class StockBatchSearchListViewAdapter : BaseAdapter, View.IOnTouchListener
    {
        private Context context;
        /// <summary>
        /// Selection entries are built from this list's length only in the constructor, so
        /// isSelected[i] matches list[i] only while both keep the same length.
        /// </summary>
        public List<GetAccStockBatchBySkuListInfo> list;
        /// <summary>
        /// Computed once when the adapter is created. A case-insensitive match of the customer id
        /// against "TPGJ" decides whether the sku view also shows the NationSku line.
        /// </summary>
        bool isTPGJ = WMS.APP.Core.Utils.ParamUtil.CustomerId.Equals("TPGJ", StringComparison.InvariantCultureIgnoreCase);
        public StockBatchSearchListViewAdapter(Context context, List<GetAccStockBatchBySkuListInfo> list)
        {
            this.context = context;
            // 测试空列表数据集
            if (list == null) { list = new List<GetAccStockBatchBySkuListInfo>(); }
            this.list = list;

            // Builds one entry per row, each unselected with count 1. Because isSelected is
            // static, creating another adapter replaces the state that GetIsSelected returns to
            // every caller.
            isSelected = new List<StockSearch>();
            for (int i = 0; i < list.Count; i++)
            {
                StockSearch s = new StockSearch();
                s.count = 1;
                s.selected = false;
                isSelected.Add(s);
            }
        }

        #region 列表日历同显示
        /// <summary>
        /// Kept static so the nested MyTextWeatcher, which has no reference to the adapter, can
        /// write counts straight into it through the class.
        /// </summary>
        static List<StockSearch> isSelected;

        public static List<StockSearch> GetIsSelected()
        {
            return isSelected;
        }

        /// <summary>
        /// Replaces the shared selection list. GetView indexes it by position, so the new list
        /// needs at least as many entries as there are rows.
        /// </summary>
        public static void SetIsSelected(List<StockSearch> isSelected)
        {
            StockBatchSearchListViewAdapter.isSelected = isSelected;
        }

        /// <summary>
        /// Pick state for one row: count is the quantity last typed into the row's number field,
        /// and selected follows the row's checkbox.
        /// </summary>
        public class StockSearch
        {
            public int count;
            public bool selected;
        }
        #endregion

        /// <summary>
        /// 改变数字，当用户输入第一个数字时，光标会回到首位
        /// </summary>
        int index = -1;
        /// <summary>
        /// Count returns the length of list, not of isSelected, so the list view asks for positions
        /// 0 to list.Count - 1.
        /// </summary>
        public override int Count
        {
            get
            {
                return this.list.Count();

            }
        }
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
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ListItem_KWCX_Batch_Result, null);
                holder.tv_stockbatchsearch_location = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_location);
                holder.tv_stockbatchsearch_warehouse = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_warehouse);
                holder.tv_stockbatchsearch_shipper = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_shipper);
                holder.tv_stockbatchsearch_sku = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_sku);
                holder.tv_stockbatchsearch_style = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_style);
                holder.tv_stockbatchsearch_color = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_color);
                holder.tv_stockbatchsearch_size = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_size);
                holder.tv_stockbatchsearch_time = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_time);
                holder.tv_stockbatchsearch_stocknum = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_stocknum);
                holder.tv_stockbatchsearch_availablenum = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_availablenum);
                holder.tv_stockbatchsearch_b2clock = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_b2clock);
                holder.tv_stockbatchsearch_b2block = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_b2block);
                holder.tv_stockbatchsearch_batchcode = convertView.FindViewById<TextView>(Resource.Id.tv_stockbatchsearch_batchcode);
                holder.cb_stockbatchsearch_item = convertView.FindViewById<CheckBox>(Resource.Id.cb_stockbatchsearch_item);
                holder.mynv_stockbatchsearch_count = convertView.FindViewById<MyNumberView>(Resource.Id.mynv_stockbatchsearch_count);
                // The plus and minus buttons are made non-focusable so pressing them never takes
                // focus away from the number field.
                holder.mynv_stockbatchsearch_count.btn_subnum.Focusable = false;
                holder.mynv_stockbatchsearch_count.btn_addnum.Focusable = false;
                holder.mynv_stockbatchsearch_count.btn_subnum.FocusableInTouchMode = false;
                holder.mynv_stockbatchsearch_count.btn_addnum.FocusableInTouchMode = false;

                // 标记每一个组件
                holder.mynv_stockbatchsearch_count.et_number.Tag = position;
                // 监控用户点击的是哪一个EditText
                holder.mynv_stockbatchsearch_count.et_number.SetOnTouchListener(this);
                // 对EditText设置值改变监听
                ((EditText)holder.mynv_stockbatchsearch_count.et_number).AddTextChangedListener(new MyTextWeatcher(holder));
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
                // A recycled row may have shown another position. Retagging the number field
                // before anything else sends the touch listener, the text watcher and the checkbox
                // handlers to the row now shown.
                holder.mynv_stockbatchsearch_count.et_number.Tag = position;
            }

            // The sku lookup is done once and used for the sku line as well as the style, colour
            // and size lines.
            SkuData skudata = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.tv_stockbatchsearch_location.Text = $"[{this.list[position].ckkw}]{this.list[position].kwname}";
            holder.tv_stockbatchsearch_warehouse.Text = $"[{this.list[position].ckid}]{this.list[position].ckname}";
            holder.tv_stockbatchsearch_shipper.Text = $"[{this.list[position].hzid}]{this.list[position].hzname}";
            // For the TPGJ customer the sku view gets two lines, e.g. sku "S100" with NationSku
            // "N9" becomes "S100\r\n[N9]". Other customers see only the sku.
            holder.tv_stockbatchsearch_sku.Text = !isTPGJ ? list[position].sku : $"{list[position].sku}\r\n[{skudata.NationSku}]";
            holder.tv_stockbatchsearch_style.Text = $"[{skudata.Style}]{skudata.StyleName}";
            holder.tv_stockbatchsearch_color.Text = $"[{skudata.Clr}]{skudata.ClrName}";
            holder.tv_stockbatchsearch_size.Text = $"[{skudata.Size}]{skudata.SizeName}";
            holder.tv_stockbatchsearch_time.Text = this.list[position].billdate;
            // Each quantity line is a Chinese label followed by the number: stock, available, B2C
            // locked and B2B locked, and then the batch code.
            holder.tv_stockbatchsearch_stocknum.Text = "库存数:" + this.list[position].qty.ToString();
            holder.tv_stockbatchsearch_availablenum.Text = "可用数:" + this.list[position].qtyvalid.ToString();
            holder.tv_stockbatchsearch_b2clock.Text = "B2C锁定:" + this.list[position].qtyout.ToString();
            holder.tv_stockbatchsearch_b2block.Text = "B2B锁定:" + this.list[position].qtyoutb2b.ToString();
            holder.tv_stockbatchsearch_batchcode.Text = "批次:" + this.list[position].batchcode;
            // The field's tag was set to this position above, so any checkbox handler that fires
            // on this assignment writes to this row's own entry.
            holder.cb_stockbatchsearch_item.Checked = GetIsSelected()[position].selected;

            // 单选选择框改变事件
            holder.cb_stockbatchsearch_item.CheckedChange += (sender, e) =>
            {
                // 获取当前对象索引
                var index = (int)holder.mynv_stockbatchsearch_count.et_number.Tag;
                // 赋值当前对象是否被选中
                StockBatchSearchListViewAdapter.GetIsSelected()[index].selected = e.IsChecked;
                // 获取选中信息
                holder.mynv_stockbatchsearch_count.Visibility = StockBatchSearchListViewAdapter.GetIsSelected()[index].selected ?
                ViewStates.Visible :
                ViewStates.Gone;
            };
            holder.cb_stockbatchsearch_item.Checked = isSelected[position].selected;
            // count starts at 1 from the constructor and changes only through MyTextWeatcher.
            // Setting the text here passes through that watcher and writes the same value back to
            // this row.
            string count = isSelected[position].count.ToString();
            if (!string.IsNullOrEmpty(count))
            {
                holder.mynv_stockbatchsearch_count.et_number.Text = count;
            }
            else
            {
                // 数量为空时自动赋值为 0
                holder.mynv_stockbatchsearch_count.et_number.Text = "0";
            }

            // 下面两行在数据重新排列之后很重要，没有他们，你就等着错乱吧
            // 清除掉前面的焦点
            holder.mynv_stockbatchsearch_count.et_number.ClearFocus();

            // 如果是重新刷新的当前页面，不请求焦点
            if (this.index != -1 && this.index == position)
            {
                // 设置一个新点焦点
                holder.mynv_stockbatchsearch_count.et_number.RequestFocus();

            }

            // 复用之前先重新设计一下被选中的状态
            holder.mynv_stockbatchsearch_count.Visibility = StockBatchSearchListViewAdapter.GetIsSelected()[position].selected ?
                ViewStates.Visible :
                ViewStates.Gone;
            #region 是货品生码的属性
            // The number field's limits come from the row's available quantity, not its stock
            // quantity, so qtyvalid 12 gives a range of 0 to 12.
            holder.mynv_stockbatchsearch_count.UpperValue = this.list[position].qtyvalid;
            holder.mynv_stockbatchsearch_count.LowerValue = 0;
            #endregion

            return convertView;

        }

        /// <summary>
        /// Public because the public MyTextWeatcher takes a ViewHolder in its constructor and keeps
        /// it.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            #region 属性
            /// <summary>
            /// 库位
            /// </summary>
            public TextView tv_stockbatchsearch_location;

            /// <summary>
            /// 仓库
            /// </summary>
            public TextView tv_stockbatchsearch_warehouse;

            /// <summary>
            /// 货主
            /// </summary>
            public TextView tv_stockbatchsearch_shipper;

            /// <summary>
            /// 货物
            /// </summary>
            public TextView tv_stockbatchsearch_sku;

            /// <summary>
            /// 款式
            /// </summary>
            public TextView tv_stockbatchsearch_style;

            /// <summary>
            /// 颜色
            /// </summary>
            public TextView tv_stockbatchsearch_color;

            /// <summary>
            /// 尺码
            /// </summary>
            public TextView tv_stockbatchsearch_size;

            /// <summary>
            /// 时间
            /// </summary>
            public TextView tv_stockbatchsearch_time;

            /// <summary>
            /// 库存数
            /// </summary>
            public TextView tv_stockbatchsearch_stocknum;

            /// <summary>
            /// 可用数
            /// </summary>
            public TextView tv_stockbatchsearch_availablenum;

            /// <summary>
            /// b2c锁定
            /// </summary>
            public TextView tv_stockbatchsearch_b2clock;

            /// <summary>
            /// b2b锁定
            /// </summary>
            public TextView tv_stockbatchsearch_b2block;

            /// <summary>
            /// 批次
            /// </summary>
            public TextView tv_stockbatchsearch_batchcode;

            /// <summary>
            /// 选择列
            /// </summary>
            public CheckBox cb_stockbatchsearch_item;

            /// <summary>
            /// 加减控件
            /// </summary>
            public MyNumberView mynv_stockbatchsearch_count;
            #endregion

        }

        /// <summary>
        /// 输入框数字改变的监听
        /// </summary>
        public class MyTextWeatcher : Java.Lang.Object, ITextWatcher
        {
            /// <summary>
            /// This is the holder of the row the watcher was attached to. It stays with that row
            /// view through recycling, so the row index must be read from the tag and not stored
            /// here.
            /// </summary>
            public ViewHolder holder;

            public MyTextWeatcher(ViewHolder holder)
            {
                this.holder = holder;
            }

            /// <summary>
            /// Only non-empty text is stored, so clearing the field leaves the previous count in
            /// place. The index comes from the tag when the text changes, so the count goes to the
            /// position the view shows now.
            /// </summary>
            public void AfterTextChanged(IEditable s)
            {
                if (s != null && !string.IsNullOrEmpty(s.ToString()))
                {
                    // 获取当前对象索引
                    var index = (int)holder.mynv_stockbatchsearch_count.et_number.Tag;
                    // 更新数量
                    StockBatchSearchListViewAdapter.isSelected[index].count = int.Parse(s.ToString());
                }
            }

            /// <summary>
            /// Required by ITextWatcher. Nothing happens before or during a change; only the
            /// finished text is used.
            /// </summary>
            public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
            {

            }

            public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
            {

            }
        }

        /// <summary>
        /// 用户触摸Edit时监听，使EditText取得焦点，可输入数量
        /// </summary>
        /// <param name="v"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool OnTouch(View v, MotionEvent e)
        {
            // Only the finger-up event records the row. Returning false leaves the event to the
            // EditText, so it still takes focus and opens for input.
            if (e.Action == MotionEventActions.Up)
            {
                // GetView clears focus on every field it binds and asks for focus again only for
                // the row at this index. After a redraw, focus returns to the field the user was
                // typing in.
                index = (int)v.Tag;
            }
            return false;
        }
    }
}
