// Stand-in for Xamarin.Android's Mono.Android: Android.Views.View and ViewGroup: views hold their state and raise their events.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public class View : Java.Lang.Object
    {
        internal ViewGroup Parent;
        internal View FocusOwner;                 // kept on the root of a tree: its focused view
        internal string XmlTag;                   // the layout element it was inflated from, if not its own class name
        internal Color? Background;
        private IOnClickListener clickListener;
        private IOnTouchListener touchListener;
        private EventHandler<KeyEventArgs> keyPress;

        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context)
        {
            if (!(attrs is XmlAttributeSet a)) return;
            string v;
            if ((v = a.Android("id")) != null) Id = AppResources.ResolveId(v);
            if ((v = a.Android("visibility")) != null) Visibility = v == "gone" ? ViewStates.Gone : v == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            if ((v = a.Android("enabled")) != null) Enabled = v != "false";
            if ((v = a.Android("focusable")) != null) Focusable = v == "true";
            if ((v = a.Android("focusableInTouchMode")) != null) FocusableInTouchMode = v == "true";
            if ((v = a.Android("clickable")) != null) Clickable = v == "true";
            if ((v = a.Android("tag")) != null) Tag = AppResources.ResolveText(v);
            // Only a colour literal such as "#FF0000" sets Background in this stub; Android also
            // accepts a drawable or colour resource reference here, which this stub skips.
            if ((v = a.Android("background")) != null && v.StartsWith("#")) Background = AppResources.ParseColor(v);
        }

        public Context Context { get; }
        public Resources Resources => Context.Resources;
        public int Id { get; set; } = -1;
        public Java.Lang.Object Tag { get; set; }
        public virtual ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }
        public bool Clickable { get; set; }
        public bool Pressed { get; set; }
        public bool Selected { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        // no layout pass happens here: positions and sizes are 0
        public int Left => 0;
        public int Top => 0;
        public int Right => 0;
        public int Bottom => 0;
        public int Width => 0;
        public int MeasuredWidth => 0;
        public int MeasuredHeight => 0;
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { }
        public void RequestLayout() { }
        public void SetPadding(int left, int top, int right, int bottom) { }
        public void SetFitsSystemWindows(bool fitSystemWindows) { }
        public void SetBackgroundColor(Color color) => Background = color;
        /// <summary>
        /// The resource id is ignored in this stub and Background is left as it was, unlike
        /// Android, which sets the background from that drawable.
        /// </summary>
        public void SetBackgroundResource(int resid) { }
        protected virtual void DispatchDraw(Canvas canvas) { }
        /// <summary>
        /// Always false here, so a touch never clicks a view in this stub; Android's
        /// View.OnTouchEvent turns a tap on a clickable, enabled view into PerformClick and returns
        /// true.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent e) => false;

        public bool Post(Action action) { AndroidRuntimeHost.Post(action); return true; }

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        // ---- click: one listener, as on Android; Click += installs an implementor that replaces any listener set before
        public void SetOnClickListener(IOnClickListener l) { clickListener = l; if (l != null) Clickable = true; }
        public event EventHandler Click
        {
            add { var impl = clickListener as ClickImplementor; if (impl == null) SetOnClickListener(impl = new ClickImplementor()); impl.Handler += value; }
            remove { if (clickListener is ClickImplementor impl) impl.Handler -= value; }
        }
        public virtual bool PerformClick() { if (clickListener == null) return false; clickListener.OnClick(this); return true; }
        public bool CallOnClick() { if (clickListener == null) return false; clickListener.OnClick(this); return true; }
        internal bool HasClickListener => clickListener != null;

        private sealed class ClickImplementor : Java.Lang.Object, IOnClickListener
        {
            public EventHandler Handler;
            public void OnClick(View v) => Handler?.Invoke(v, EventArgs.Empty);
        }

        public void SetOnTouchListener(IOnTouchListener l) => touchListener = l;

        // ---- touch: a gesture the host makes on a view (no layout here, so no hit-testing: the view it names is the one touched)
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (touchListener != null && Enabled && touchListener.OnTouch(this, e)) return true;
            return OnTouchEvent(e);
        }

        // ---- keys: the focused view gets the key first (KeyPress, whose Handled is true unless the handler clears it, as in Xamarin)
        public event EventHandler<KeyEventArgs> KeyPress { add => keyPress += value; remove => keyPress -= value; }
        internal bool DispatchKey(KeyEvent e)
        {
            if (keyPress != null && Enabled)
            {
                var args = new KeyEventArgs(true, e.KeyCode, e);
                keyPress(this, args);
                if (args.Handled) return true;
            }
            return HandleKey(e);
        }
        internal virtual bool HandleKey(KeyEvent e) => false;

        // ---- focus
        internal View Root { get { View v = this; while (v.Parent != null) v = v.Parent; return v; } }
        public bool IsFocused => Root.FocusOwner == this;
        public bool RequestFocus()
        {
            // Only Focusable and the view's own Visibility are checked in this stub; Android also
            // refuses a view that is disabled, hidden by an ancestor, or not focusable in touch
            // mode while in touch mode.
            if (!Focusable || Visibility != ViewStates.Visible) return false;
            Root.FocusOwner = this;
            return true;
        }
        public void ClearFocus() { var r = Root; if (r.FocusOwner == this) r.FocusOwner = null; }

        // the host lays every row out at once, so no view has anything left to scroll
        public bool CanScrollVertically(int direction) => false;

        // a window that gains focus with no focused view focuses its first view that takes focus in touch mode (an EditText)
        internal static void FocusFirst(View root)
        {
            if (root.FocusOwner != null) return;
            var first = Walk(root).FirstOrDefault(v => v.FocusableInTouchMode && v.Enabled && v.Shown);
            if (first != null) root.FocusOwner = first;
        }
        private static IEnumerable<View> Walk(View v) => v.DisplayChildren.SelectMany(c => new[] { c }.Concat(Walk(c)));

        // ---- finding views
        public View FindViewById(int id) => Find(id);
        public T FindViewById<T>(int id) where T : View => (T)Find(id);
        internal virtual View Find(int id) => Id == id ? this : null;

        // what the host shows: the children drawn on screen
        internal virtual IEnumerable<View> DisplayChildren => Enumerable.Empty<View>();
        internal bool Shown => Visibility == ViewStates.Visible && (Parent == null || Parent.Shown);

        public interface IOnClickListener
        {
            void OnClick(View v);
        }

        public interface IOnTouchListener
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
            public bool Handled { get; set; }
            public Keycode KeyCode { get; }
            public KeyEvent Event { get; }
        }
    }

    public abstract class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        protected ViewGroup(Context context) : base(context) { }
        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public virtual int ChildCount => Children.Count;
        public virtual View GetChildAt(int index) => index >= 0 && index < Children.Count ? Children[index] : null;
        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, int index) => AddView(child, index, child.LayoutParameters);
        // every AddView ends here, as on Android
        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child.Parent != null) throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.Parent = this;
            if (index < 0 || index > Children.Count) Children.Add(child); else Children.Insert(index, child);
            if (child.FocusOwner != null) { var root = Root; if (root.FocusOwner == null) root.FocusOwner = child.FocusOwner; child.FocusOwner = null; }
        }
        public virtual void RemoveView(View view)
        {
            if (!Children.Remove(view)) return;
            var root = Root;
            for (var f = root.FocusOwner; f != null; f = f.Parent) if (f == view) { root.FocusOwner = null; break; }
            view.Parent = null;
        }
        internal void RemoveAllViewsInternal() { foreach (var c in Children.ToList()) RemoveView(c); }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;
        // the group sees the event first (OnInterceptTouchEvent), then handles it as the touched view
        public override bool DispatchTouchEvent(MotionEvent ev) { OnInterceptTouchEvent(ev); return base.DispatchTouchEvent(ev); }

        internal override View Find(int id)
        {
            if (Id == id) return this;
            foreach (var c in Children.ToList()) { var v = c.Find(id); if (v != null) return v; }
            return null;
        }
        internal override IEnumerable<View> DisplayChildren => Children;

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public void SetMargins(int left, int top, int right, int bottom) { }
        }
    }
}
