/*
 * Turns each CKZXShowDiffInfo entry into a row listing its sku, two quantities joined by a slash,
 * a planned quantity, and style, colour and size codes with names. GetView inflates the row layout
 * only when no recycled view is passed in. It caches the six found TextViews in a ViewHolder
 * stored on the view's Tag, so later binds skip the lookups. Style, colour and size data come from
 * ArchiveUtil.GetStyleClrSize, called for the row's sku on each bind.
 */
namespace WMS.APP.And
{
	using System.Collections.Generic;
	using System.Linq;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
    using global::WMS.App.ApiClient.ChuKu;

    public class CKZXDiffListViewAdapter : BaseAdapter
	{
		private Context context;
		private System.Collections.Generic.List<CKZXShowDiffInfo> list;

		public CKZXDiffListViewAdapter(Context context, System.Collections.Generic.List<CKZXShowDiffInfo> list)
		{
			this.context = context;
			this.list = list;
		}

		public override int Count
		{
			// Enumerable.Count on a List reads its Count property, so this equals the list size;
			// the list passed to the constructor must not be null.
			get { return list.Count(); }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// Returns the position itself, boxed as a Java object, not the data entry.
			return position;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            if (convertView == null)
            {
                viewHolder = new ViewHolder();
                convertView = LayoutInflater.From(this.context).Inflate(Resource.Layout.ChuKu_CKZXDiff_detail_item, null);
                viewHolder.chuku_ckzx_diff_sku = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_sku);
                viewHolder.chuku_ckzx_diff_qtyinfo = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_qtyinfo);
                viewHolder.chuku_ckzx_diff_qtyplan = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_qtyplan);
                viewHolder.chuku_ckzx_diff_style = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_style);
                viewHolder.chuku_ckzx_diff_clr = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_clr);
                viewHolder.chuku_ckzx_diff_size = convertView.FindViewById<TextView>(Resource.Id.chuku_ckzx_diff_size);
                convertView.Tag = viewHolder;

            }
            else
            {
                // A recycled view already carries the holder put on its Tag when it was first
                // inflated, so the same TextViews are refilled.
                viewHolder = convertView.Tag as ViewHolder;
            }
            viewHolder.chuku_ckzx_diff_sku.Text = list[position].sku;
            // Joins qtyLoc and qtyDiff; values 3 and 5 give "3/5".
            viewHolder.chuku_ckzx_diff_qtyinfo.Text = $"{list[position].qtyLoc}/{list[position].qtyDiff}";
            viewHolder.chuku_ckzx_diff_qtyplan.Text = $"{list[position].qtyPlan}";

            // Runs on every bind, recycled rows included, because the result depends on the sku
            // now at this position.
            var data = ArchiveUtil.GetStyleClrSize(list[position].sku);

            // Each part shows its code in brackets followed by its name, e.g. Style A1 with
            // StyleName Shirt gives "[A1]Shirt".
            viewHolder.chuku_ckzx_diff_style.Text = $"[{data.Style}]{data.StyleName}";
            viewHolder.chuku_ckzx_diff_clr.Text = $"[{data.Clr}]{data.ClrName}";
            viewHolder.chuku_ckzx_diff_size.Text = $"[{data.Size}]{data.SizeName}";

            return convertView;
        }

		private class ViewHolder : Java.Lang.Object
        {
            public TextView chuku_ckzx_diff_sku;
            public TextView chuku_ckzx_diff_qtyinfo;
            public TextView chuku_ckzx_diff_qtyplan;
            public TextView chuku_ckzx_diff_style;
            public TextView chuku_ckzx_diff_clr;
            public TextView chuku_ckzx_diff_size;
        }
	}  
}
