// Stand-in for Xamarin.Android's Mono.Android: Android.Widget layouts, adapter views and adapters, images, popups and toasts.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if ((attrs as XmlAttributeSet)?.Android("orientation") == "vertical") Orientation = Orientation.Vertical;
        }
        public Orientation Orientation { get; set; }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr) { }
    }

    public class ImageView : View
    {
        internal string Source;
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { Source = (attrs as XmlAttributeSet)?.Android("src"); }
        public void SetImageResource(int resId) => Source = AppResources.Name(resId) is var n && n != null ? "@" + n.Value.Type + "/" + n.Value.Name : "#" + resId;
        public void SetImageURI(Android.Net.Uri uri) => Source = uri?.ToString();
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// Any value is stored as given in this stub; Android clamps Progress to the bar's range.
        /// </summary>
        public int Progress { get; set; }
    }

    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }
        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// Year, Month and DayOfMonth stay 0 until UpdateDate in this stub, while Android's
        /// DatePicker starts on the current date.
        /// </summary>
        public int Year { get; private set; }
        public int Month { get; private set; }
        public int DayOfMonth { get; private set; }
        public void UpdateDate(int year, int month, int dayOfMonth) { Year = year; Month = month; DayOfMonth = dayOfMonth; }
    }

    // ---- adapters

    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter { }

    public interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        internal int Version;
        protected BaseAdapter() { }
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
        /// <summary>
        /// Here this only bumps Version, which AdapterView.Rows compares to decide when to redraw;
        /// Android instead calls the adapter's registered observers.
        /// </summary>
        public void NotifyDataSetChanged() => Version++;
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        protected BaseAdapter() { }
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.Box(this[position]);
    }

    public class ArrayAdapter : BaseAdapter
    {
        private readonly Context context;
        private readonly int resource;
        private int dropDownResource;
        internal readonly System.Collections.IList Items;

        internal ArrayAdapter(Context context, int resource, System.Collections.IList items)
        { this.context = context; this.resource = dropDownResource = resource; Items = items; }

        public void SetDropDownViewResource(int resource) => dropDownResource = resource;
        public override int Count => Items.Count;
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.Box(Items[position]);
        public override long GetItemId(int position) => position;
        public override View GetView(int position, View convertView, ViewGroup parent) => Row(resource, position, convertView, parent);
        public override View GetDropDownView(int position, View convertView, ViewGroup parent) => Row(dropDownResource, position, convertView, parent);

        private View Row(int res, int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? LayoutInflater.From(context).Inflate(res, parent, false);
            // A row that is not itself a TextView is searched for the Text1 id in this stub;
            // Android's ArrayAdapter, built without a field id, requires the whole row to be a
            // TextView and throws otherwise.
            var text = view as TextView ?? view.FindViewById<TextView>(Android.Resource.Id.Text1);
            text.Text = Items[position]?.ToString();
            return view;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId, objects as System.Collections.IList ?? objects.ToList()) { }
    }

    // ---- adapter views: they draw their rows through the adapter (GetCount/GetView) when the host or a click needs them

    public abstract class AdapterView : ViewGroup
    {
        private IAdapter drawnAdapter;
        private int drawnVersion = -1;
        private bool drawing;

        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AdapterView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        internal abstract IAdapter RawAdapter { get; }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public Java.Lang.Object GetItemAtPosition(int position)
        {
            var a = RawAdapter;
            // A position past the end gives null in this stub, where Android passes it on to the
            // adapter's GetItem.
            return a == null || position < 0 || position >= a.Count ? null : a.GetItem(position);
        }

        public virtual int SelectedItemPosition => -1;

        public bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null) return false;
            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        internal bool PerformItemLongClick(View view, int position, long id)
        {
            if (ItemLongClick == null) return false;
            var args = new ItemLongClickEventArgs(true, this, view, position, id);
            ItemLongClick(this, args);
            return args.Handled;
        }

        /// <summary>
        /// The view is passed as null here, unlike Android, which passes the view of the selected
        /// row.
        /// </summary>
        internal void RaiseItemSelected(int position) => ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, null, position, position));

        // (re)draws every row when the adapter or its data changed; rows are recycled as convertView
        internal IReadOnlyList<View> Rows()
        {
            var a = RawAdapter;
            if (drawing || (a == drawnAdapter && a is BaseAdapter b && b.Version == drawnVersion)) return Children;
            drawing = true;
            try
            {
                var old = Children.ToList();
                foreach (var v in old) RemoveView(v);
                int count = a?.Count ?? 0;
                for (int i = 0; i < count; i++)
                {
                    View v = GetRow(a, i, a == drawnAdapter && i < old.Count ? old[i] : null); // a new adapter gets no recycled rows (setAdapter clears the recycler)
                    if (v == null) continue;
                    v.Parent?.RemoveView(v);
                    AddView(v);
                }
                drawnAdapter = a;
                drawnVersion = (a as BaseAdapter)?.Version ?? -1;
            }
            finally { drawing = false; }
            return Children;
        }

        internal virtual View GetRow(IAdapter adapter, int position, View convertView) => adapter.GetView(position, convertView, this);
        internal override IEnumerable<View> DisplayChildren => Rows();

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
            public bool Handled { get; set; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public abstract class AbsListView : AdapterView
    {
        protected AbsListView(Context context) : base(context) { }
        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public virtual IListAdapter Adapter { get; set; }
        internal override IAdapter RawAdapter => Adapter;
        public void InvalidateViews() { if (Adapter is BaseAdapter b) b.Version++; }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// A fixed 1 in this stub, whatever divider the list has; on Android it is the height set
        /// by theme, attribute or setter.
        /// </summary>
        public int DividerHeight => 1;
    }

    public class GridView : AbsListView
    {
        public GridView(Context context) : base(context) { }
        public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public GridView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }

    public abstract class AbsSpinner : AdapterView
    {
        private ISpinnerAdapter adapter;
        private int selected = -1, notified = -1;

        protected AbsSpinner(Context context) : base(context) { }
        protected AbsSpinner(Context context, IAttributeSet attrs) : base(context, attrs) { }

        // as on Android, a new adapter selects its first item, and ItemSelected is raised on the loop, not at once
        public virtual ISpinnerAdapter Adapter
        {
            get => adapter;
            set { adapter = value; selected = value != null && value.Count > 0 ? 0 : -1; notified = -1; NotifyLater(); }
        }
        internal override IAdapter RawAdapter => adapter;
        public override int SelectedItemPosition => selected;
        public virtual void SetSelection(int position) { selected = position; NotifyLater(); }

        private void NotifyLater() => AndroidRuntimeHost.Post(() =>
        {
            if (selected == notified || adapter == null || selected < 0 || selected >= adapter.Count) return;
            notified = selected;
            RaiseItemSelected(selected);
        });

        internal override View GetRow(IAdapter a, int position, View convertView) => ((ISpinnerAdapter)a).GetDropDownView(position, convertView, this);
    }

    public class Spinner : AbsSpinner
    {
        public Spinner(Context context) : base(context) { }
        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        // opens the drop-down on a device; here its items are always on show to the host
        public override bool PerformClick() { base.PerformClick(); return true; }
    }

    // ---- popups and toasts

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        private string text;
        /// <summary>
        /// The duration is ignored in this stub, and Show only records the text with the host.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };
        public void Show() => AndroidRuntimeHost.RecordToast(text);
    }

    public class PopupWindow : Java.Lang.Object
    {
        internal Activity Owner;
        /// <summary>
        /// Width and height are ignored in this stub.
        /// </summary>
        public PopupWindow(View contentView, int width, int height) { ContentView = contentView; }
        public View ContentView { get; set; }
        public int AnimationStyle { get; set; }
        public bool Focusable { get; set; }
        public bool OutsideTouchable { get; set; }
        public bool IsShowing { get; private set; }
        public void SetBackgroundDrawable(Drawable background) { }
        /// <summary>
        /// Gravity and offsets are ignored in this stub; the window is handed to the host, owned by
        /// the parent's activity if it has one.
        /// </summary>
        public void ShowAtLocation(View parent, GravityFlags gravity, int x, int y)
        {
            Owner = parent?.Context as Activity;
            IsShowing = true;
            AndroidRuntimeHost.ShowWindow(this);
        }
        public void Dismiss() { IsShowing = false; AndroidRuntimeHost.HideWindow(this); }
    }
}
