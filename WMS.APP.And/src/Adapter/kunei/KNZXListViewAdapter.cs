/*
 * Presents KNZXBillListInfo records in a ListView, each row showing bill id, case code, location
 * and type. Count follows the public list. GetView inflates kunei_knzx_detail_item_listview only
 * when no recycled view is supplied, caching its four TextViews in a ViewHolder kept in Tag. On
 * every call it overwrites all four texts from the record at that position.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using static Android.Views.View;

namespace WMS.APP.And.Adapter.kunei
{
    class KNZXListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// The element type is written with its namespace because no using directive imports the
        /// KNZX namespace.
        /// </summary>
        public List<App.ApiClient.KuNei.KNZX.KNZXBillListInfo> list;

        public KNZXListViewAdapter(Context context, List<App.ApiClient.KuNei.KNZX.KNZXBillListInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count => list.Count;

        /// <summary>
        /// Returns the position, not the bill record.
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
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.kunei_knzx_detail_item_listview, null);
                holder.tv_kunei_knzx_billid = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_knzx_billid);
                holder.tv_kunei_knzx_casecode = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_knzx_casecode);
                holder.tv_kunei_knzx_loc = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_knzx_loc);
                holder.tv_kunei_knzx_packtype = convertView.FindViewById<TextView>(Resource.Id.tv_kunei_knzx_packtype);
                // Storing the holder here lets later calls with this recycled view skip the four
                // FindViewById lookups.
                convertView.Tag = holder ;

            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            holder.tv_kunei_knzx_billid.Text = list[position].billid;
            holder.tv_kunei_knzx_casecode.Text = list[position].casecode;
            holder.tv_kunei_knzx_loc.Text = list[position].loc;
            // The record's type field goes into the view named packtype.
            holder.tv_kunei_knzx_packtype.Text = list[position].type;
            return convertView;

        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView tv_kunei_knzx_billid;
            public TextView tv_kunei_knzx_casecode;
            public TextView tv_kunei_knzx_loc;
            public TextView tv_kunei_knzx_packtype;
        }
    }
}
