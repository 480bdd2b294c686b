/*
 * Lists RKZXNotPurBillIdListInfo bill summaries in an Android list view using the
 * GARBEFEN_list_Item layout. GetView reuses row views through a ViewHolder held in each view's Tag
 * and resolves the six TextViews only when a row is first inflated. On every call it refreshes
 * them from the entry at the given position. The bill id and planned SKU total are shown as they
 * are, the warehouse and consignor as a bracketed id plus name, and the sync bill id and memo via
 * ConvertString.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using static WMS.App.ApiClient.ShouHuo.GARBEFEN.GARBEFENDataEntity;
using static WMS.App.ApiClient.ShouHuo.RKZJ.RKZJDataEntity;
using WMS.APP.And;
using WMS.APP.Core;
using static WMS.APP.And.RKZJDiffListViewAdapter;

namespace WMS.APP.And
{
    public class GARBEFENListViewAdapter : BaseAdapter
    {
        private Context context;
        /// <summary>
        /// Kept by reference; Count and GetView read its current state.
        /// </summary>
        private List<RKZXNotPurBillIdListInfo> list;

        public GARBEFENListViewAdapter(Context context, List<RKZXNotPurBillIdListInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count => list.Count();

        public override Java.Lang.Object GetItem(int position)
        {
            // Gives back the position rather than the bill entry.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var holder = (ViewHolder)null;

            // A new row is inflated and its holder attached through Tag, while recycled rows take
            // the holder straight from Tag. Every row view this adapter creates therefore carries
            // one.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.GARBEFEN_list_Item, null);
                holder.garbefen_tv_FBillNo = convertView.FindViewById<TextView>(Resource.Id.garbefen_tv_FBillNo);
                holder.garbefen_tv_InformCount = convertView.FindViewById<TextView>(Resource.Id.garbefen_tv_InformCount);
                holder.garbefen_tv_Warehouse = convertView.FindViewById<TextView>(Resource.Id.garbefen_tv_Warehouse);
                holder.garbefen_tv_Consignor = convertView.FindViewById<TextView>(Resource.Id.garbefen_tv_Consignor);
                holder.garbefen_tv_Odd = convertView.FindViewById<TextView>(Resource.Id.garbefen_tv_Odd);
                holder.garbefen_Remarks = convertView.FindViewById<TextView>(Resource.Id.garbefen_Remarks);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.garbefen_tv_FBillNo.Text = list[position].billid;
            holder.garbefen_tv_InformCount.Text = list[position].planskutotalnum;
            holder.garbefen_tv_Warehouse.Text = $"[{list[position].ckid}]{list[position].ckname}";
            // Consignor reads "[hzid]hzname": for example, hzid "H1" and hzname "Store" give
            // "[H1]Store".
            holder.garbefen_tv_Consignor.Text = $"[{list[position].hzid}]{list[position].hzname}";
            // These two fields pass through ConvertString with an empty-string argument; the four
            // above are assigned directly.
            holder.garbefen_tv_Odd.Text = list[position].syncbillid.ConvertString("");
            holder.garbefen_Remarks.Text = list[position].memo.ConvertString("");
            return convertView;
        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView garbefen_tv_FBillNo { get; set; }
            public TextView garbefen_tv_InformCount { get; set; }
            public TextView garbefen_tv_Warehouse { get; set; }
            public TextView garbefen_tv_Consignor { get; set; }
            public TextView garbefen_tv_Odd { get; set; }
            public TextView garbefen_Remarks { get; set; }
        }
    }

}
