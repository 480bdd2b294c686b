/*
 * Binds a list of CKJJBillListInfo bill records to an Android list view, one inflated
 * scanckjj_listitem row per record. The list view asks Count for the number of rows and then calls
 * GetView for each visible position. GetView inflates a row only when no recycled view is offered,
 * caches the row's eight TextViews in a ViewHolder stored in the view's Tag, and then writes the
 * record's fields into them. The list is held by reference in a public field, so callers and the
 * adapter read the same records.
 */
namespace WMS.APP.And
{
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using Java.Lang;
    using System.Collections.Generic;
    using WMS.App.ApiClient.KuNei.CKJJ;

    public class CKJJListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Read on every Count and GetView call, so changes made through this field are picked up
        /// the next time the list view asks for rows.
        /// </summary>
        public List<CKJJBillListInfo> list;

        public CKJJListViewAdapter(Context context, List<CKJJBillListInfo> list)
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
        /// Returns the position itself rather than the record, so a caller that needs the record
        /// must index list with the position.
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
            // A null convertView means there is no row to recycle, so the layout is inflated and
            // its views are looked up once. Later reuses of the row skip the FindViewById calls by
            // reading the holder back from Tag.
            if (convertView == null)
            {
                viewholder = new ViewHolder();
                LayoutInflater inflater = LayoutInflater.From(context);
                convertView = inflater.Inflate(Resource.Layout.scanckjj_listitem, null);
                viewholder.ckjj_tv_billId = convertView.FindViewById<TextView>(Resource.Id.ckjj_tv_billId);
                viewholder.ckjj_tv_caseNum = convertView.FindViewById<TextView>(Resource.Id.ckjj_tv_caseNum);
                viewholder.ckjj_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.ckjj_tv_Warehouse);
                viewholder.ckjj_tv_HZ = convertView.FindViewById<TextView>(Resource.Id.ckjj_tv_HZ);
                viewholder.ckjj_tv_BillDate = convertView.FindViewById<TextView>(Resource.Id.ckjj_tv_BillDate);
                viewholder.ckjj_tv_Memo = convertView.FindViewById<TextView>(Resource.Id.ckjj_tv_Memo);
                viewholder.ckjj_tv_shippingName = convertView.FindViewById<TextView>(Resource.Id.ckjj_tv_shippingName);
                viewholder.ckjj_tv_lineName = convertView.FindViewById<TextView>(Resource.Id.ckjj_tv_lineName);
                convertView.Tag = viewholder;
            }
            else
            {
                viewholder = convertView.Tag as ViewHolder;
            }

            // Every field is rewritten on each call because a recycled row still shows the
            // previous record's text.
            viewholder.ckjj_tv_billId.Text = list[position].billId;
            viewholder.ckjj_tv_caseNum.Text = list[position].caseNum.ToString();
            // Warehouse and HZ show the code in brackets followed by the name; for example, CKID
            // "01" and CKName "Main" give "[01]Main".
            viewholder.ckjj_tv_Warehouse.Text = string.Format("[{0}]{1}", list[position].CKID, list[position].CKName);
            viewholder.ckjj_tv_HZ.Text = string.Format("[{0}]{1}", list[position].HZID, list[position].HZName);
            viewholder.ckjj_tv_BillDate.Text = list[position].billDate;
            viewholder.ckjj_tv_Memo.Text = list[position].Memo;
            viewholder.ckjj_tv_shippingName.Text = list[position].shippingName;
            viewholder.ckjj_tv_lineName.Text = list[position].lineName;
            return convertView;
        }

        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag only holds Java objects.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView ckjj_tv_billId;
            public TextView ckjj_tv_caseNum;
            public TextView ckjj_tv_Warehouse;
            public TextView ckjj_tv_HZ;
            public TextView ckjj_tv_BillDate;
            public TextView ckjj_tv_Memo;
            public TextView ckjj_tv_shippingName;
            public TextView ckjj_tv_lineName;
        };
    }
}
