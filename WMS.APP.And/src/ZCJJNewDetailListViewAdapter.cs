/*
 * Fills a row per ZCJJNewShowDetailInfo entry with its case code, quantity, warehouse name,
 * weight, scanning employee and bill id. GetView inflates the detail layout only when no recycled
 * view arrives. It stores the six TextViews in a ViewHolder on the view's Tag, then on every bind
 * copies the entry's values into them. Three values are assigned as they are, and weight, scanEmp
 * and jjBillId are converted with ToString.
 */
namespace WMS.APP.And
{
	using System.Collections.Generic;
	using System.Linq;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
	using global::WMS.App.ApiClient.KuNei.ZCJJNew;

    public class ZCJJNewDetailListViewAdapter : BaseAdapter
	{
		private Context context;
		private System.Collections.Generic.List<ZCJJNewShowDetailInfo> list;

		public ZCJJNewDetailListViewAdapter(Context context, System.Collections.Generic.List<ZCJJNewShowDetailInfo> list)
		{
			this.context = context;
			this.list = list;
		}

		public override int Count
		{
			// LINQ Count on a List returns its Count, so rows follow the list size at the time the
			// list view asks.
			get { return list.Count(); }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// Returns the position boxed as a Java object rather than the entry.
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
				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.ChuKu_ZCJJNew_detail_item, null);

				viewHolder.chuku_zcjjnew_detail_casecode = convertView.FindViewById<TextView>(Resource.Id.chuku_zcjjnew_detail_casecode);
                viewHolder.chuku_zcjjnew_detail_qty = convertView.FindViewById<TextView>(Resource.Id.chuku_zcjjnew_detail_qty);
                viewHolder.chuku_zcjjnew_detail_whName = convertView.FindViewById<TextView>(Resource.Id.chuku_zcjjnew_detail_whName);
                viewHolder.chuku_zcjjnew_detail_weight = convertView.FindViewById<TextView>(Resource.Id.chuku_zcjjnew_detail_weight);
                viewHolder.chuku_zcjjnew_detail_opEmp = convertView.FindViewById<TextView>(Resource.Id.chuku_zcjjnew_detail_opEmp);
                viewHolder.chuku_zcjjnew_detail_jjBillId = convertView.FindViewById<TextView>(Resource.Id.chuku_zcjjnew_detail_jjBillId);
                convertView.Tag = viewHolder;
			}
			else
			{
				// A recycled row reuses the holder created when it was first inflated.
				viewHolder = convertView.Tag as ViewHolder;
			}
			// All six fields are written on every bind, so no text from a recycled row's earlier
			// position survives.
			viewHolder.chuku_zcjjnew_detail_casecode.Text = list[position].caseCode;
            viewHolder.chuku_zcjjnew_detail_qty.Text = list[position].qty;
            viewHolder.chuku_zcjjnew_detail_whName.Text = list[position].whName;

            // These three go through ToString; a null value here would throw rather than show
            // empty text.
            viewHolder.chuku_zcjjnew_detail_weight.Text = list[position].weight.ToString();
            viewHolder.chuku_zcjjnew_detail_opEmp.Text = list[position].scanEmp.ToString();
            viewHolder.chuku_zcjjnew_detail_jjBillId.Text = list[position].jjBillId.ToString();

            return convertView;
		}

		private class ViewHolder : Java.Lang.Object
		{
			public TextView chuku_zcjjnew_detail_casecode;
			public TextView chuku_zcjjnew_detail_qty;
            public TextView chuku_zcjjnew_detail_whName;

            public TextView chuku_zcjjnew_detail_weight;
            public TextView chuku_zcjjnew_detail_opEmp;
            public TextView chuku_zcjjnew_detail_jjBillId;            
        }

    }
}
