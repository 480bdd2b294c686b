/*
 * Shows stock-account locations for a SKU as list rows, each with a hidden checkbox and a hidden
 * quantity editor (MyNumberView). Per-row state lives in the static isSelected list, which runs
 * parallel to list: one StockSearch per element holding a selected flag and a count. Outside code
 * reads or swaps it through GetIsSelected/SetIsSelected. Each inflated row gets a touch listener
 * and a MyTextWeatcher once. Both find the row they serve through the position stored in the
 * number field's Tag, so GetView refreshes that Tag whenever a view is reused. OnTouch records the
 * last touched row in index, and GetView gives focus back only to that row's field.
 */
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient.Query.KWCX;

namespace WMS.APP.And
{
    internal class StockSearchListViewAdapter_ForSJ : BaseAdapter, View.IOnTouchListener
    {
        private Context context;
        public List<GetAccStockBySkuListInfo> list;
        /// <summary>
        /// Static, so it is shared by every instance of this adapter. Constructing a new adapter
        /// replaces it with fresh entries, one per element of its list.
        /// </summary>
        private static List<StockSearch> isSelected;
        /// <summary>
        /// Position of the row whose quantity field last received a finger-up; -1 means no row has
        /// been touched yet.
        /// </summary>
        private int index = -1;

        public StockSearchListViewAdapter_ForSJ(Context context, List<GetAccStockBySkuListInfo> list)
        {
            this.context = context;
            // A null list becomes empty, so Count is 0 and isSelected gets no entries.
            if (list == null)
            {
                list = new List<GetAccStockBySkuListInfo>();
            }
            this.list = list;
            isSelected = new List<StockSearch>();
            // Every row starts unselected with a count of 1.
            for (int i = 0; i < list.Count; i++)
            {
                StockSearch s = new StockSearch();
                s.count = 1;
                s.selected = false;
                isSelected.Add(s);
            }
        }

        //为了外面获取结果
        public static List<StockSearch> GetIsSelected() => isSelected;

        //供外面给isSelected赋值
        public static void SetIsSelected(List<StockSearch> isSelected) => StockSearchListViewAdapter_ForSJ.isSelected = isSelected;

        public override int Count => list.Count;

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
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.Item_StockSearchList, null);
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
                // Making the plus and minus buttons unable to take focus keeps focus on the
                // quantity field and the list row.
                holder.mynv_stocksearch_count.btn_subnum.Focusable = false;
                holder.mynv_stocksearch_count.btn_addnum.Focusable = false;
                holder.mynv_stocksearch_count.btn_subnum.FocusableInTouchMode = false;
                holder.mynv_stocksearch_count.btn_addnum.FocusableInTouchMode = false;
                // The position is stored on the field itself because the touch listener and
                // watcher are attached only once per inflated view, yet the view is later reused
                // for other rows.
                holder.mynv_stocksearch_count.et_number.Tag = position;
                holder.mynv_stocksearch_count.et_number.SetOnTouchListener(this);
                // One watcher per inflated row, bound to that row's holder rather than to a
                // position.
                holder.mynv_stocksearch_count.et_number.AddTextChangedListener(new MyTextWeatcher(holder));

                // The checkbox is made invisible and most detail fields are hidden, but all of
                // them are still filled below.
                holder.cb_stocksearch_item.Visibility = ViewStates.Invisible;
                holder.tv_stocksearch_b2clock.Visibility = ViewStates.Gone;
                holder.tv_stocksearch_b2block.Visibility = ViewStates.Gone;
                holder.tv_stocksearch_availablenum.Visibility = ViewStates.Gone;
                holder.tv_stocksearch_style.Visibility = ViewStates.Gone;
                holder.tv_stocksearch_color.Visibility = ViewStates.Gone;
                holder.tv_stocksearch_size.Visibility = ViewStates.Gone;
                holder.tv_stocksearch_time.Visibility = ViewStates.Gone;
                holder.tv_stocksearch_warehouse.Visibility = ViewStates.Gone;
                holder.tv_stocksearch_shipper.Visibility = ViewStates.Gone;
                holder.mynv_stocksearch_count.Visibility = ViewStates.Gone;

                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
                // This must run before the text is set further down. Setting the text fires the
                // watcher, which writes into the isSelected entry named by this Tag, so a stale
                // Tag would copy this row's count into the previously shown row.
                holder.mynv_stocksearch_count.et_number.Tag = position;
            }

            holder.tv_stocksearch_location.Text = list[position].ckkw;
            holder.tv_stocksearch_warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.tv_stocksearch_shipper.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            // A fixed label is shown here instead of the SKU.
            holder.tv_stocksearch_sku.Text = "库存帐库位";
            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.tv_stocksearch_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            holder.tv_stocksearch_color.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);

            holder.tv_stocksearch_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            holder.tv_stocksearch_time.Text = list[position].billdate;
            holder.tv_stocksearch_stocknum.Text = list[position].qty.ToString();
            holder.tv_stocksearch_availablenum.Text = "可用数:" + list[position].qtyvalid.ToString();
            holder.tv_stocksearch_b2clock.Text = "B2C锁定:" + list[position].qtyout.ToString();
            holder.tv_stocksearch_b2block.Text = "B2B锁定:" + list[position].qtyoutb2b.ToString();

            holder.cb_stocksearch_item.Checked = GetIsSelected()[position].selected;
            // The handler takes the row from the field's Tag rather than its captured position.
            // Checking shows the quantity editor for that row and unchecking hides it.
            holder.cb_stocksearch_item.CheckedChange += (object sender, CompoundButton.CheckedChangeEventArgs e) =>
            {
                int tandBPosition = (int)holder.mynv_stocksearch_count.et_number.Tag;
                GetIsSelected()[tandBPosition].selected = e.IsChecked;
                holder.mynv_stocksearch_count.Visibility = GetIsSelected()[tandBPosition].selected ? ViewStates.Visible : ViewStates.Gone;
            };

            holder.cb_stocksearch_item.Checked = isSelected[position].selected;
            // The field always shows the stored count, e.g. 1 for a row nobody has edited.
            string sCount = isSelected[position].count.ToString();
            if (!string.IsNullOrEmpty(sCount))
            {
                holder.mynv_stocksearch_count.et_number.Text = sCount;
            }
            else
            {
                holder.mynv_stocksearch_count.et_number.Text = "0";
            }

            // Focus is cleared on every bind and requested only when this position equals index.
            // This keeps focus from staying on a recycled field that now shows another row.
            holder.mynv_stocksearch_count.et_number.ClearFocus();
            if (index != -1)
            {
                if (index == position)
                {
                    holder.mynv_stocksearch_count.et_number.RequestFocus();
                }
            }

            // The quantity editor appears only for selected rows.
            holder.mynv_stocksearch_count.Visibility = GetIsSelected()[position].selected ? ViewStates.Visible : ViewStates.Gone;

            // 设置数量获取界面上下限值
            holder.mynv_stocksearch_count.UpperValue = list[position].qtyvalid;
            // With qtyvalid 5, the editor's range is 0 to 5.
            holder.mynv_stocksearch_count.LowerValue = 0;

            return convertView;
        }

        //重写ListView触摸事件,解决触摸数量输入框，自动失去焦点问题
        public bool OnTouch(View v, MotionEvent e)
        {
            // Only the finger-up action records the row, using the position held in the touched
            // field's Tag.
            if (e.Action == MotionEventActions.Up)
            {
                index = (int)(v.Tag);
            }

            // Returning false leaves the touch unconsumed, so the EditText still handles it
            // normally.
            return false;
        }

        /// <summary>
        /// 适配器中经常会调用findViewById几个函数，比较消耗系统资源，
        /// 所以这里创建一个ViewHolder类，用来把需要findViewById的变量都放进去。
        /// 实现复用convertView时减少调用 findViewById 几次
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public TextView tv_stocksearch_location;
            public TextView tv_stocksearch_warehouse;
            public TextView tv_stocksearch_shipper;
            public TextView tv_stocksearch_sku;
            public TextView tv_stocksearch_style;
            public TextView tv_stocksearch_color;
            public TextView tv_stocksearch_size;
            public TextView tv_stocksearch_time;
            public TextView tv_stocksearch_stocknum;
            public TextView tv_stocksearch_availablenum;
            public TextView tv_stocksearch_b2clock;
            public TextView tv_stocksearch_b2block;

            public CheckBox cb_stocksearch_item;
            public MyNumberView mynv_stocksearch_count;
        }

        /**
         * 记录item的数量和选择状态使用
         */
        public class StockSearch
        {
            /// <summary>
            /// Starts at 1 and is overwritten by the watcher whenever the field holds non-empty
            /// text.
            /// </summary>
            public int count;// 数量
            public bool selected;// 是否选中
        }

        public class MyTextWeatcher : Java.Lang.Object, ITextWatcher
        {
            public ViewHolder holder;

            public MyTextWeatcher(ViewHolder holder)
            {
                this.holder = holder;
            }

            /// <summary>
            /// Empty text is not stored, so clearing the field leaves the previous count in place.
            /// Any non-empty text must parse as an int, because int.Parse is used.
            /// </summary>
            public void AfterTextChanged(IEditable s)
            {
                if (s != null)
                {
                    if (!string.IsNullOrEmpty(s.ToString()))
                    {
                        // Reads the position on each change rather than keeping one, so the write
                        // lands on the row the view currently shows.
                        int tandBPosition = (int)holder.mynv_stocksearch_count.et_number.Tag;
                        StockSearchListViewAdapter_ForSJ.isSelected[tandBPosition].count = int.Parse(s.ToString());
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
