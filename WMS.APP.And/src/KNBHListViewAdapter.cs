/*
 * Binds replenishment bill summaries (KNBHBillListInfo) to a list view, one know_listview_item row
 * per record. Each row shows the bill id, suggested total, warehouse, HZ, bill date, memo, status
 * name and picker name. GetView inflates a row only when no recycled view is offered, caches the
 * eight TextViews in a ViewHolder stored in the view's Tag, and rewrites every text on each bind.
 * The list is a public field shared by reference with the caller.
 */
namespace WMS.APP.And
{
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using Java.Lang;
    using System.Collections.Generic;
    using WMS.App.ApiClient.KuNei.KNBH;

    public class KNBHListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Read directly by Count and GetView, so edits made through this field appear when the
        /// list view next asks for rows.
        /// </summary>
        public List<KNBHBillListInfo> list;

        public KNBHListViewAdapter(Context context, List<KNBHBillListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get
            {
                return list.Count;
            }
        }

        /// <summary>
        /// Returns the position itself rather than the bill record.
        /// </summary>
        public override Object GetItem(int position)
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
            // A null convertView means no row can be recycled, so the layout is inflated and its
            // views found once. Otherwise the holder is read back from Tag.
            if (convertView == null)
            {
                viewholder = new ViewHolder();
                LayoutInflater inflater = LayoutInflater.From(context);
                convertView = inflater.Inflate(Resource.Layout.know_listview_item, null);
                viewholder.knbh_tv_sugBillId = convertView.FindViewById<TextView>(Resource.Id.knbh_tv_sugBillId);
                viewholder.knbh_tv_sugGoodsNum = convertView.FindViewById<TextView>(Resource.Id.knbh_tv_sugGoodsNum);
                viewholder.knbh_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.knbh_tv_Warehouse);
                viewholder.knbh_tv_HZ = convertView.FindViewById<TextView>(Resource.Id.knbh_tv_HZ);
                viewholder.knbh_tv_BillDate = convertView.FindViewById<TextView>(Resource.Id.knbh_tv_BillDate);
                viewholder.knbh_tv_Memo = convertView.FindViewById<TextView>(Resource.Id.knbh_tv_Memo);
                viewholder.knbh_tv_statusName = convertView.FindViewById<TextView>(Resource.Id.knbh_tv_statusName);
                viewholder.knbh_tv_PickEmp = convertView.FindViewById<TextView>(Resource.Id.knbh_tv_PickEmp);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = convertView.Tag as ViewHolder;
            }

            // All eight texts are rewritten because a recycled row still holds the previous bill's
            // values.
            viewholder.knbh_tv_sugBillId.Text = list[position].billId;
            // sugTotalNum is turned into text with ToString.
            viewholder.knbh_tv_sugGoodsNum.Text = list[position].sugTotalNum.ToString();
            // Warehouse and HZ show the code in brackets followed by the name; for example, CKID
            // "01" and CKName "Main" give "[01]Main".
            viewholder.knbh_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].CKID, list[position].CKName);
            viewholder.knbh_tv_HZ.Text = string.Format("[{0}]{1}", list[position].HZID, list[position].HZName);
            viewholder.knbh_tv_BillDate.Text = list[position].billDate;
            viewholder.knbh_tv_Memo.Text = list[position].Memo;
            viewholder.knbh_tv_statusName.Text = list[position].statusName;
            viewholder.knbh_tv_PickEmp.Text = list[position].pickEmpName;
            return convertView;
        }

        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag holds Java objects.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView knbh_tv_sugBillId;
            public TextView knbh_tv_sugGoodsNum;
            public TextView knbh_tv_Warehouse;
            public TextView knbh_tv_HZ;
            public TextView knbh_tv_BillDate;
            public TextView knbh_tv_Memo;
            public TextView knbh_tv_statusName;
            public TextView knbh_tv_PickEmp;
        };
    }
}
