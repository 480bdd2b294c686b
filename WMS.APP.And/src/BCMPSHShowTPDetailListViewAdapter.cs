/*
 * Binds a list of detail rows to an Android list, drawing one item layout per row with the SKU,
 * quantity, case code, scan SKU, style, colour, size and a checkbox. A static selection list runs
 * parallel to the data list and records which rows are checked. The constructor rebuilds that
 * list, and other code reads or replaces it through the static accessors. Checking a row gives
 * every row with the same case code the same state, then redraws the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.ShouHuo.BCMPSH;

namespace WMS.APP.And
{
    public class BCMPSHShowTPDetailListViewAdapter : BaseAdapter
    {
        private Context context;
      public  List<BCMPSHShowTpDetailInfo> list;

        /// <summary>
        /// Each entry matches the data row at the same index. The constructor fills only billId,
        /// sku, casecode and selected, so tpcode and batchcode stay null unless set elsewhere.
        /// </summary>
        public class SelectedBill
        {
            public string billId;
            public string sku { get; set; }
            public string casecode { get; set; }
            public string tpcode { get; set; }
          
            public bool selected;
            public string batchcode { get; set; }
        }

         /// <summary>
         /// Because this is static, every adapter instance shares it, and the most recently
         /// constructed adapter's rows define it. Its order must match list, since GetView and the
         /// checkbox handler index it by position.
         /// </summary>
         static List<SelectedBill> isSelected;
        public BCMPSHShowTPDetailListViewAdapter(Context context, List<BCMPSHShowTpDetailInfo> list)
        {
            this.context = context;
            this.list = list;
            // A null list is replaced with an empty one, so Count returns 0 and no rows are drawn.
            if (list == null)
            {
                list = new List<BCMPSHShowTpDetailInfo>();
                this.list = list;
            }
            isSelected = new List<SelectedBill>();
            for (int i = 0; i < list.Count; i++)
            {
                SelectedBill model = new SelectedBill();
                model.billId = list[i].billid;
                model.sku = list[i].sku;
                model.casecode = list[i].casecode;//条码
                model.selected = false;
                isSelected.Add(model);
            }
        }

        public static List<SelectedBill> GetIsSelected()
        {
            return isSelected;
        }
        /// <summary>
        /// A replacement must keep one entry per row in the same order as list, because GetView
        /// reads it by position.
        /// </summary>
        public static void SetIsSelected(List<SelectedBill> isSelected)
        {
            BCMPSHShowTPDetailListViewAdapter.isSelected = isSelected;
        }

        public override int Count
        {
            get { return list.Count(); }
        }

        /// <summary>
        /// This returns the position itself rather than the row data, so callers must index list
        /// themselves.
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
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_bcmpsh_showtpdetail_list_item, null);

                holder.shouhuo_bcmpsh_showtpdetail_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bcmpsh_showtpdetail_sku);
                holder.shouhuo_bcmpsh_showtpdetail_tpskunum = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bcmpsh_showtpdetail_tpskunum);
                holder.shouhuo_bcmpsh_showtpdetail_casecode = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bcmpsh_showtpdetail_casecode);
                // The row position is stored in this tag because the checkbox handler is attached
                // only once per inflated view. The handler must read the position of whichever row
                // the recycled view currently shows.
                holder.shouhuo_bcmpsh_showtpdetail_casecode.Tag = position;
                holder.shouhuo_bcmpsh_showtpdetail_nationsku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bcmpsh_showtpdetail_nationsku);
                holder.shouhuo_bcmpsh_showtpdetail_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bcmpsh_showtpdetail_style);
                holder.shouhuo_bcmpsh_showtpdetail_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bcmpsh_showtpdetail_clr);
                holder.shouhuo_bcmpsh_showtpdetail_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bcmpsh_showtpdetail_size);
                holder.cb_stockbill_item = convertView.FindViewById<CheckBox>(Resource.Id.cb_stockbill_item);
                holder.cb_stockbill_item.CheckedChange += (sender, e) =>
                {
                    int myPosition = (int)holder.shouhuo_bcmpsh_showtpdetail_casecode.Tag;
                    GetIsSelected()[myPosition].selected = e.IsChecked;

                    //根据TPCode设置其子单选中
                    SetBrotherCheck(list[myPosition].casecode, e.IsChecked);
                };
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
                // Updating the tag on reuse points the existing handler at the new row. It happens
                // before Checked is assigned below, so any event raised by that assignment writes
                // to the current row.
                holder.shouhuo_bcmpsh_showtpdetail_casecode.Tag = position;
			} 
            // Scan code, style, colour and size come from a lookup on the SKU rather than from the
            // row itself.
            var skuData = ArchiveUtil.GetStyleClrSize(list[position].sku);
            //赋值
            holder.shouhuo_bcmpsh_showtpdetail_sku.Text = list[position].sku;
            holder.shouhuo_bcmpsh_showtpdetail_tpskunum.Text = string.Format("{0}",list[position].skuqty);
            holder.shouhuo_bcmpsh_showtpdetail_casecode.Text = string.Format("{0}", list[position].casecode);
            holder.shouhuo_bcmpsh_showtpdetail_nationsku.Text = string.Format("{0}", skuData.ScanSku1);

            holder.shouhuo_bcmpsh_showtpdetail_style.Text = string.Format("[{0}]{1}", skuData.Style, skuData.StyleName);
            holder.shouhuo_bcmpsh_showtpdetail_clr.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
            holder.shouhuo_bcmpsh_showtpdetail_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);
            // Assigning Checked raises CheckedChange when the state differs. That runs the handler
            // for this position with the value already stored.
            holder.cb_stockbill_item.Checked = GetIsSelected()[position].selected;

            holder.cb_stockbill_item.Checked = isSelected[position].selected;

            return convertView;
        }


        /// <summary>
        /// 选择在当前箱号下所有SKU
        /// </summary>
        /// <param name="tpcode"></param>
        /// <param name="ischeck"></param>
        public void SetBrotherCheck(string tpcode,bool ischeck)
        {
            // For example, with rows whose case codes are A, A and B, checking row 0 marks rows 0
            // and 1 and leaves row 2 unchanged. Equals compares ordinally and is case-sensitive,
            // and an entry whose casecode is null throws NullReferenceException.
            foreach (var m in GetIsSelected())
            {
                if (m.casecode.Equals(tpcode))
                {
                    m.selected = ischeck;
                }
            }
            // This redraws the visible rows so their checkboxes show the sibling changes made
            // above.
            NotifyDataSetChanged();
        }


        /// <summary>
        /// Caches each row's views on convertView.Tag so recycled views skip FindViewById. It
        /// derives from Java.Lang.Object because Tag holds a Java object.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView shouhuo_bcmpsh_showtpdetail_sku;
            public TextView shouhuo_bcmpsh_showtpdetail_tpskunum; 
            public TextView shouhuo_bcmpsh_showtpdetail_casecode;
            public TextView shouhuo_bcmpsh_showtpdetail_nationsku;
            public TextView shouhuo_bcmpsh_showtpdetail_style;
            public TextView shouhuo_bcmpsh_showtpdetail_clr;
            public TextView shouhuo_bcmpsh_showtpdetail_size;
            public CheckBox cb_stockbill_item;
        }
    }
}
