/*
 * Lists one SKU's stock by storage location, with a checkbox and quantity entry per row so the
 * user can pick locations and amounts. Selection is kept in a static list of StockSearch entries,
 * one per row, built by the constructor and shared through GetIsSelected and SetIsSelected.
 * GetView writes the row position into the number box's Tag, and the checkbox handler and the text
 * watcher read it to find the entry to change. Checking a row also moves focus into its quantity
 * box. A typed value of seven or more characters is stored as 1.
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

using WMS.App.ApiClient.Query.KWCX;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    class StockSearchJJListViewAdapter : BaseAdapter, View.IOnTouchListener
    {
        private Context context;
        public List<GetAccStockBySkuListInfo> list;
        /// <summary>
        /// Static and shared by every instance. Entry i belongs to row i, and a new adapter
        /// replaces the list, dropping earlier picks.
        /// </summary>
        private static List<StockSearch> isSelected;
        private int index = -1;

        private bool isTPGJ = ParamUtil.CustomerId.Equals("TPGJ", StringComparison.OrdinalIgnoreCase);

        public StockSearchJJListViewAdapter(Context context, List<GetAccStockBySkuListInfo> list)
        {
            this.context = context;
            // A null list is replaced with an empty one, so Count and the loop below see zero
            // rows.
            if (list == null)
            {
                list = new List<GetAccStockBySkuListInfo>();
            }
            this.list = list;
            isSelected = new List<StockSearch>();

            for (int i = 0; i < list.Count; i++)
            {
                // Each row starts unchecked with a quantity of 1.
                StockSearch one = new StockSearch() { count = 1, selected = false };
                isSelected.Add(one);
            }
        }

        public static List<StockSearch> GetIsSelected()
        {
            return isSelected;
        }


        /// <summary>
        /// Replaces the shared selection list. It must have an entry for every row position GetView
        /// will ask for.
        /// </summary>
        public static void SetIsSelected(List<StockSearch> isSelected)
        {
            StockSearchJJListViewAdapter.isSelected = isSelected;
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
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.layout_listview_k_stocksearchjj, null);
                holder.tv_stocksearchjj_location = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchjj_location);
                holder.tv_stocksearchjj_stocknum = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchjj_stocknum);
                holder.tv_stocksearchjj_availablenum = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchjj_availablenum);
                holder.cb_stocksearchjj_item = convertView.FindViewById<CheckBox>(Resource.Id.cb_stocksearchjj_item);
                holder.mynv_stocksearchjj_count = convertView.FindViewById<MyNumberView>(Resource.Id.mynv_stocksearchjj_count);
                // Stops the minus and plus buttons from taking focus away from the quantity box.
                holder.mynv_stocksearchjj_count.btn_subnum.Focusable = false;
                holder.mynv_stocksearchjj_count.btn_addnum.Focusable = false;
                holder.mynv_stocksearchjj_count.btn_subnum.FocusableInTouchMode = false;
                holder.mynv_stocksearchjj_count.btn_addnum.FocusableInTouchMode = false;
                // The watcher and touch listener are attached once per inflated view and outlive
                // reuse. They locate their row through this Tag, which the reuse branch below
                // rewrites.
                holder.mynv_stocksearchjj_count.et_number.Tag = position;
                holder.mynv_stocksearchjj_count.et_number.SetOnTouchListener(this);
                holder.mynv_stocksearchjj_count.et_number.AddTextChangedListener(new MyTextWeatcher(holder));
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
                holder.mynv_stocksearchjj_count.et_number.Tag = position;
            }

            holder.tv_stocksearchjj_location.Text = string.Format("[{0}]{1}", list[position].ckkw, list[position].kwname);
            holder.tv_stocksearchjj_stocknum.Text = list[position].qty.ToString();
            holder.tv_stocksearchjj_availablenum.Text = list[position].qtyvalid.ToString();
            holder.cb_stocksearchjj_item.Checked = GetIsSelected()[position].selected;
            // At event time the handler resolves the row from the Tag, stores the check state,
            // shows or hides the quantity entry, and focuses the box so the user can type a
            // quantity straight away.
            holder.cb_stocksearchjj_item.CheckedChange += (sender, e) =>
            {
                int pos = (int)holder.mynv_stocksearchjj_count.et_number.Tag;
                GetIsSelected()[pos].selected = e.IsChecked;
                holder.mynv_stocksearchjj_count.Visibility = GetIsSelected()[pos].selected ? ViewStates.Visible : ViewStates.Gone;
                holder.mynv_stocksearchjj_count.et_number.RequestFocus();
            };
            holder.cb_stocksearchjj_item.Checked = isSelected[position].selected;
            // Writing the stored count into the box fires the watcher, which stores the same
            // number back.
            string count = isSelected[position].count.ToString();
            if (!string.IsNullOrEmpty(count))
            {
                holder.mynv_stocksearchjj_count.et_number.Text = count;
            }
            else
            {
                holder.mynv_stocksearchjj_count.et_number.Text = "0";
            }
            // The quantity entry is shown only for checked rows.
            holder.mynv_stocksearchjj_count.Visibility = GetIsSelected()[position].selected ? ViewStates.Visible : ViewStates.Gone;

            // Limits the entry from 0 up to the available quantity qtyvalid for that location.
            holder.mynv_stocksearchjj_count.UpperValue = list[position].qtyvalid;
            holder.mynv_stocksearchjj_count.LowerValue = 0;

            return convertView;
        }

        /// <summary>
        /// Stores the touched box's row on finger-up. It returns false so the EditText's own touch
        /// handling still runs.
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
            public TextView tv_stocksearchjj_location;
            public TextView tv_stocksearchjj_stocknum;
            public TextView tv_stocksearchjj_availablenum;
            public CheckBox cb_stocksearchjj_item;
            public MyNumberView mynv_stocksearchjj_count;
        }
        /// <summary>
        /// Per-row selection state: the chosen quantity and whether the row is checked.
        /// </summary>
        public class StockSearch
        {
            public int count;
            public bool selected;
        }

        public class MyTextWeatcher : Java.Lang.Object, ITextWatcher
        {
            public StockSearchJJListViewAdapter.ViewHolder holder;

            public MyTextWeatcher(StockSearchJJListViewAdapter.ViewHolder holder)
            {
                this.holder = holder;
            }

            public void AfterTextChanged(IEditable s)
            {
                if (s != null && !string.IsNullOrEmpty(s.ToString()))
                {
                    int pos = (int)holder.mynv_stocksearchjj_count.et_number.Tag;
                    // Text of seven or more characters resets the count to 1 instead of being
                    // parsed. For example, "1234567" stores 1, while "123456" stores 123456.
                    if (s.ToString().Length >= 7)
                    {
                        isSelected[pos].count = 1;
                    }
                    else
                    {
                        isSelected[pos].count = int.Parse(s.ToString());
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
