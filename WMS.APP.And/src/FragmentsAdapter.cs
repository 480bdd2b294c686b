/*
 * Feeds a caller-supplied list of support-library fragments to a FragmentPagerAdapter, so page
 * count and each page's fragment come straight from that list by index.
 */
namespace WMS.APP.And
{
	using System.Collections.Generic;
	using Android.Support.V4.App;

    class FragmentsAdapter : FragmentPagerAdapter
	{
		FragmentManager manager;
		List<Android.Support.V4.App.Fragment> list;

		public FragmentsAdapter(FragmentManager manager, List<Android.Support.V4.App.Fragment> list) : base(manager)
		{
			this.manager = manager;
			this.list = list;
		}

		public override int Count
		{
			get { return list.Count; }
		}

		public override Android.Support.V4.App.Fragment GetItem(int position)
		{
			return list[position];
		}
	}
}
