// Stand-in for Xamarin.Android's Mono.Android: Android.Views (LayoutInflater over the app's layout XML, keys, window) and Android.Views.InputMethods.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public enum Keycode { Unknown = 0, Back = 4, Enter = 66, Del = 67 }

    public enum KeyEventActions { Down = 0, Up = 1 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }

    public sealed class MotionEvent : Java.Lang.Object
    {
        private readonly float x, y;
        public MotionEvent(MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }
        public MotionEventActions Action { get; }
        public float GetX() => x;
        public float GetY() => y;
    }

    [Flags]
    public enum GravityFlags { NoGravity = 0, Center = 17, Bottom = 80 }

    [Flags]
    public enum SoftInput { StateHidden = 2, AdjustResize = 16, AdjustPan = 32 }

    public enum WindowFeatures { NoTitle = 1 }

    public interface IMenu { }

    public sealed class ViewTreeObserver : Java.Lang.Object { }

    public class Window : Java.Lang.Object
    {
        /// <summary>
        /// The mode is ignored in this stub, while on Android it changes how the window resizes or
        /// pans for the soft keyboard.
        /// </summary>
        public void SetSoftInputMode(SoftInput mode) { }
    }

    public class Display : Java.Lang.Object
    {
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            // Only width, height and density are filled, from fixed DisplayMetrics values, while
            // Android's Display also sets fields such as densityDpi and scaledDensity.
            outMetrics.WidthPixels = DisplayMetrics.DeviceWidth;
            outMetrics.HeightPixels = DisplayMetrics.DeviceHeight;
            outMetrics.Density = DisplayMetrics.DeviceDensity;
        }
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        internal static readonly WindowManager Instance = new WindowManager();
        public Display DefaultDisplay { get; } = new Display();
    }

    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message, System.Exception cause) : base(cause == null ? message : message + ": " + cause.GetType().Name + ": " + cause.Message) { Cause = cause; }
        internal System.Exception Cause { get; }
    }

    // builds view trees from <app>/Resources/layout/*.xml: element name = stand-in view class or the app's own view class
    public class LayoutInflater : Java.Lang.Object
    {
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        /// <summary>
        /// These tags are inflated as the mapped classes here, where Android creates an instance of
        /// the named class itself.
        /// </summary>
        private static readonly Dictionary<string, Type> aliases = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            ["ImageButton"] = typeof(ImageView), ["CheckedTextView"] = typeof(TextView), ["AutoCompleteTextView"] = typeof(EditText),
            ["TableLayout"] = typeof(LinearLayout), ["TableRow"] = typeof(LinearLayout), ["Space"] = typeof(View),
        };

        private LayoutInflater(Context context) { Context = context; }
        public Context Context { get; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            XElement el = FrameworkLayout(resource) ?? AppResources.Xml(resource);
            if (el.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot) throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true", null);
                InflateChildren(el, root);
                return root;
            }
            View view = Create(el);
            InflateChildren(el, view);
            // When root is given but attachToRoot is false, root goes unused here, while Android
            // still sets layout params on the view from root.
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        // Android's simple_list_item_1 / simple_spinner_item / ...: one TextView with id text1
        private static XElement FrameworkLayout(int resource) =>
            resource == Android.Resource.Layout.SimpleListItem1 || resource == Android.Resource.Layout.SimpleSpinnerItem || resource == Android.Resource.Layout.SimpleSpinnerDropDownItem
                ? new XElement("TextView", new XAttribute(XName.Get("id", AppResources.AndroidNs), "@android:id/text1"))
                : null;

        private void InflateChildren(XElement el, View parent)
        {
            foreach (var child in el.Elements())
            {
                string tag = child.Name.LocalName;
                if (tag == "requestFocus") { parent.Focusable = true; parent.RequestFocus(); continue; }
                if (!(parent is ViewGroup group)) throw new InflateException(Where(child) + "<" + tag + "> inside a view that is not a ViewGroup", null);
                if (tag == "include")
                {
                    int layout = AppResources.ResolveId((string)child.Attribute("layout"));
                    XElement inc = AppResources.Xml(layout);
                    if (inc.Name.LocalName == "merge") { InflateChildren(inc, group); continue; }
                    View v = Create(inc);
                    InflateChildren(inc, v);
                    var set = new XmlAttributeSet(child);
                    if (set.Android("id") != null) v.Id = AppResources.ResolveId(set.Android("id"));
                    string vis = set.Android("visibility");
                    if (vis != null) v.Visibility = vis == "gone" ? ViewStates.Gone : vis == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
                    group.AddView(v);
                    continue;
                }
                // layout_width and layout_height are not read, and every child gets wrap_content,
                // while Android takes both from the XML and throws when either is missing.
                View view = Create(child);
                view.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent); // a child gets layout params from its parent (generateLayoutParams)
                InflateChildren(child, view);
                group.AddView(view);
            }
        }

        private static string Where(XElement el)
        {
            string file = string.IsNullOrEmpty(el.BaseUri) ? "" : System.IO.Path.GetFileName(new Uri(el.BaseUri).LocalPath);
            string line = ((IXmlLineInfo)el).HasLineInfo() ? " line #" + ((IXmlLineInfo)el).LineNumber : "";
            return file + line == "" ? "" : (file + line).Trim() + ": ";
        }

        private View Create(XElement el)
        {
            string tag = el.Name.LocalName == "view" ? (string)el.Attribute("class") : el.Name.LocalName;
            Type type = Resolve(tag);
            bool known = type != null;
            // A tag that no type matches becomes a FrameLayout or a plain View in this stub, where
            // Android throws InflateException.
            if (type == null) type = el.HasElements ? typeof(FrameLayout) : typeof(View);
            var ctor = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Context), typeof(IAttributeSet) }, null);
            if (ctor == null) throw new InflateException(Where(el) + "Error inflating class " + tag, new MissingMethodException(type.FullName, ".ctor(Context, IAttributeSet)"));
            try
            {
                var view = (View)ctor.Invoke(new object[] { Context, new XmlAttributeSet(el) });
                if (!known || type.Name != tag.Split('.').Last()) view.XmlTag = tag;
                return view;
            }
            catch (TargetInvocationException e)
            {
                throw new InflateException(Where(el) + "Error inflating class " + tag, e.InnerException);
            }
        }

        // "TextView" -> Android.Widget.TextView, "android.support.v4.view.ViewPager" -> Android.Support.V4.View.ViewPager,
        // "WMS.APP.And.MyEditTextView" -> the app's class (names compared case-insensitively, as Xamarin allows lower-case packages)
        private static Type Resolve(string tag)
        {
            lock (types)
            {
                if (types.TryGetValue(tag, out var t)) return t;
                if (aliases.TryGetValue(tag, out t)) return types[tag] = t;
                var candidates = tag.Contains(".") ? new[] { tag } : new[] { "Android.Widget." + tag, "Android.Views." + tag };
                var assemblies = new[] { AndroidRuntimeHost.AppAssembly, typeof(View).Assembly }.Where(a => a != null);
                t = candidates.SelectMany(c => assemblies.Select(a => a.GetType(c, false, true))).FirstOrDefault(x => x != null && typeof(View).IsAssignableFrom(x));
                return types[tag] = t;
            }
        }

        internal static void Reset() { lock (types) types.Clear(); }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { ImeNull = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }
}
