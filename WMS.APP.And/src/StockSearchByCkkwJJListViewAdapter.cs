/*
 * Lists stock per storage location so the user can select rows and quantities. Each row shows
 * location, SKU, colour, size, stock and available quantity, plus a checkbox and a number entry.
 * Selection lives in a static list of StockSearchByCkkw entries, one per row. The constructor
 * creates that list, and GetIsSelected and SetIsSelected expose it, so other code can read the
 * user's picks; a new adapter instance resets them. GetView writes the row position into the
 * number box's Tag, and the checkbox handler, the text watcher and OnTouch all read that Tag to
 * find which entry to update.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Text;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using WMS.App.ApiClient.Query.KWKC;

namespace WMS.APP.And
{
    class StockSearchByCkkwJJListViewAdapter : BaseAdapter, View.IOnTouchListener
    {
        private Context context;
        /// <summary>
        /// Public so callers can read row data at the same positions used by the selection list.
        /// </summary>
        public List<GetAccStockByCKKWListInfo> list;

        /// <summary>
        /// Static, so one selection list is shared by every instance of this adapter. Entry i
        /// belongs to row i, and GetView indexes it by position, so it must have at least as many
        /// entries as list.
        /// </summary>
        private static List<StockSearchByCkkw> isSelected;
        /// <summary>
        /// Position of the number box last touched, or -1 before any touch. GetView uses it to put
        /// focus back on that row after a redraw.
        /// </summary>
        private int index = -1;
        public StockSearchByCkkwJJListViewAdapter(Context context, List<GetAccStockByCKKWListInfo> list)
        {
            this.context = context;
            // A null list is replaced with an empty one, so Count returns 0 instead of throwing.
            if (list == null) list = new List<GetAccStockByCKKWListInfo>();
            this.list = list;
            isSelected = new List<StockSearchByCkkw>();

            // Every row starts unchecked with a count of 1; for example, three rows give three
            // entries of {count 1, selected false}.
            for (int i = 0; i < list.Count; i++)
            {
                StockSearchByCkkw one = new StockSearchByCkkw()
                { 
                    count = 1,
                    selected = false
                };
                isSelected.Add(one);
            }
        }

        public static List<StockSearchByCkkw> GetIsSelected()
        {
            return isSelected;
        }


        /// <summary>
        /// Replaces the shared selection list. The new list must line up with the rows by position,
        /// or GetView will index past its end.
        /// </summary>
        public static void SetIsSelected(List<StockSearchByCkkw> isSelected)
        {
            StockSearchByCkkwJJListViewAdapter.isSelected = isSelected;
        }

        public override int Count
        {
            get
            {
                return list.Count;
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
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.layout_listview_k_stocksearchbyckkwjj, null);
                holder.tv_stocksearchbyckkwjj_location = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkwjj_location);
                holder.tv_stocksearchbyckkwjj_sku = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkwjj_sku);
                holder.tv_stocksearchbyckkwjj_color = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkwjj_color);
                holder.tv_stocksearchbyckkwjj_size = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkwjj_size);
                holder.tv_stocksearchbyckkwjj_stocknum = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkwjj_stocknum);
                holder.tv_stocksearchbyckkwjj_availablenum = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkwjj_availablenum);
                holder.cb_stocksearchbyckkwjj_item = convertView.FindViewById<CheckBox>(Resource.Id.cb_stocksearchbyckkwjj_item);
                holder.mynv_stocksearchbyckkwjj_count = convertView.FindViewById<MyNumberView>(Resource.Id.mynv_stocksearchbyckkwjj_count);
                // Keeps the minus and plus buttons from taking focus, so focus can stay on the
                // number box.
                holder.mynv_stocksearchbyckkwjj_count.btn_subnum.Focusable = false;
                holder.mynv_stocksearchbyckkwjj_count.btn_addnum.Focusable = false;
                holder.mynv_stocksearchbyckkwjj_count.btn_subnum.FocusableInTouchMode = false;
                holder.mynv_stocksearchbyckkwjj_count.btn_addnum.FocusableInTouchMode = false;
                // Listeners attached here stay with the view through every reuse. They therefore
                // find their row through this Tag, which is rewritten on each bind, rather than
                // through a captured position.
                holder.mynv_stocksearchbyckkwjj_count.et_number.Tag = position;
                holder.mynv_stocksearchbyckkwjj_count.et_number.SetOnTouchListener(this);
                holder.mynv_stocksearchbyckkwjj_count.et_number.AddTextChangedListener(new MyTextWeatcher(holder));
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
                // Retags on reuse, so touches and typed numbers update the entry of the row now
                // shown instead of the row this view first displayed.
                holder.mynv_stocksearchbyckkwjj_count.et_number.Tag = position;
            }

            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);
            holder.tv_stocksearchbyckkwjj_location.Text = string.Format("[{0}]{1}", list[position].ckkw, list[position].kwname);
            holder.tv_stocksearchbyckkwjj_sku.Text = list[position].sku;
            holder.tv_stocksearchbyckkwjj_color.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            holder.tv_stocksearchbyckkwjj_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            holder.tv_stocksearchbyckkwjj_stocknum.Text = "库存数:" + list[position].qty.ToString();
            holder.tv_stocksearchbyckkwjj_availablenum.Text = "可用数:" + list[position].qtyvalid.ToString();
            holder.cb_stocksearchbyckkwjj_item.Checked = GetIsSelected()[position].selected;
            // At event time the handler reads the row from the Tag, records the check state in
            // that row's entry, and shows the number entry only while the row is checked.
            holder.cb_stocksearchbyckkwjj_item.CheckedChange += (sender, e) =>
            {
                int pos = (int)holder.mynv_stocksearchbyckkwjj_count.et_number.Tag;
                GetIsSelected()[pos].selected = e.IsChecked;
                holder.mynv_stocksearchbyckkwjj_count.Visibility = GetIsSelected()[pos].selected ? ViewStates.Visible : ViewStates.Gone;
            };
            holder.cb_stocksearchbyckkwjj_item.Checked = isSelected[position].selected;
            // Puts the stored count into the box. This text change fires the watcher, which writes
            // the same value back to the entry.
            string count = isSelected[position].count.ToString();
            if (!string.IsNullOrEmpty(count))
            {
                holder.mynv_stocksearchbyckkwjj_count.et_number.Text = count;
            }
            else
            {
                holder.mynv_stocksearchbyckkwjj_count.et_number.Text = "0";
            }
            // Drops any focus carried over from the recycled view. Focus is given back only to the
            // row whose box was last touched, so typing stays in the right row after the list
            // redraws.
            holder.mynv_stocksearchbyckkwjj_count.et_number.ClearFocus();

            if (index != -1 && index == position)
            {
                holder.mynv_stocksearchbyckkwjj_count.et_number.RequestFocus();
            }
            // The number entry is visible only for selected rows.
            holder.mynv_stocksearchbyckkwjj_count.Visibility = GetIsSelected()[position].selected ? ViewStates.Visible : ViewStates.Gone;
            // Bounds the quantity entry from 0 up to the row's available quantity qtyvalid.
            holder.mynv_stocksearchbyckkwjj_count.UpperValue = list[position].qtyvalid;
            holder.mynv_stocksearchbyckkwjj_count.LowerValue = 0;
            return convertView;
        }

        /// <summary>
        /// On finger-up, records which row's box was touched. It returns false, so the touch is not
        /// consumed and the EditText still gets its normal focus and cursor handling.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            if (e.Action == MotionEventActions.Up)
            {
                //获取EditText的Index
                index = (int)v.Tag;
            }
            //如果是false，请注意。是会出现调用不了OnEditorActionListener（）和OnClickListener的问题。  
            return false;
        }

        public class ViewHolder : Java.Lang.Object
        {
            public TextView tv_stocksearchbyckkwjj_location;
            public TextView tv_stocksearchbyckkwjj_sku;
            public TextView tv_stocksearchbyckkwjj_color;
            public TextView tv_stocksearchbyckkwjj_size;
            public TextView tv_stocksearchbyckkwjj_stocknum;
            public TextView tv_stocksearchbyckkwjj_availablenum;
            public CheckBox cb_stocksearchbyckkwjj_item;
            public MyNumberView mynv_stocksearchbyckkwjj_count;
        }
        /// <summary>
        /// Per-row selection state: the chosen quantity (starting at 1) and whether the row is
        /// checked.
        /// </summary>
        public class StockSearchByCkkw
        {
            public int count;
            public bool selected;
        }

        /// <summary>
        /// Copies the number typed into a row's box into that row's count. The row is found through
        /// the box's Tag at the moment of the change.
        /// </summary>
        public class MyTextWeatcher : Java.Lang.Object, ITextWatcher
        {
            public StockSearchByCkkwJJListViewAdapter.ViewHolder holder;

            public MyTextWeatcher(StockSearchByCkkwJJListViewAdapter.ViewHolder holder)
            {
                this.holder = holder;
            }

            public void AfterTextChanged(IEditable s)
            {
                // Empty text leaves the count unchanged. Otherwise the text is parsed as an int;
                // for example, "12" sets count to 12.
                if (s != null && !string.IsNullOrEmpty(s.ToString()))
                {
                    int pos = (int)holder.mynv_stocksearchbyckkwjj_count.et_number.Tag;
                    isSelected[pos].count = int.Parse(s.ToString());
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
