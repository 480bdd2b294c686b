// Stand-in for Xamarin.Android's Mono.Android (with the v4 support libraries): Android.Support.V4.App/Content/View/Widget.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object
    {
        internal Android.Views.View CreatedView;
        public FragmentActivity Activity { get; internal set; }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(Android.Views.View view, Bundle savedInstanceState) { }
        public void StartActivity(Intent intent) => Activity.StartActivity(intent);
        public void StartActivityForResult(Intent intent, int requestCode) => Activity.StartActivityFromFragment(this, intent, requestCode);
        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }
    }

    public class FragmentActivity : Activity
    {
        private FragmentManager fragments;
        private readonly List<Fragment> requesters = new List<Fragment>();
        public FragmentManager SupportFragmentManager => fragments ??= new FragmentManager(this);

        // as the support library does: the fragment's index goes in the upper 16 bits of the request code
        internal void StartActivityFromFragment(Fragment fragment, Intent intent, int requestCode)
        {
            if (!requesters.Contains(fragment)) requesters.Add(fragment);
            // A request code with any of its upper 16 bits set is cut to its lower 16 bits here,
            // where the support library throws IllegalArgumentException.
            StartActivityForResult(intent, ((requesters.IndexOf(fragment) + 1) << 16) + (requestCode & 0xffff));
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            int index = (requestCode >> 16) - 1;
            if (index >= 0 && index < requesters.Count) { requesters[index].OnActivityResult(requestCode & 0xffff, (int)resultCode, data); return; }
            base.OnActivityResult(requestCode, resultCode, data);
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly FragmentActivity Activity;
        internal FragmentManager(FragmentActivity activity) { Activity = activity; }

        // adds the fragment to its activity and makes its view: OnCreate, OnCreateView, OnViewCreated
        internal Android.Views.View Attach(Fragment fragment, ViewGroup container)
        {
            if (fragment.Activity != null) return fragment.CreatedView;
            fragment.Activity = Activity;
            // Only OnCreate, OnCreateView and OnViewCreated run here, each with a null bundle,
            // while the support library's FragmentManager also calls the attach, activity-created,
            // start and resume callbacks.
            fragment.OnCreate(null);
            var view = fragment.OnCreateView(LayoutInflater.From(Activity), container, null);
            fragment.CreatedView = view;
            if (view != null) fragment.OnViewCreated(view, null);
            return view;
        }
    }

    public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        private readonly FragmentManager manager;
        protected FragmentPagerAdapter(FragmentManager fm) { manager = fm; }
        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var fragment = GetItem(position);
            var view = manager.Attach(fragment, container);
            if (view != null && view.Parent == null) container.AddView(view);
            return fragment;
        }
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
        {
            if (objectValue is Fragment f && f.CreatedView != null) container.RemoveView(f.CreatedView);
        }
        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object objectValue) => (objectValue as Fragment)?.CreatedView == view;
    }
}

namespace Android.Support.V4.Content
{
    public class FileProvider : Java.Lang.Object
    {
        /// <summary>
        /// The file's path goes into the URI as it is and context is unused, where the support
        /// library maps the file through the provider's configured paths and throws
        /// IllegalArgumentException for a file outside them.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) =>
            Android.Net.Uri.Parse("content://" + authority + "/" + file.AbsolutePath.TrimStart('/'));
    }
}

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        internal int Version;
        public abstract int Count { get; }
        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object objectValue);
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("Required method instantiateItem was not overridden");
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue) { }
        public void NotifyDataSetChanged() => Version++;
    }

    // pages are made through the adapter around the current one (as offscreen limit 1), on the loop after a change
    public class ViewPager : ViewGroup
    {
        private PagerAdapter adapter;
        private readonly Dictionary<int, Java.Lang.Object> pages = new Dictionary<int, Java.Lang.Object>();
        private int current, madeVersion = -1;

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null) foreach (var p in pages) adapter.DestroyItem(this, p.Key, p.Value);
                pages.Clear();
                adapter = value;
                current = 0;
                madeVersion = -1;
                AndroidRuntimeHost.Post(Populate);
            }
        }

        public int CurrentItem { get => current; set => SetCurrentItem(value, true); }
        public int PageMargin { get; set; }

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count == 0) return;
            item = Math.Max(0, Math.Min(item, adapter.Count - 1));
            bool changed = item != current;
            current = item;
            Populate();
            if (changed) PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;
        public event EventHandler<PageScrollStateChangedEventArgs> PageScrollStateChanged;

        /// <summary>
        /// Touches are never taken, so no swipe changes the page and PageScrollStateChanged is
        /// never raised in this stub. Only SetCurrentItem moves between pages, and it ignores
        /// smoothScroll.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev) => false;
        public override bool OnTouchEvent(MotionEvent e) => false;

        internal void Populate()
        {
            if (adapter == null) return;
            // as on Android after NotifyDataSetChanged, with getItemPosition's default POSITION_UNCHANGED: the pages made stay,
            // and pages at positions past the new count are left alone
            madeVersion = adapter.Version;
            int count = adapter.Count;
            foreach (var stale in pages.Keys.Where(k => (k < current - 1 || k > current + 1) && k < count).ToList())
            {
                adapter.DestroyItem(this, stale, pages[stale]);
                pages.Remove(stale);
            }
            for (int i = Math.Max(0, current - 1); i <= Math.Min(count - 1, current + 1); i++)
                if (!pages.ContainsKey(i)) pages[i] = adapter.InstantiateItem(this, i);
        }

        // only the current page is on screen
        internal override IEnumerable<Android.Views.View> DisplayChildren
        {
            get
            {
                if (adapter != null && madeVersion != adapter.Version) Populate();
                return pages.TryGetValue(current, out var page) ? Children.Where(c => adapter.IsViewFromObject(c, page)) : Enumerable.Empty<Android.Views.View>();
            }
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }
            public int Position { get; }
        }

        public class PageScrollStateChangedEventArgs : EventArgs
        {
            public PageScrollStateChangedEventArgs(int state) { State = state; }
            public int State { get; }
        }
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public const int LockModeUnlocked = 0;
        public const int LockModeLockedClosed = 1;

        public DrawerLayout(Context context) : base(context) { }
        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// The lock mode is ignored and DrawerOpened is never raised here, unlike the support
        /// library's DrawerLayout, which opens drawers and raises it.
        /// </summary>
        public void SetDrawerLockMode(int lockMode) { }
        public event EventHandler<DrawerOpenedEventArgs> DrawerOpened;

        public class DrawerOpenedEventArgs : EventArgs
        {
            public DrawerOpenedEventArgs(Android.Views.View drawerView) { DrawerView = drawerView; }
            public Android.Views.View DrawerView { get; }
        }
    }

    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context) { }
        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
