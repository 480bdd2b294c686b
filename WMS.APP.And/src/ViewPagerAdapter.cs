/*
 * Feeds a fixed list of prebuilt views to a ViewPager, with each page's key object being the View
 * itself, so IsViewFromObject compares by reference. InstantiateItem inserts the view at index 0
 * of the container and returns it; DestroyItem removes it. A null list yields zero pages.
 */
using System.Collections.Generic;

using Android.Views;

using Android.Support.V4.View;

using Java.Lang;
namespace WMS.APP.And
{
    /// <summary>
    /// The pager adapter, which provides the pages to the view pager widget.
    /// </summary>
    class ViewPagerAdapter : PagerAdapter
    {
        public ViewPagerAdapter(List<View> views)
        {
            this.views = views;
        }
        List<View> views;

        public override int Count
        {
            get
            {
                if (views != null)
                {
                    return views.Count;
                }
                return 0;
            }
        }
        public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
        {
            return view == objectValue;
        }
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
        {
            // The same view instance comes back on the next InstantiateItem, so it must be
            // detached here before it can be added again.
            container.RemoveView(views[position]);
        }
        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            container.AddView(views[position], 0);
            return views[position];
        }
    }
}
