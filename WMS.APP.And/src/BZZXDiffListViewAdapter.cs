/*
 * Binds a list of BZZXShowDiffInfo rows to an Android list view, one BZZX_Diff_Item row per entry.
 * GetView is where data reaches the screen. It creates or recycles a row view and keeps the row's
 * six TextViews in a ViewHolder stored on the view's Tag. It then writes the SKU, quantity and
 * style/colour/size text from the entry at the given position. The list reference is shared with
 * the caller, so Count and GetView read its current contents on each call.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using static WMS.APP.And.RKZJDiffListViewAdapter;
using static WMS.App.ApiClient.ShouHuo.GARBEFEN.GARBEFENDataEntity;
using static WMS.App.ApiClient.ShouHuo.RKZJ.RKZJDataEntity;
using WMS.App.ApiClient.ShouHuo.BZZX;

namespace WMS.APP.And
{
    public class BZZXDiffListViewAdapter : BaseAdapter
    {
        private Android.Content.Context context;
        /// <summary>
        /// The constructor stores this reference without copying it. Count and GetView index into
        /// it directly, so it must be non-null and each position must fall within its bounds.
        /// </summary>
        private List<BZZXShowDiffInfo> list;

        public BZZXDiffListViewAdapter(Android.Content.Context context, List<BZZXShowDiffInfo> list)
        {
            this.context = context;
            this.list = list;
        }
        public override int Count => list.Count();

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position itself rather than the row entry.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var holder = (ViewHolder)null;

            // A null convertView means no recycled row is available. In that case the layout is
            // inflated, each TextView is looked up once, and the holder is stored in Tag so later
            // reuse of this view skips the lookups.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.BZZX_Diff_Item, null);
                holder.shouhuo_bzzx_diff_sku = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bzzx_diff_sku);
                holder.shouhuo_bzzx_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bzzx_diff_qtyinfo);
                holder.shouhuo_bzzx_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bzzx_diff_qtyplan);

                holder.shouhuo_bzzx_diff_style = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bzzx_diff_style);
                holder.shouhuo_bzzx_diff_clr = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bzzx_diff_clr);
                holder.shouhuo_bzzx_diff_size = convertView.FindViewById<TextView>(Resource.Id.shouhuo_bzzx_diff_size);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.shouhuo_bzzx_diff_sku.Text = list[position].sku;
            // Quantity shows as in/diff: for example, qtyin 8 and qtydiff 2 give "8/2".
            holder.shouhuo_bzzx_diff_qtyinfo.Text = $"{list[position].qtyin}/{list[position].qtydiff}";
            holder.shouhuo_bzzx_diff_qtyplan.Text = $"{list[position].qtyplan}";

            // Each attribute is its code in brackets followed by its name: for example, style
            // "A01" with stylename "Shirt" gives "[A01]Shirt". String interpolation renders a null
            // part as empty text.
            holder.shouhuo_bzzx_diff_style.Text = $"[{list[position].style}]{list[position].stylename}";
            holder.shouhuo_bzzx_diff_clr.Text = $"[{list[position].clr}]{list[position].clrname}";
            holder.shouhuo_bzzx_diff_size.Text = $"[{list[position].size}]{list[position].sizename}";
            return convertView;
        }

        class ViewHolder : Java.Lang.Object
        {
            public TextView shouhuo_bzzx_diff_sku { get; set; }
            public TextView shouhuo_bzzx_diff_qtyinfo { get; set; }
            public TextView shouhuo_bzzx_diff_qtyplan { get; set; }

            public TextView shouhuo_bzzx_diff_style { get; set; }
            public TextView shouhuo_bzzx_diff_clr { get; set; }
            public TextView shouhuo_bzzx_diff_size { get; set; }
        }
    }
}
