/*
 * Binds stock query results (location, warehouse, shipper, SKU parts, quantities) to list rows,
 * each with a checkbox and a quantity editor. Selection and quantity per row live in the static
 * isSelected list, parallel to list by index. The constructor resets it, and other code reads or
 * replaces it through GetIsSelected/SetIsSelected. Row views are recycled, so each row's current
 * position is kept in the quantity box's Tag. The checkbox handler and MyTextWeatcher read that
 * Tag when they fire, so they update the row the view currently shows rather than the one that
 * first created it. OnTouch records the last touched row in index.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;

using WMS.App.ApiClient.Query.KWCX;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    /// <summary>
    /// 库存查询适配器类
    /// </summary>
    class StockSearchListViewAdapter : BaseAdapter, View.IOnTouchListener
    {
		/// <summary>
		/// Used only to get a LayoutInflater for new row views.
		/// </summary>
		Context context;
        /// <summary>
        /// 当前可视商品集合
        /// </summary>
        public List<GetAccStockBySkuListInfo> list;
        /// <summary>
        /// 当前加载商品选中状态、数量集合
        /// </summary>
        static List<StockSearch> isSelected;

        /// <summary>
        /// 是否客户定制化
        /// </summary>
        bool IsOBTERA { get { return ParamUtil.CustomerId.Equals("Velvario", StringComparison.InvariantCultureIgnoreCase); } }
        /// <summary>
        /// 是否客户定制化
        /// </summary>
        bool isQUADABEX = ParamUtil.CustomerId.Equals("QUADABEX", StringComparison.InvariantCultureIgnoreCase);
        /// <summary>
        /// 适配器
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="list">可视商品集合</param>
        public StockSearchListViewAdapter(Context context, List<GetAccStockBySkuListInfo> list)
        {

            this.context = context;
            // A null list becomes empty, so Count is 0 and GetView is never asked for a row.
            if (list == null) { list = new List<GetAccStockBySkuListInfo>(); }
            this.list = list;
            // Static, so creating any new adapter discards the selection state of the previous
            // one. One entry is created per item, unselected with quantity 1, and the two lists
            // must stay the same length for GetView's indexing to hold.
            isSelected = new List<StockSearch>();
            for (int i = 0; i < list.Count; i++)
            {
                StockSearch search = new StockSearch()
                {
                    count = 1,
                    selected = false
                };
                isSelected.Add(search);
            }
        }

        public static List<StockSearch> GetIsSelected()
        {
            return isSelected;
        }
        /// <summary>
        /// Replaces the shared state for all instances; the new list needs at least as many entries
        /// as list, or GetView indexes past its end.
        /// </summary>
        public static void SetIsSelected(List<StockSearch> isSelected)
        {
            StockSearchListViewAdapter.isSelected = isSelected;
        }
        /// <summary>
        /// 当前可视商品集合数量
        /// </summary>
        public override int Count
        {
            get
            {
                return list.Count;
            }
        }

        /// <summary>
        /// Returns the position itself, not the stock row; code that needs the data reads
        /// list[position].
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
            ViewHolder holder = null;
            // A fresh row view gets its child views looked up once and cached in a ViewHolder
            // stored in the view's Tag, so recycled rows skip the FindViewById calls.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.adapter_stocksearch_list_items, null);
                holder.tv_stocksearch_location = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_location);
                holder.tv_stocksearch_warehouse = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_warehouse);
                holder.tv_stocksearch_shipper = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_shipper);
                holder.tv_stocksearch_sku = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_sku);
                holder.tv_stocksearch_style = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_style);
                holder.tv_stocksearch_color = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_color);
                holder.tv_stocksearch_size = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_size);
                holder.tv_stocksearch_time = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_time);
                holder.tv_stocksearch_stocknum = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_stocknum);
                holder.tv_stocksearch_availablenum = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_availablenum);
                holder.tv_stocksearch_b2clock = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_b2clock);
                holder.tv_stocksearch_b2block = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearch_b2block);
                holder.cb_stocksearch_item = convertView.FindViewById<CheckBox>(Resource.Id.cb_stocksearch_item);
                holder.mynv_stocksearch_count = convertView.FindViewById<MyNumberView>(Resource.Id.mynv_stocksearch_count);
                // The plus and minus buttons are made non-focusable so focus stays off them while
                // the list and the edit box handle input.
                holder.mynv_stocksearch_count.btn_subnum.Focusable = false;
                holder.mynv_stocksearch_count.btn_addnum.Focusable = false;
                holder.mynv_stocksearch_count.btn_subnum.FocusableInTouchMode = false;
                holder.mynv_stocksearch_count.btn_addnum.FocusableInTouchMode = false;
                // The Tag carries the row position for OnTouch, the checkbox handler and the text
                // watcher; it is refreshed on every reuse below.
                holder.mynv_stocksearch_count.et_number.Tag = position;
                holder.mynv_stocksearch_count.et_number.SetOnTouchListener(this);
                // One watcher per created view, bound to its holder, so it follows the view
                // through recycling and reads the position from the Tag.
                holder.mynv_stocksearch_count.et_number.AddTextChangedListener(new MyTextWeatcher(holder));
                convertView.Tag = holder;
            }
            else
            {
                ViewHolder Tag = convertView.Tag as ViewHolder;
                holder = Tag;
                // Updating the Tag before any text or check state is set makes listeners triggered
                // further down write to the new row, not the previous one.
                holder.mynv_stocksearch_count.et_number.Tag = position;
            }

            // Splits the SKU string into style, color and size codes with names for the lines
            // below.
            SkuData Sku = ArchiveUtil.GetStyleClrSize(list[position].sku);

            holder.tv_stocksearch_location.Text = $"[{list[position].ckkw}]{list[position].kwname}";
            holder.tv_stocksearch_warehouse.Text = $"[{list[position].ckid}]{list[position].ckname}";
            holder.tv_stocksearch_shipper.Text = $"[{list[position].hzid}]{list[position].hzname}";
            // When isQUADABEX is set, the SKU shows a second line with the national SKU in
            // brackets.
            holder.tv_stocksearch_sku.Text = isQUADABEX ? $"{list[position].sku}\r\n[{Sku.NationSku}]" : list[position].sku;
            holder.tv_stocksearch_style.Text = $"[{Sku.Style}]{Sku.StyleName}";
            holder.tv_stocksearch_color.Text = $"[{Sku.Clr}]{Sku.ClrName}";
            holder.tv_stocksearch_size.Text = $"[{Sku.Size}]{Sku.SizeName}";
            holder.tv_stocksearch_time.Text = list[position].billdate;
            holder.tv_stocksearch_stocknum.Text = "库存数:" + list[position].qty;
            holder.tv_stocksearch_availablenum.Text = "可用数:" + list[position].qtyvalid;
            holder.tv_stocksearch_b2clock.Text = "B2C锁定:" + list[position].qtyout;
            holder.tv_stocksearch_b2block.Text = "B2B锁定:" + list[position].qtyoutb2b;

            holder.cb_stocksearch_item.Checked = GetIsSelected()[position].selected;
            // The handler reads the position from the Tag when it fires instead of capturing
            // position. Checking a row shows its quantity editor and focuses the edit box;
            // unchecking hides it.
            holder.cb_stocksearch_item.CheckedChange += (object sender, CompoundButton.CheckedChangeEventArgs e) =>
            {
                int pos = (int)holder.mynv_stocksearch_count.et_number.Tag;
                GetIsSelected()[pos].selected = e.IsChecked;
                holder.mynv_stocksearch_count.Visibility = GetIsSelected()[pos].selected ? ViewStates.Visible : ViewStates.Gone;
                holder.mynv_stocksearch_count.et_number.RequestFocus();
            };
            // Sets the same stored value again after the handler is attached, so any handler that
            // fires writes back the value already stored.
            holder.cb_stocksearch_item.Checked = isSelected[position].selected;
            // The stored quantity goes into the edit box. Setting Text fires MyTextWeatcher, which
            // writes the parsed number back to this same row.
            string tag = isSelected[position].count.ToString();
            if (!string.IsNullOrEmpty(tag))
            {
                holder.mynv_stocksearch_count.et_number.Text = tag;
            }
            else
            {
                holder.mynv_stocksearch_count.et_number.Text = "0";
            }
            // The quantity editor is visible only for selected rows.
            holder.mynv_stocksearch_count.Visibility = GetIsSelected()[position].selected ? ViewStates.Visible : ViewStates.Gone;
            // Quantity bounds for this row run from 0 up to the available quantity qtyvalid.
            holder.mynv_stocksearch_count.UpperValue = list[position].qtyvalid;
            holder.mynv_stocksearch_count.LowerValue = 0;

            // When IsOBTERA is set, location and style show bare codes without names, and
            // warehouse and shipper are blanked. This runs after the standard texts, so it
            // overrides them.
            if (IsOBTERA)
            {
                holder.tv_stocksearch_location.Text = list[position].ckkw;
                holder.tv_stocksearch_style.Text = Sku.Style;
                holder.tv_stocksearch_warehouse.Text = string.Empty;
                holder.tv_stocksearch_shipper.Text = string.Empty;
            }
            return convertView;
        }
        /// <summary>
        /// 数量输入框触摸抬起时记录当前位置
        /// </summary>
        /// <param name="v">当前view对象</param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool OnTouch(View v, MotionEvent e)
        {
            // On finger lift, stores the touched row's position in index. Returning false leaves
            // the touch to the edit box for cursor placement and the keyboard.
            if (e.Action == MotionEventActions.Up)
            {
                index = (int)v.Tag;
            }
            return false;
        }
        /// <summary>
        /// Stays -1 until a quantity box has been touched.
        /// </summary>
        int index = -1;

        public class ViewHolder : Java.Lang.Object
        {
            /// <summary>
            /// 库位
            /// </summary>
            public TextView tv_stocksearch_location;
            /// <summary>
            /// 仓库
            /// </summary>
            public TextView tv_stocksearch_warehouse;
            /// <summary>
            /// 货主
            /// </summary>
            public TextView tv_stocksearch_shipper;
            /// <summary>
            /// sku
            /// </summary>
            public TextView tv_stocksearch_sku;
            /// <summary>
            /// 款号
            /// </summary>
            public TextView tv_stocksearch_style;
            /// <summary>
            /// 色
            /// </summary>
            public TextView tv_stocksearch_color;
            /// <summary>
            /// 规格
            /// </summary>
            public TextView tv_stocksearch_size;
            /// <summary>
            /// 入库时间
            /// </summary>
            public TextView tv_stocksearch_time;
            /// <summary>
            /// 库存数
            /// </summary>
            public TextView tv_stocksearch_stocknum;
            /// <summary>
            /// 可用数
            /// </summary>
            public TextView tv_stocksearch_availablenum;
            /// <summary>
            /// b2c锁定数
            /// </summary>
            public TextView tv_stocksearch_b2clock;
            /// <summary>
            /// b2b锁定数
            /// </summary>
            public TextView tv_stocksearch_b2block;
            /// <summary>
            /// 是否选中框
            /// </summary>
            public CheckBox cb_stocksearch_item;

            /// <summary>
            /// 加减数量框
            /// </summary>
            public MyNumberView mynv_stocksearch_count;
        }

        /// <summary>
        /// 商品选中状态、数量维护类
        /// </summary>
        public class StockSearch
        {
            /// <summary>
            /// count is the quantity chosen for the row and selected is its checkbox state; both
            /// are indexed like the adapter's list.
            /// </summary>
            public int count;
            public bool selected;
        }

        /// <summary>
        /// Copies each edit of a row's quantity box into the shared isSelected entry at the
        /// position held in the box's Tag.
        /// </summary>
        public class MyTextWeatcher : Java.Lang.Object, ITextWatcher
        {
            public ViewHolder holder;
            public MyTextWeatcher(ViewHolder holder)
            {
                this.holder = holder;
            }
            public void AfterTextChanged(IEditable s)
            {
                // Empty text leaves the stored quantity unchanged, so clearing the box keeps the
                // previous count.
                if (s != null && !string.IsNullOrEmpty(s.ToString()))
                {
                    int pos = (int)holder.mynv_stocksearch_count.et_number.Tag;
                    // Text of seven or more characters resets the count to 1, so "1234567" stores
                    // 1. Shorter text is parsed as is, so "12" stores 12.
                    if (s.ToString().Length >= 7)
                    {
                        StockSearchListViewAdapter.isSelected[pos].count = 1;
                    }
                    else
                    {
                        StockSearchListViewAdapter.isSelected[pos].count = Convert.ToInt32(s.ToString());
                    }
                }     
            }

            public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
            {
                
            }

            public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
            {
               
            }
        }
    }
}
