/*
 * Shows each MySpinnerConver entry's text in a single-TextView row. The row layout is inflated
 * only when no recycled view is passed in, and the TextView is cached in a ViewHolder on the
 * view's Tag.
 */
namespace WMS.APP.And
{
	using System.Collections.Generic;
	using System.Linq;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
	using global::WMS.App.ApiClient.UserControl;

    public class SimpleListViewAdapter : BaseAdapter
	{
		private Context context;
		private System.Collections.Generic.List<MySpinnerConver> list;

		public SimpleListViewAdapter(Context context, System.Collections.Generic.List<MySpinnerConver> list)
		{
			this.context = context;
			this.list = list;
		}

		public override int Count
		{
			// Equals the list's size; the list given to the constructor must not be null.
			get { return list.Count(); }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// Returns the position boxed as a Java object, not the MySpinnerConver entry.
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
				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.Common_SimpleList_item, null);
                viewHolder.tv_common_simple_item = convertView.FindViewById<TextView>(Resource.Id.tv_common_simple_item);
                convertView.Tag = viewHolder;

			}
			else
			{
				// The holder set on the Tag at inflation lets a recycled row skip FindViewById.
				viewHolder = convertView.Tag as ViewHolder;
			}
			// Only the text is rebound, since it is the only field that differs between rows.
			viewHolder.tv_common_simple_item.Text = list[position].text;
			return convertView;
		}

		private class ViewHolder : Java.Lang.Object
		{
			public TextView tv_common_simple_item;
        }

    }
}
