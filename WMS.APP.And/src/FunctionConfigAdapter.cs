/*
 * Binds FunctionItem entries, each a name and a check flag, to rows holding a CheckBox and a
 * TextView. The typed indexer returns the FunctionItem at a position. GetView finds both views
 * again on every bind instead of caching them, then sets the check state from IsCheck and the text
 * from FunctionName.
 */
namespace WMS.APP.And
{
	using System.Collections.Generic;
	using Android.App;
	using Android.Content;
	using Android.Views;
	using Android.Widget;

    public class FunctionConfigAdapter : BaseAdapter<FunctionItem>
	{
		private List<FunctionItem> functionItem;//菜单功能
		private Activity context;

		public FunctionConfigAdapter(Activity context, List<FunctionItem> objects)
		{
			this.functionItem = objects;	
			this.context = context;
        }
		
		public override FunctionItem this[int position]
		{
			get
			{
				return this.functionItem[position];
			}
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// Defers to the base class; the FunctionItem at a position is reached through the
			// indexer instead.
			return base.GetItem(position);
		}

		public override int Count
		{
			get
			{
				return this.functionItem.Count;
			}
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			if (convertView == null)
			{
				// Only a missing view is inflated; a recycled one keeps its layout and gets fresh
				// values below.
				convertView = this.context.LayoutInflater.Inflate(Resource.Layout.functionconfig, null);
			}

			CheckBox cb_function = convertView.FindViewById<CheckBox>(Resource.Id.functionlistitem_cb_check);
			// Set on every bind, so a recycled row never keeps the check state of its previous
			// item.
			cb_function.Checked = functionItem[position].IsCheck;

			TextView tv_function = convertView.FindViewById<TextView>(Resource.Id.functionconfig_tv_txt);
			tv_function.Text = functionItem[position].FunctionName;
			return convertView;
		}
	}

	/// <summary>
	/// 菜单功能实体 
	/// </summary>
	public class FunctionItem
	{
		public bool IsCheck;
		public string FunctionName;
	}
}
