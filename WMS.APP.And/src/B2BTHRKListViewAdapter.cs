/*
 * Binds a list of B2BTHRKBillIdListInfo records to ListView rows, one inflated
 * shouhuo_b2bthrk_list_item row per record. GetView looks up a new row's TextViews once, keeps
 * them in a ViewHolder stored on the row's Tag, and on later calls reuses that holder to overwrite
 * the text for the new position. Count and GetView both read the list the caller passed in, so
 * that list must match what the ListView expects to show.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.B2BTHRK;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class B2BTHRKListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Holds the caller's list by reference, not a copy. Count and GetView index it directly,
        /// so a null list makes Count throw and a position past its end throws in GetView.
        /// </summary>
        private List<B2BTHRKDataEntity.B2BTHRKBillIdListInfo> list;
		/// <summary>
		/// Caches a row's TextViews so FindViewById runs only when the row is first inflated. It
		/// derives from Java.Lang.Object so it can be stored in View.Tag.
		/// </summary>
		private class ViewHolder : Java.Lang.Object
        {
			public TextView b2bthrk_tv_billId;
            public TextView b2bthrk_tv_qty;  
            public TextView b2bthrk_tv_ck;
            public TextView b2bthrk_tv_origCk;
            public TextView b2bthrk_tv_hz;
            public TextView b2bthrk_tv_customer;
            public TextView b2bthrk_tv_billDate;
            public TextView b2bthrk_tv_createEmp; 
            public TextView b2bthrk_memo; 
        }
        public B2BTHRKListViewAdapter(Context context, List<B2BTHRKDataEntity.B2BTHRKBillIdListInfo> list)
        {
            this.context = context;
            this.list = list;
        }

        public override int Count
        {
            get { return list.Count(); }
        }

        /// <summary>
        /// Returns the position itself, not the record, so code that needs the data must index the
        /// list with the same position.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        /// <summary>
        /// The row id is the position, so an id refers to a different record once the list is
        /// reordered or shortened.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // A null convertView means there is no recycled row to reuse, so a row is inflated and
            // its holder is built. Otherwise the holder already saved on the row's Tag is used.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.shouhuo_b2bthrk_list_item, null);
                
                holder.b2bthrk_tv_billId = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_billId);
                holder.b2bthrk_tv_qty = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_qty);

                holder.b2bthrk_tv_ck = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_ck);
                holder.b2bthrk_tv_origCk = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_origCk);
                holder.b2bthrk_tv_hz = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_hz);
                holder.b2bthrk_tv_customer = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_customer);
                holder.b2bthrk_tv_billDate = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_billDate);
                holder.b2bthrk_tv_createEmp = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_tv_createEmp);
                holder.b2bthrk_memo = convertView.FindViewById<TextView>(Resource.Id.b2bthrk_memo);
                convertView.Tag = holder;
            }
            else
            {
                // Relies on the recycled view having been created by this method. Any other Tag
                // leaves holder null, and the assignments below then throw.
                holder = convertView.Tag as ViewHolder;
            }
            //赋值
            holder.b2bthrk_tv_billId.Text = list[position].billid;
            holder.b2bthrk_tv_qty.Text = list[position].qty.ConvertString();

            // Puts the id in brackets, then the name: ckid "A01" with ckname "Main" gives
            // "[A01]Main". The same pattern is used for OrigWHid/WHName and hzid/hzname.
            holder.b2bthrk_tv_ck.Text = string.Format("[{0}]{1}", list[position].ckid, list[position].ckname);
            holder.b2bthrk_tv_origCk.Text = string.Format("[{0}]{1}", list[position].OrigWHid, list[position].WHName);
            holder.b2bthrk_tv_hz.Text = string.Format("[{0}]{1}", list[position].hzid, list[position].hzname);
            // These fields go through ConvertString, while billid above is assigned as it is.
            holder.b2bthrk_tv_customer.Text = list[position].customerName.ConvertString();
            holder.b2bthrk_tv_billDate.Text = list[position].billdate.ConvertString();
            holder.b2bthrk_tv_createEmp.Text = list[position].createEmpName.ConvertString();
            holder.b2bthrk_memo.Text = list[position].memo.ConvertString();
            return convertView;
        }
    }
}
