// The host of the Android stand-in: loads the app, starts its launcher activity and runs the
// user's commands on the device's UI loop, printing what happened. Used by Program (console) and by tests in-process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public sealed class Host
    {
        private readonly Assembly app;
        private readonly string dataDirectory;

        public Host(Assembly app, string dataDirectory = null) { this.app = app; this.dataDirectory = dataDirectory; }
        public Host(string appAssemblyPath, string dataDirectory = null) : this(Assembly.LoadFrom(Path.GetFullPath(appAssemblyPath)), dataDirectory) { }

        /// <summary>How long one command may keep the app busy before the host gives up waiting.</summary>
        public int TimeoutMs { get; set; } = 30000;
        public bool QuitRequested { get; private set; }

        public Activity CurrentActivity => AndroidRuntimeHost.CurrentActivity;
        public IReadOnlyList<string> Toasts => AndroidRuntimeHost.Toasts;
        public IReadOnlyList<Dialog> Dialogs => AndroidRuntimeHost.ShownDialogs;
        public IReadOnlyList<string> DeviceLog => AndroidRuntimeHost.DeviceLog;
        public IReadOnlyList<Exception> Errors => AndroidRuntimeHost.Errors;
        /// <summary>The dialog or popup on top of the current activity, if any.</summary>
        public Java.Lang.Object TopWindow => AndroidRuntimeHost.Windows.LastOrDefault();

        /// <summary>Loads the app and starts the activity marked [Activity(MainLauncher = true)].</summary>
        public string Start()
        {
            AndroidRuntimeHost.Init(app, dataDirectory);
            var main = app.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                       ?? throw new InvalidOperationException("no activity with [Activity(MainLauncher = true)] in " + app.GetName().Name);
            return Step(() => AndroidRuntimeHost.Launch(main));
        }

        /// <summary>Starts an activity of the app by class name, with extras, as a menu item would.</summary>
        public string StartActivity(string className, IDictionary<string, object> extras = null)
        {
            var type = app.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && (t.FullName == className || t.Name == className))
                       ?? throw new ArgumentException("no activity class " + className);
            return Step(() =>
            {
                Context from = (Context)CurrentActivity ?? AndroidRuntimeHost.Application;
                var intent = new Intent(from, type);
                foreach (var e in extras ?? new Dictionary<string, object>())
                    switch (e.Value)
                    {
                        case int i: intent.PutExtra(e.Key, i); break;
                        case bool b: intent.PutExtra(e.Key, b); break;
                        case long l: intent.PutExtra(e.Key, l); break;
                        case string[] a: intent.PutExtra(e.Key, a); break;
                        default: intent.PutExtra(e.Key, Convert.ToString(e.Value, CultureInfo.InvariantCulture)); break;
                    }
                from.StartActivity(intent);
            });
        }

        /// <summary>Runs one command line; returns what it printed. Throws ArgumentException for a bad command or a view not on screen.</summary>
        public string Run(string command)
        {
            string line = command.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return "";
            // verb, first argument (a view: id name, or "its text" in quotes), rest of the line
            int sp = line.IndexOf(' ');
            string verb = (sp < 0 ? line : line.Substring(0, sp)).ToLowerInvariant(), tail = sp < 0 ? "" : line.Substring(sp + 1).Trim(), arg1 = null, rest = null;
            if (tail.StartsWith("\"") && tail.IndexOf('"', 1) > 0)
            {
                int end = tail.IndexOf('"', 1);
                arg1 = tail.Substring(0, end + 1);
                rest = tail.Substring(end + 1).Trim();
            }
            else if (tail.Length > 0)
            {
                int sp2 = tail.IndexOf(' ');
                arg1 = sp2 < 0 ? tail : tail.Substring(0, sp2);
                rest = sp2 < 0 ? "" : tail.Substring(sp2 + 1).Trim();
            }
            if (rest == "") rest = null;
            switch (verb)
            {
                case "screen": return Step(null) + Screen();
                case "type":
                    {
                        var target = Require<TextView>(arg1, v => v is EditText, "an EditText");
                        if (!target.Enabled) return "(" + arg1 + " is disabled)\n";
                        return Step(() => { target.RequestFocus(); target.Text = rest ?? ""; });
                    }
                case "key":
                    {
                        if (arg1 == null) throw new ArgumentException("usage: key [<id>] enter|del|back");
                        Android.Views.View target = rest == null ? null : Find(arg1) ?? throw NotOnScreen(arg1);
                        if (target != null) target = Descendants(target).FirstOrDefault(v => v is EditText) ?? target;   // else the focused view
                        var code = ParseKey(rest ?? arg1);
                        return Step(() =>
                        {
                            target?.RequestFocus();
                            var window = target != null ? WindowOf(target) : TopWindow;
                            Dispatch(window, new KeyEvent(KeyEventActions.Down, code));
                            Dispatch(window, new KeyEvent(KeyEventActions.Up, code));
                        });
                    }
                case "click": return Click(arg1, false, null);
                case "swipe":
                    {
                        var target = Find(arg1) ?? throw NotOnScreen(arg1 ?? "");
                        float dy = (rest ?? "").ToLowerInvariant() switch { "down" => 400f, "up" => -400f, _ => throw new ArgumentException("usage: swipe <id> down|up") };
                        return Step(() => Swipe(target, dy));
                    }
                case "longclick": return Click(arg1, true, rest);
                case "item":
                    {
                        var list = Require<AdapterView>(arg1, v => v is AdapterView, "a list");
                        int n = Index(rest);
                        if (list is AbsSpinner spinner) return Step(() => spinner.SetSelection(n));
                        return Step(() => ClickRow(list, n, false));
                    }
                case "select":
                    {
                        var spinner = Require<AbsSpinner>(arg1, v => v is AbsSpinner, "a spinner");
                        int n = Index(rest);
                        return Step(() => spinner.SetSelection(n));
                    }
                case "check":
                    {
                        var box = Require<CompoundButton>(arg1, v => v is CompoundButton, "a check box / radio / toggle button");
                        if (!box.Enabled) return "(" + arg1 + " is disabled)\n";
                        return Step(() => box.PerformClick());
                    }
                case "dialog": return PressDialog(tail);
                case "scan":
                    AndroidRuntimeHost.ScanQueue.Enqueue(tail);
                    return "scan queued: " + tail + "\n";
                case "back": return Step(Back);
                case "wait":
                    {
                        // real time passes (the app's guards read the real clock), and with it the loop's clock
                        int ms = int.Parse(arg1 ?? "0", CultureInfo.InvariantCulture);
                        System.Threading.Thread.Sleep(ms);
                        return Step(null);
                    }
                case "start":
                    {
                        var extras = new Dictionary<string, object>();
                        foreach (var kv in (rest ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries))
                        {
                            int eq = kv.IndexOf('=');
                            if (eq < 0) throw new ArgumentException("extra '" + kv + "': use name=value, name:int=1 or name:bool=true");
                            string key = kv.Substring(0, eq), value = kv.Substring(eq + 1);
                            extras[key.Split(':')[0]] = key.EndsWith(":int") ? int.Parse(value) : key.EndsWith(":bool") ? bool.Parse(value) : (object)value;
                        }
                        return StartActivity(arg1 ?? throw new ArgumentException("usage: start <ActivityClass> [name=value ...]"), extras);
                    }
                case "quit":
                case "exit":
                    QuitRequested = true;
                    return "";
                default:
                    throw new ArgumentException("unknown command '" + verb + "' (screen, type, key, click, longclick, swipe, item, select, check, dialog, scan, back, wait, start, quit)");
            }
        }

        // ---------------- commands

        private static Keycode ParseKey(string name) => name.ToLowerInvariant() switch
        {
            "enter" => Keycode.Enter, "del" => Keycode.Del, "back" => Keycode.Back,
            _ => throw new ArgumentException("unknown key '" + name + "' (enter, del, back)")
        };

        // a finger drawn over the view: Down, two Moves, Up; the view that takes the Down (it or, as on Android, the
        // nearest parent that wants it) gets the rest of the gesture
        private static void Swipe(Android.Views.View target, float dy)
        {
            Android.Views.View owner = null;
            for (var v = target; v != null && owner == null; v = v.Parent)
                if (v.Shown && v.Enabled && v.DispatchTouchEvent(new MotionEvent(MotionEventActions.Down, 0, 0))) owner = v;
            if (owner == null) return;
            // Unlike Android, where each touch event enters at the window's root and a scrolling
            // parent can intercept the Moves partway through a gesture, here the Moves and the Up
            // go straight to the view that took the Down, so no parent can take the gesture over
            // once it has started.
            owner.DispatchTouchEvent(new MotionEvent(MotionEventActions.Move, 0, dy / 2));
            owner.DispatchTouchEvent(new MotionEvent(MotionEventActions.Move, 0, dy));
            owner.DispatchTouchEvent(new MotionEvent(MotionEventActions.Up, 0, dy));
        }

        private static int Index(string s) => int.TryParse(s, out int n) ? n : throw new ArgumentException("row number expected, got '" + s + "'");

        private static void Dispatch(Java.Lang.Object window, KeyEvent e)
        {
            if (window is Dialog d) d.DispatchKeyEvent(e);
            else AndroidRuntimeHost.CurrentActivity?.DispatchKeyEvent(e);
        }

        private void Back()
        {
            var top = TopWindow;
            // Any popup on top is dismissed here without the app seeing a Back key. On Android, a
            // PopupWindow that is not focusable gets no key events, so Back would reach the
            // activity instead.
            if (top is PopupWindow p) { p.Dismiss(); return; }
            Dispatch(top, new KeyEvent(KeyEventActions.Down, Keycode.Back));
            Dispatch(top, new KeyEvent(KeyEventActions.Up, Keycode.Back));
        }

        // a tap: the view or its nearest clickable ancestor; inside a list row that has no clickable view, the row
        private string Click(string id, bool longClick, string row)
        {
            var view = Find(id) ?? throw NotOnScreen(id);
            if (view is AdapterView list && row != null) { int n = Index(row); return Step(() => ClickRow(list, n, longClick)); }
            for (var v = view; v != null; v = v.Parent)
            {
                if (v.Parent is AdapterView owner && !(owner is AbsSpinner) && (longClick || !v.HasClickListener))
                {
                    int n = owner.Children.IndexOf(v);
                    return Step(() => ClickRow(owner, n, longClick));
                }
                if (!longClick && (v.HasClickListener || v is CompoundButton))
                {
                    if (!v.Enabled) return "(" + id + " is disabled)\n";
                    var target = v;
                    return Step(() => target.PerformClick());
                }
            }
            return "(" + id + " does nothing when " + (longClick ? "long-" : "") + "clicked)\n";
        }

        private static void ClickRow(AdapterView list, int n, bool longClick)
        {
            var rows = list.Rows();
            if (n < 0 || n >= rows.Count) throw new ArgumentException("no row " + n + " (" + rows.Count + " rows)");
            long itemId = list.RawAdapter?.GetItemId(n) ?? n;
            if (longClick) list.PerformItemLongClick(rows[n], n, itemId);
            else list.PerformItemClick(rows[n], n, itemId);
        }

        private string PressDialog(string what)
        {
            if (!(TopWindow is Dialog dialog)) throw new ArgumentException("no dialog is open");
            what = what.Trim();
            if (what.StartsWith("item ", StringComparison.OrdinalIgnoreCase))
            {
                int n = Index(what.Substring(5).Trim());
                var list = (dialog as AlertDialog)?.ListView ?? Descendants(dialog.Decor).OfType<AdapterView>().FirstOrDefault()
                           ?? throw new ArgumentException("the dialog has no items");
                return Step(() => ClickRow(list, n, false));
            }
            Button button = null;
            if (dialog is AlertDialog alert)
            {
                int which = what.ToLowerInvariant() switch { "positive" => -1, "negative" => -2, "neutral" => -3, _ => 0 };
                if (which != 0) button = alert.GetButton(which) ?? throw new ArgumentException("the dialog has no " + what + " button");
            }
            var buttons = Descendants(dialog.Decor).OfType<Button>().Where(b => !(b is CompoundButton) && b.Shown).ToList();
            button ??= buttons.FirstOrDefault(b => b.Text == what) ?? buttons.FirstOrDefault(b => b.Text.Equals(what, StringComparison.OrdinalIgnoreCase))
                       ?? throw new ArgumentException("no button '" + what + "' in the dialog (" + string.Join(", ", buttons.Select(b => b.Text)) + ")");
            var pressed = button;
            return Step(() => pressed.PerformClick());
        }

        // ---------------- running a step: post the input, run the loop until idle, report what happened

        private string Step(Action input)
        {
            var before = AndroidRuntimeHost.Windows.ToList();
            int dialogsBefore = AndroidRuntimeHost.ShownDialogs.Count;
            if (input != null) AndroidRuntimeHost.Post(input);
            bool idle = AndroidRuntimeHost.RunUntilIdle(TimeoutMs);
            var sb = new StringBuilder();
            foreach (var e in AndroidRuntimeHost.TakeEvents()) sb.Append(e).Append('\n');
            var now = AndroidRuntimeHost.Windows;
            foreach (var w in before.Where(w => !now.Contains(w) && !(w is Dialog d ? d.IsShowing : ((PopupWindow)w).IsShowing)))
                sb.Append(w is Dialog d ? "dialog closed: " + Summary(d) : "popup closed").Append('\n');
            foreach (var d in AndroidRuntimeHost.ShownDialogs.Skip(dialogsBefore).OfType<AlertDialog>())
                if (!now.Contains(d) && (d.Title != null || d.Message != null)) sb.Append("dialog (closed): ").Append(Summary(d)).Append('\n');
            foreach (var w in now.Where(w => !before.Contains(w)))
                sb.Append(w is Dialog d ? "dialog: " + Summary(d) : "popup shown").Append('\n');
            if (!idle) sb.Append("(the app is still busy after ").Append(TimeoutMs).Append(" ms)\n");
            return sb.ToString();
        }

        private static string Summary(Dialog d)
        {
            var parts = new List<string>();
            if (d is AlertDialog a)
            {
                if (a.Title != null) parts.Add("[" + a.Title + "]");
                if (a.Message != null) parts.Add(Escape(a.Message));
                if (a.Items != null) parts.Add("items: " + string.Join(" | ", a.Items.Select((s, i) => Mark(a, i) + Escape(s))));
                if (a.CustomView != null) parts.Add("(custom view)");
                if (a.ButtonDefs.Count > 0) parts.Add("buttons: " + string.Join(" ", a.ButtonDefs.Values.Select(b => "[" + b.Text + "]")));
            }
            if (parts.Count == 0) parts.Add("(" + string.Join(" ", Descendants(d.Decor).Select(Describe).Where(s => s != null).Take(5)) + ")");
            return string.Join(" ", parts);
        }

        private static string Mark(AlertDialog a, int i) =>
            a.CheckedItems != null ? (a.CheckedItems[i] ? "[x] " : "[ ] ") : a.CheckedItem == i ? "(*) " : "";

        // ---------------- the screen

        /// <summary>The current activity's title and visible views, and the dialogs/popups over it.</summary>
        public string Screen()
        {
            var sb = new StringBuilder();
            var activity = CurrentActivity;
            if (activity == null) return "(no activity: the app has ended)\n";
            sb.Append("activity: ").Append(activity.GetType().Name).Append(" \"").Append(AndroidRuntimeHost.Label(activity)).Append("\"\n");
            Print(sb, activity.ContentRoot, 1);
            foreach (var w in AndroidRuntimeHost.Windows)
            {
                if (w is Dialog d)
                {
                    sb.Append("dialog: ").Append(Summary(d)).Append('\n');
                    Print(sb, d.Decor, 1);
                }
                else if (w is PopupWindow p)
                {
                    sb.Append("popup:\n");
                    if (p.ContentView != null) Print(sb, p.ContentView, 1);
                }
            }
            return sb.ToString();
        }

        private static void Print(StringBuilder sb, Android.Views.View view, int depth)
        {
            foreach (var child in view.DisplayChildren.ToList())
            {
                if (child.Visibility != ViewStates.Visible) continue;
                string line = Describe(child);
                if (child is AdapterView list)
                {
                    IReadOnlyList<Android.Views.View> rows;
                    try { rows = list.Rows(); }
                    catch (Exception e) { sb.Append(' ', depth * 2).Append(line ?? TypeName(child)).Append(" (its adapter failed: ").Append(e.GetType().Name).Append(": ").Append(e.Message).Append(")\n"); continue; }
                    sb.Append(' ', depth * 2).Append(line ?? TypeName(child)).Append(" (").Append(rows.Count).Append(rows.Count == 1 ? " row)" : " rows)");
                    if (list is AbsSpinner s) sb.Append(" selected=").Append(s.SelectedItemPosition);
                    sb.Append('\n');
                    var dialog = AndroidRuntimeHost.Windows.OfType<AlertDialog>().FirstOrDefault(a => a.ListView == list);
                    for (int i = 0; i < rows.Count; i++)
                        sb.Append(' ', depth * 2 + 2).Append('[').Append(i).Append("] ").Append(dialog != null ? Mark(dialog, i) : "")
                          .Append(string.Join(" | ", RowCells(rows[i]))).Append('\n');
                    continue;
                }
                if (line != null) sb.Append(' ', depth * 2).Append(line).Append('\n');
                Print(sb, child, line != null ? depth + 1 : depth);
            }
        }

        private static IEnumerable<string> RowCells(Android.Views.View row)
        {
            var cells = new[] { row }.Concat(Descendants(row)).Where(v => v.Shown || v == row).Select(Describe).Where(s => s != null).ToList();
            return cells.Count > 0 ? cells : new[] { "(" + TypeName(row) + ")" };
        }

        private static string TypeName(Android.Views.View v) => v.XmlTag ?? v.GetType().Name;

        // "EditText et_user "admin" hint="user" [focused]": a view worth showing has an id, a text or a state
        private static string Describe(Android.Views.View v)
        {
            string id = AndroidRuntimeHost.ResourceName(v.Id);
            var sb = new StringBuilder(TypeName(v));
            if (id != null && v.Id != Android.Resource.Id.Text1) sb.Append(' ').Append(id);
            bool worth = id != null && v.Id != Android.Resource.Id.Text1 || v is AdapterView;
            if (v is TextView t)
            {
                if (t.Text.Length > 0 || v is EditText) { sb.Append(" \"").Append(Escape(t.Text)).Append('"'); worth = true; }
                if (v is EditText && !string.IsNullOrEmpty(t.Hint)) sb.Append(" hint=\"").Append(Escape(t.Hint)).Append('"');
            }
            if (v is CompoundButton c) { sb.Append(c.Checked ? " [x]" : " [ ]"); worth = true; }
            if (v is ImageView img && img.Source != null) { sb.Append(" src=").Append(img.Source); worth = true; }
            if (v is ProgressBar pb && id != null) sb.Append(" progress=").Append(pb.Progress);
            if (!v.Enabled) sb.Append(" (disabled)");
            if (v.IsFocused) sb.Append(" (focused)");
            return worth ? sb.ToString() : null;
        }

        private static string Escape(string s) => s.Replace("\r", "").Replace("\n", "\\n");

        // ---------------- finding views by their resource id name

        /// <summary>
        /// The shown view whose id name is <paramref name="idName"/> ("name", or "name:n" for the n-th match, from 0; or "text" in
        /// double quotes for a TextView/Button with that text), searched in the top dialog/popup first, then down to the activity;
        /// list rows are searched too. Null if none.
        /// </summary>
        public Android.Views.View FindView(string idName) => Find(idName);

        private Android.Views.View Find(string idName)
        {
            if (idName == null) throw new ArgumentException("a view id is needed");
            string name = idName;
            int nth = 0, colon = idName.LastIndexOf(':');
            if (colon > 0 && int.TryParse(idName.Substring(colon + 1), out nth)) name = idName.Substring(0, colon); else nth = 0;
            var roots = AndroidRuntimeHost.Windows.Reverse().Select(w => w is Dialog d ? d.Decor : ((PopupWindow)w).ContentView).Where(r => r != null).ToList();
            if (CurrentActivity != null) roots.Add(CurrentActivity.ContentRoot);
            // "text": a shown TextView (or button) with that text, for views made in code without an id
            bool byText = name.Length >= 2 && name.StartsWith("\"") && name.EndsWith("\"");
            if (byText) name = name.Substring(1, name.Length - 2);
            foreach (var root in roots)
            {
                var hits = Descendants(root).Where(v => v.Shown && (byText ? (v as TextView)?.Text.Trim() == name : AndroidRuntimeHost.ResourceName(v.Id) == name)).ToList();
                if (hits.Count > nth) return hits[nth];
                nth -= hits.Count;
            }
            return null;
        }

        private T Require<T>(string id, Func<Android.Views.View, bool> kind, string what) where T : Android.Views.View
        {
            var view = Find(id) ?? throw NotOnScreen(id);
            return (T)(new[] { view }.Concat(Descendants(view)).FirstOrDefault(v => kind(v) && v.Shown)
                       ?? throw new ArgumentException("'" + id + "' (" + TypeName(view) + ") is not " + what + " and holds none"));
        }

        private Exception NotOnScreen(string id) => new ArgumentException("no view '" + id + "' on screen (" + (CurrentActivity?.GetType().Name ?? "no activity") + ")");

        private static Java.Lang.Object WindowOf(Android.Views.View view)
        {
            var root = view.Root;
            return AndroidRuntimeHost.Windows.FirstOrDefault(w => w is Dialog d ? d.Decor == root : ((PopupWindow)w).ContentView == root);
        }

        // all views under a view, as drawn (list rows included, only the current ViewPager page)
        private static IEnumerable<Android.Views.View> Descendants(Android.Views.View view)
        {
            foreach (var child in view.DisplayChildren.ToList())
            {
                yield return child;
                foreach (var d in Descendants(child)) yield return d;
            }
        }
    }
}
