/*
 * Binds a list of BatchItem attribute entries to rows that each show a radio button and a text
 * line. Which rows are checked is kept in a static map from position to bool. The constructor
 * rebuilds that map for its list with only position 0 checked, and GetView reads it to set each
 * radio button. A change to the map, made through GetIsSelected or SetIsSelected, shows in a row
 * only when that row is bound again.
 */
namespace WMS.APP.And
{
	using System.Collections.Generic;
	using Android.Content;
	using Android.Views;
	using Android.Widget;

    class BatchListViewAdapter : BaseAdapter
	{
		private Context context;
		public List<BatchItem> list;
		/// <summary>
		/// Static, so every instance shares one map, and constructing a new adapter discards the
		/// previous selection.
		/// </summary>
		public static Dictionary<int, bool> isSelected;

		public BatchListViewAdapter(Context context, List<BatchItem> list)
		{
			this.context = context;
			// A null list is replaced by an empty one, giving Count 0 and an empty selection map.
			if (list == null)
			{
				list = new List<BatchItem>();
			}

			this.list = list;
			isSelected = new Dictionary<int, bool>();
			for (int i = 0; i < list.Count; i++)
			{
				if (i == 0)
				{
					GetIsSelected().Add(i, true);
				}
				else
				{
					GetIsSelected().Add(i, false);
				}
			}
		}

		public static Dictionary<int, bool> GetIsSelected()
		{
		    return isSelected;
		}

		public static void SetIsSelected(Dictionary<int, bool> isSelected)
		{
		    BatchListViewAdapter.isSelected = isSelected;
		}

		public override int Count
		{
			get { return list.Count; }
		}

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
			ViewHolder viewHolder = null;
			if (convertView == null)
			{
				viewHolder = new ViewHolder();
				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.Common_CustomDatepicker_item, null);
				viewHolder.rb_customdatepicker = convertView.FindViewById<RadioButton>(Resource.Id.rb_customdatepicker);
				viewHolder.tv_customdaepicker = convertView.FindViewById<TextView>(Resource.Id.tv_customdaepicker);

                convertView.Tag = viewHolder;
			}
			else
			{
				viewHolder = convertView.Tag as ViewHolder;
			}
			viewHolder.tv_customdaepicker.Text = list[position].attrcontent;
            viewHolder.rb_customdatepicker.Text = list[position].attrname;
			// The map must hold a key for every position below Count or this lookup throws; a
			// three-item list starts with keys 0, 1, 2 mapped to true, false, false.
			viewHolder.rb_customdatepicker.Checked = GetIsSelected()[position];
			return convertView;
		}

		
	}

	internal class ViewHolder : Java.Lang.Object
	{
		public TextView tv_customdaepicker;
		public RadioButton rb_customdatepicker;
	}

	public class BatchItem
	{
		public string attrcode { get; set; }
		public string attrname { get; set; }
		public string attrcontent { get; set; }
	}
}
