/*
 * Shows each ZCJJNewShowDiffInfo entry as a row with its case code, quantity and warehouse name.
 * The row layout is inflated only when no view is recycled, and the three TextViews are cached in
 * a ViewHolder on the view's Tag. Each bind then overwrites all three texts from the entry at that
 * position.
 */
namespace WMS.APP.And
{
	using System.Collections.Generic;
	using System.Linq;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
    using global::WMS.App.ApiClient.KuNei.ZCJJNew;

    public class ZCJJNewDiffListViewAdapter : BaseAdapter
	{
		private Context context;
		private System.Collections.Generic.List<ZCJJNewShowDiffInfo> list;

		public ZCJJNewDiffListViewAdapter(Context context, System.Collections.Generic.List<ZCJJNewShowDiffInfo> list)
		{
			this.context = context;
			this.list = list;
		}

		public override int Count
		{
			// Matches the list's Count; the list must not be null.
			get { return list.Count(); }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// The position itself, boxed as a Java object, is returned in place of the entry.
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
				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ChuKu_ZCJJNew_diff_item, null);
                
                viewHolder.chuku_zcjjnew_diff_casecode = convertView.FindViewById<TextView>(Resource.Id.chuku_zcjjnew_diff_casecode);
                viewHolder.chuku_zcjjnew_diff_qty = convertView.FindViewById<TextView>(Resource.Id.chuku_zcjjnew_diff_qty);
                viewHolder.chuku_zcjjnew_diff_whName = convertView.FindViewById<TextView>(Resource.Id.chuku_zcjjnew_diff_whName);
                

                convertView.Tag = viewHolder;
			}
			else
			{
				// Reuses the holder attached at inflation so the three lookups are skipped.
				viewHolder = convertView.Tag as ViewHolder;
			}
			// qty is assigned directly, unlike the ToString calls in the detail adapter, so it is
			// shown exactly as held.
			viewHolder.chuku_zcjjnew_diff_casecode.Text = list[position].caseCode;
            viewHolder.chuku_zcjjnew_diff_qty.Text = list[position].qty;
            viewHolder.chuku_zcjjnew_diff_whName.Text = list[position].whName;


            return convertView;
        }

		private class ViewHolder : Java.Lang.Object
        {
            public TextView chuku_zcjjnew_diff_casecode;
            public TextView chuku_zcjjnew_diff_qty;
            public TextView chuku_zcjjnew_diff_whName;

        }

    }
}
