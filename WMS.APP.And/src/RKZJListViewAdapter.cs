/*
 * Presents RKZJTbillListInfo bill records as RKZJ_list_Item rows in an Android list view, with ten
 * text fields per row. GetView resolves the ten TextViews once per newly inflated row and stores
 * them in a ViewHolder on the view's Tag. On every call, whether the row is recycled or not, it
 * overwrites each label from the entry at the requested position. Every field is assigned as it
 * is, with no formatting or fallback.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using static WMS.App.ApiClient.ShouHuo.RKZJ.RKZJDataEntity;
using WMS.APP.And;
using WMS.APP.Core;
using static WMS.APP.And.RKZJDiffListViewAdapter;

namespace WMS.APP.And
{
    public class RKZJListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Kept by reference; its live count is the row count, and each position GetView receives
        /// indexes into it.
        /// </summary>
        private List<RKZJTbillListInfo> list;

        public RKZJListViewAdapter(Context context, List<RKZJTbillListInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count => list.Count();

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position rather than the bill record.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var holder = (ViewHolder)null;

            // For a new row, the layout is inflated, all ten views are looked up by id and the
            // holder is attached via Tag. Otherwise the recycled view's holder is reused.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.RKZJ_list_Item, null);
                holder.tv_rkzj_billid = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_billid);
                holder.tv_rkzj_quality = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_quality);
                holder.tv_rkzj_ckid = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_ckid);
                holder.tv_rkzj_hz = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_hz);
                holder.tv_rkzj_provider = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_provider);
                holder.tv_rkzj_synchronous = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_synchronous);
                holder.tv_rkzj_order = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_order);
                holder.tv_rkzj_ruku = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_ruku);
                holder.tv_rkzj_date = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_date);
                holder.tv_rkzj_remark = convertView.FindViewById<TextView>(Resource.Id.tv_rkzj_remark);

                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.tv_rkzj_billid.Text = list[position].billid;
            // Label and field names differ here: tv_rkzj_quality shows checkemp, tv_rkzj_ckid
            // shows ck and tv_rkzj_provider shows gys.
            holder.tv_rkzj_quality.Text = list[position].checkemp;
            holder.tv_rkzj_ckid.Text = list[position].ck;
            holder.tv_rkzj_hz.Text = list[position].hz;
            holder.tv_rkzj_provider.Text = list[position].gys;
            holder.tv_rkzj_synchronous.Text = list[position].syncbillid;
            // tv_rkzj_order shows notebillid and tv_rkzj_ruku shows origbillid.
            holder.tv_rkzj_order.Text = list[position].notebillid;
            holder.tv_rkzj_ruku.Text = list[position].origbillid;
            // checkdate goes in unchanged, so the date appears exactly as the entry holds it.
            holder.tv_rkzj_date.Text = list[position].checkdate;

            // memo is assigned directly here, while the bill-list adapters for BZZX and GARBEFEN
            // pass memo through ConvertString.
            holder.tv_rkzj_remark.Text = list[position].memo;
            return convertView;
        }
        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_rkzj_billid { get; set; }
            public TextView tv_rkzj_quality { get; set; }
            public TextView tv_rkzj_ckid { get; set; }
            public TextView tv_rkzj_hz { get; set; }
            public TextView tv_rkzj_provider { get; set; }
            public TextView tv_rkzj_synchronous { get; set; }
            public TextView tv_rkzj_order { get; set; }
            public TextView tv_rkzj_ruku { get; set; }
            public TextView tv_rkzj_date { get; set; }
            public TextView tv_rkzj_remark { get; set; }
        }
    }
}
