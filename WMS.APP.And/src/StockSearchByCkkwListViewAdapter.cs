/*
 * Shows stock rows of GetAccStockByCKKWListInfo in a ListView where the user can tick rows and
 * enter a quantity for each ticked one. The per-row choices live in a static list of
 * StockSearchByCkkw with one entry per row; each constructor rebuilds it, and other code reads it
 * through GetIsSelected. GetView binds the display text and writes the row's position into the
 * quantity field's Tag. The checkbox handler and MyTextWeatcher read that Tag to know which entry
 * to update. OnTouch remembers the last quantity field touched so GetView can give it focus back
 * when rows are redrawn.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Lang;
using WMS.APP.Core.Utils;
using WMS.APP.ModelJson.Archive;
using WMS.App.ApiClient.Query.KWKC;

namespace WMS.APP.And
{
    class StockSearchByCkkwListViewAdapter : BaseAdapter , View.IOnTouchListener
    {

        /// <summary>
        /// Caches the row's views, including the checkbox and the MyNumberView quantity control, so
        /// recycled rows skip the lookups.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public TextView tv_stocksearchbyckkw_location;//库位
            public TextView tv_stocksearchbyckkw_warehouse;//仓库
            public TextView tv_stocksearchbyckkw_shipper;//货主
            public TextView tv_stocksearchbyckkw_sku;//sku
            public TextView tv_stocksearchbyckkw_style;//款
            public TextView tv_stocksearchbyckkw_color;//色
            public TextView tv_stocksearchbyckkw_size;//尺码
            public TextView tv_stocksearchbyckkw_time;//入库时间
            public TextView tv_stocksearchbyckkw_stocknum;//货品库存数
            public TextView tv_stocksearchbyckkw_availablenum;//可用数
            public TextView tv_stocksearchbyckkw_b2clock;//B2C锁定
            public TextView tv_stocksearchbyckkw_b2block;//B2B锁定
            public CheckBox cb_stocksearchbyckkw_item;


            public MyNumberView mynv_stocksearchbyckkw_count;

        }

        /// <summary>
        /// Per-row user state: count is the entered quantity, starting at 1, and selected mirrors
        /// the row's checkbox.
        /// </summary>
        public class StockSearchByCkkw
        {
            public int count;

            public bool selected;
        }

        /// <summary>
        /// Copies the quantity typed into a row's number field into the matching isSelected entry;
        /// the row comes from the field's Tag at the moment of change, so one watcher stays correct
        /// while its view is recycled to other positions.
        /// </summary>
        public class MyTextWeatcher : Java.Lang.Object, ITextWatcher
        {
            public ViewHolder holder;
            public MyTextWeatcher( ViewHolder holder)
            {
                this.holder = holder;
            }

            public void AfterTextChanged(IEditable s)
            {
                if (s != null)
                {
                    // Empty text is ignored, so clearing the field keeps the last stored count;
                    // any other text must be a whole number, because int.Parse throws otherwise.
                    if (!string.IsNullOrEmpty(s.ToString()))
                    {
                        int position = (int)holder.mynv_stocksearchbyckkw_count.et_number.Tag;

                        isSelected[position].count = int.Parse(s.ToString());
                    }

                }
            }

            public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
            {
               
            }

            public void OnTextChanged(ICharSequence s, int start, int before, int count)
            {
               
            }
        }

        private Context context;//上下文

        public List<GetAccStockByCKKWListInfo> list;
        /// <summary>
        /// Static, so it is shared by all instances and replaced whenever a new adapter is built;
        /// indexes into it match positions in list only for the adapter that built it last.
        /// </summary>
        private static List<StockSearchByCkkw> isSelected;//标记选中

        private bool isBatch;


        private int index = -1;

        /// <summary>
        /// Worked out once per adapter; because the comparison ignores case, "quadabex" matches
        /// too.
        /// </summary>
        private bool isQUADABEX = ParamUtil.CustomerId.Equals("QUADABEX", StringComparison.OrdinalIgnoreCase);

        public StockSearchByCkkwListViewAdapter(Context context, List<GetAccStockByCKKWListInfo> list, string dirId)
        {
            this.context = context;
            this.isBatch = dirId.Equals("A040113");
            // A null list is swapped for an empty one so Count and the state loop below still
            // work; the adapter then shows no rows.
            if (list == null)
            {
                list = new List<GetAccStockByCKKWListInfo>();
            }
            //将参数储存
            this.list = list;
            //初始化选中状态
            isSelected = new List<StockSearchByCkkw>();
            // Exactly one state entry is made per row, each with count 1 and not ticked, so
            // positions in list and isSelected line up; for 3 rows, isSelected holds 3 entries.
            for (int i = 0; i < list.Count; i++)
            {
                StockSearchByCkkw soc = new StockSearchByCkkw()
                {
                    count = 1,
                    selected = false
                };
                isSelected.Add(soc);
            }
        }

        public static List<StockSearchByCkkw> GetIsSelected()
        {
            return isSelected;
        }

        /// <summary>
        /// A list set from outside must keep one entry per row of list, because GetView indexes
        /// both with the same position.
        /// </summary>
        public static void SetIsSelected(List<StockSearchByCkkw> isSelected)
        {
            StockSearchByCkkwListViewAdapter.isSelected = isSelected;
        }

        public override int Count
        {
            get { return list.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position, not the stock row; callers read list directly.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        /// <summary>
        /// 重载getView
        /// </summary>
        /// <param name="position"></param>
        /// <param name="convertView"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            if (convertView == null)
            {
                holder = new ViewHolder();

                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.item_stockbyckkw_list, null);
                holder.tv_stocksearchbyckkw_location = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_location);
                holder.tv_stocksearchbyckkw_warehouse = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_warehouse);
                holder.tv_stocksearchbyckkw_shipper = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_shipper);
                holder.tv_stocksearchbyckkw_sku = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_sku);
                holder.tv_stocksearchbyckkw_style = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_style);
                holder.tv_stocksearchbyckkw_color = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_color);
                holder.tv_stocksearchbyckkw_size = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_size);
                holder.tv_stocksearchbyckkw_time = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_time);
                holder.tv_stocksearchbyckkw_stocknum = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_stocknum);
                holder.tv_stocksearchbyckkw_availablenum = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_availablenum);
                holder.tv_stocksearchbyckkw_b2clock = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_b2clock);
                holder.tv_stocksearchbyckkw_b2block = convertView.FindViewById<TextView>(Resource.Id.tv_stocksearchbyckkw_b2block);


                holder.cb_stocksearchbyckkw_item = convertView.FindViewById<CheckBox>(Resource.Id.cb_stocksearchbyckkw_item);
                holder.mynv_stocksearchbyckkw_count = convertView.FindViewById<MyNumberView>(Resource.Id.mynv_stocksearchbyckkw_count);

                // The plus and minus buttons are made non-focusable, so touching them does not
                // take focus and only the number field can hold it.
                holder.mynv_stocksearchbyckkw_count.btn_subnum.Focusable = false;
                holder.mynv_stocksearchbyckkw_count.btn_addnum.Focusable = false;

                holder.mynv_stocksearchbyckkw_count.btn_subnum.FocusableInTouchMode = false;
                holder.mynv_stocksearchbyckkw_count.btn_addnum.FocusableInTouchMode = false;
                // The position is written to the number field's Tag here for a new row and again
                // below for a recycled one; a view first built for row 0 and reused for row 7 then
                // updates entry 7.
                holder.mynv_stocksearchbyckkw_count.et_number.Tag = position;
                holder.mynv_stocksearchbyckkw_count.et_number.SetOnTouchListener(this);
                MyTextWeatcher watcher = new MyTextWeatcher(holder);

                holder.mynv_stocksearchbyckkw_count.et_number.AddTextChangedListener(watcher);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
                // The Tag is updated before Checked and Text are set below, so any listener those
                // assignments fire writes into this row's own entry and not the previous row's.
                holder.mynv_stocksearchbyckkw_count.et_number.Tag = position;
            }

            SkuData skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);


            //position位置的数据bean
            holder.tv_stocksearchbyckkw_location.Text = string.Format("[{0}]{1}", list[position].ckkw,list[position].kwname);
            // Codes and names show as "[code]name", e.g. ckid "W1" and ckname "Main" give
            // "[W1]Main".
            holder.tv_stocksearchbyckkw_warehouse.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.tv_stocksearchbyckkw_shipper.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            // When isQUADABEX is true, the sku is followed on a new line by NationSku in brackets;
            // otherwise only the sku shows.
            holder.tv_stocksearchbyckkw_sku.Text = isQUADABEX ? string.Format("{0}\r\n[{1}]", list[position].sku, skuData.NationSku) : list[position].sku;
            holder.tv_stocksearchbyckkw_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            holder.tv_stocksearchbyckkw_color.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            holder.tv_stocksearchbyckkw_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            holder.tv_stocksearchbyckkw_time.Text = list[position].billdate;
            holder.tv_stocksearchbyckkw_stocknum.Text ="库存数:"+list[position].qty.ToString();
            holder.tv_stocksearchbyckkw_availablenum.Text ="可用数:"+ list[position].qtyvalid.ToString();
            holder.tv_stocksearchbyckkw_b2clock.Text = "B2C锁定:" + list[position].qtyout.ToString();
            holder.tv_stocksearchbyckkw_b2block.Text = "B2B锁定:" + list[position].qtyoutb2b.ToString();


            holder.cb_stocksearchbyckkw_item.Checked = GetIsSelected()[position].selected;
            // The handler reads the position from the Tag when the box changes, not from this
            // call's position, so it follows the view to whatever row it shows now; it stores the
            // new state and shows the quantity control only while the box is ticked.
            holder.cb_stocksearchbyckkw_item.CheckedChange += (sender, e) =>
            {
                int position1 = (int)holder.mynv_stocksearchbyckkw_count.et_number.Tag;

                if (e.IsChecked == false)
                {
                    GetIsSelected()[position1].selected = false;
                }
                else
                {
                    GetIsSelected()[position1].selected = true;
                }


                holder.mynv_stocksearchbyckkw_count.Visibility = GetIsSelected()[position1].selected ? ViewStates.Visible : ViewStates.Gone;

            };

            //绑定数据
            holder.cb_stocksearchbyckkw_item.Checked = isSelected[position].selected;
            // Writing this count into the field fires MyTextWeatcher, which stores the same value
            // back into the entry at the current Tag position.
            string stocketnum = isSelected[position].count.ToString();

            if (!string.IsNullOrEmpty(stocketnum))
            {
                holder.mynv_stocksearchbyckkw_count.et_number.Text = stocketnum;
            }
            else
            {
                holder.mynv_stocksearchbyckkw_count.et_number.Text = "0";
            }

            // Focus is cleared first and then given only to the field whose position OnTouch
            // recorded last; index stays -1 until some field is touched, so no row takes focus
            // before that.
            holder.mynv_stocksearchbyckkw_count.et_number.ClearFocus();
            if (index != -1)
            {
                if (index == position)
                {
                    holder.mynv_stocksearchbyckkw_count.et_number.RequestFocus();
                }
            }

            //只有checkbox选中时才能输入数量
            holder.mynv_stocksearchbyckkw_count.Visibility = GetIsSelected()[position].selected ? ViewStates.Visible : ViewStates.Gone;

            // The quantity control gets the row's available quantity as its upper bound and 0 as
            // its lower bound, e.g. qtyvalid 12 gives the bounds 0 and 12.
            holder.mynv_stocksearchbyckkw_count.UpperValue = list[position].qtyvalid;
            holder.mynv_stocksearchbyckkw_count.LowerValue = 0;





            return convertView;
        }

        /// <summary>
        /// Records the Tag of the touched number field when the finger lifts, and returns false so
        /// the field still handles the touch itself.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            if (e.Action == MotionEventActions.Up)
            {
                //记录点击位置
                index = (int)v.Tag;
            }
            
            return false;
        }
    }
}
