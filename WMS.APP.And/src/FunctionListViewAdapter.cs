/*
 * Binds FunctionContent entries to rows with a CheckBox, a main title and a sub-title. Each row's
 * check state lives in a static position-to-bool map that starts all false. The constructor also
 * reads the saved function configuration and splits it on '|' into functionList. GetView reuses
 * cached views through a ViewHolder, copies the entry's DirId into the holder, and hides the
 * CheckBox when the trimmed main title is exactly two characters long.
 */
namespace WMS.APP.And
{
	using System.Collections.Generic;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
	using global::WMS.APP.Core;

    class FunctionListViewAdapter : BaseAdapter
	{
		private Context context;
		private List<FunctionContent> list;
		/// <summary>
		/// Shared by all instances; each new adapter replaces it with one entry per list item.
		/// </summary>
		private static Dictionary<int, bool> isSelected;
		private string[] functionList;

		public FunctionListViewAdapter(Context context, List<FunctionContent> list)
		{
			this.context = context;
			this.list = list;
			// A configuration "a|b|c" yields three entries "a", "b" and "c".
			this.functionList = LocalInfoUtil.GetFunctionConfig().Split('|');
			isSelected = new Dictionary<int, bool>();
			for (int i = 0; i < list.Count; i++)
			{
				GetIsSelected().Add(i, false);
			}
		}

		public static Dictionary<int, bool> GetIsSelected()
		{
			return FunctionListViewAdapter.isSelected;
		}

		public static void SetIsSelected(Dictionary<int, bool> isSelected)
		{
			FunctionListViewAdapter.isSelected = isSelected;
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
			ViewHolder viewHolder;
			if (convertView == null)
			{
				viewHolder = new ViewHolder();
				
				convertView = LayoutInflater.From(context).Inflate(Resource.Layout.FunctionConfigListItem, null);
				viewHolder.cb_choose_function = convertView.FindViewById<CheckBox>(Resource.Id.functionlistitem_cb_check);
				viewHolder.tv_choose_function = convertView.FindViewById<TextView>(Resource.Id.functionlistitem_tv_txt);
				viewHolder.tv_choose_sub_function = convertView.FindViewById<TextView>(Resource.Id.functionlist_text_view_title1);
				convertView.Tag = viewHolder;
			}
			else
			{
				viewHolder = convertView.Tag as ViewHolder;
			}
			viewHolder.tv_choose_function.Text = list[position].ContentMainTitle.ConvertString();
			viewHolder.tv_choose_sub_function.Text = list[position].ContentHalfTitle.ConvertString();
            // Overwritten on each bind, so the id held by a recycled holder matches the row it
            // currently shows.
            viewHolder.dirId = list[position].DirId.ConvertString();
			// Throws if the map has no key for this position, so the map must keep one entry per
			// list item.
			viewHolder.cb_choose_function.Checked = GetIsSelected()[position];
			// Visibility is set in both branches because a recycled row keeps whatever state its
			// previous position left; a title "AB" or " AB " hides the box, "ABC" shows it.
			if (viewHolder.tv_choose_function.Text.Trim().Length == 2)
            {
				viewHolder.cb_choose_function.Visibility = ViewStates.Gone;
			}
			else
			{
				viewHolder.cb_choose_function.Visibility = ViewStates.Visible;
			}
			

			return convertView;
		}

		private class ViewHolder : Java.Lang.Object
		{
			public CheckBox cb_choose_function;
			public TextView tv_choose_function;
			public TextView tv_choose_sub_function;
            public string dirId; // 菜单标志.
		}

	}	
}
