// Stand-in for Xamarin.Android's Mono.Android: Android.App dialogs (Dialog, AlertDialog and its Builder, DatePickerDialog), shown as host windows.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal readonly FrameLayout Decor;
        internal bool Cancelable = true;

        public Dialog(Context context) { Context = context; Decor = new FrameLayout(context); }

        public Context Context { get; }
        internal Activity Owner => Context as Activity;
        public bool IsShowing { get; private set; }

        public void Show()
        {
            OnShow();
            View.FocusFirst(Decor);
            IsShowing = true;
            AndroidRuntimeHost.ShowWindow(this);
        }
        internal virtual void OnShow() { }
        /// <summary>
        /// Hide removes the window just as Dismiss does; on Android Hide only makes the dialog
        /// invisible and keeps it for a later Show.
        /// </summary>
        public void Hide() { IsShowing = false; AndroidRuntimeHost.HideWindow(this); }
        public void Dismiss() { IsShowing = false; AndroidRuntimeHost.HideWindow(this); }

        public void SetCancelable(bool flag) => Cancelable = flag;
        /// <summary>
        /// The flag is ignored, so a touch outside never cancels a dialog here; on Android true
        /// lets a touch outside the window cancel it.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }

        public void SetContentView(int layoutResID)
        {
            Decor.RemoveAllViewsInternal();
            LayoutInflater.From(Context).Inflate(layoutResID, Decor, true);
        }

        public View FindViewById(int id) => Decor.Find(id);
        public T FindViewById<T>(int id) where T : View => (T)Decor.Find(id);

        // keys go to the dialog's focused view; Back cancels a cancelable dialog
        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            var focused = Decor.FocusOwner;
            if (focused != null && focused.Shown && focused.DispatchKey(e)) return true;
            if (e.KeyCode != Keycode.Back) return false;
            if (e.Action == KeyEventActions.Up && Cancelable) Dismiss();
            return true;
        }
    }

    public class AlertDialog : Dialog
    {
        internal string Title, Message;
        internal int Icon;
        internal View CustomView;
        internal string[] Items;
        internal bool[] CheckedItems;
        internal int CheckedItem = -1;
        internal Action<int> ItemHandler;
        internal Action<int, bool> MultiItemHandler;
        internal readonly SortedDictionary<int, (string Text, Action<int> Handler)> ButtonDefs = new SortedDictionary<int, (string, Action<int>)>(Comparer<int>.Create((a, b) => b.CompareTo(a)));
        private readonly Dictionary<int, Button> buttons = new Dictionary<int, Button>();
        private bool built;

        protected AlertDialog(Context context) : base(context) { }

        public ListView ListView { get; private set; }

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler) =>
            ButtonDefs[whichButton] = (text, which => handler?.Invoke(this, new DialogClickEventArgs(which)));

        public Button GetButton(int whichButton) => buttons.TryGetValue(whichButton, out var b) ? b : null;

        // title, message, item list, custom view and buttons, top to bottom
        internal override void OnShow()
        {
            if (built) return;
            built = true;
            var box = new LinearLayout(Context) { Orientation = Orientation.Vertical };
            if (Title != null) box.AddView(new TextView(Context) { Text = Title });
            if (Message != null) box.AddView(new TextView(Context) { Text = Message });
            if (ListView != null) box.AddView(ListView);
            if (CustomView != null) { CustomView.Parent?.RemoveView(CustomView); box.AddView(CustomView); }
            foreach (var def in ButtonDefs)
            {
                var button = new Button(Context) { Text = def.Value.Text };
                button.SetOnClickListener(new ButtonListener(this, def.Key, def.Value.Handler));
                buttons[def.Key] = button;
                box.AddView(button);
            }
            if (Decor.ChildCount == 0) Decor.AddView(box);
        }

        internal void CreateList()
        {
            if (Items == null) return;
            // Single- and multi-choice lists both use the plain one-line item layout, so no radio
            // buttons or check boxes mark the chosen items as Android's choice layouts would.
            ListView = new ListView(Context) { Adapter = new ArrayAdapter<string>(Context, Android.Resource.Layout.SimpleListItem1, Items) };
            ListView.ItemClick += (s, e) =>
            {
                if (CheckedItems != null)
                {
                    CheckedItems[e.Position] = !CheckedItems[e.Position];
                    MultiItemHandler?.Invoke(e.Position, CheckedItems[e.Position]);
                    return;
                }
                CheckedItem = e.Position;
                ItemHandler?.Invoke(e.Position);
            };
        }

        // pressing a button calls its handler, then dismisses; a Click handler the app adds replaces this listener
        private sealed class ButtonListener : Java.Lang.Object, View.IOnClickListener
        {
            private readonly AlertDialog dialog;
            private readonly int which;
            private readonly Action<int> handler;
            public ButtonListener(AlertDialog dialog, int which, Action<int> handler) { this.dialog = dialog; this.which = which; this.handler = handler; }
            public void OnClick(View v) { handler?.Invoke(which); dialog.Dismiss(); }
        }

        public class Builder : Java.Lang.Object
        {
            private readonly Context context;
            private readonly AlertDialog d;

            public Builder(Context context) { this.context = context; d = new AlertDialog(context); }

            private static Action<int> Handler(AlertDialog d, EventHandler<DialogClickEventArgs> h) => which => h?.Invoke(d, new DialogClickEventArgs(which));
            private static Action<int> Handler(AlertDialog d, IDialogInterfaceOnClickListener l) => which => l?.OnClick(d, which);
            private Builder Button(DialogButtonType which, string text, Action<int> handler) { d.ButtonDefs[(int)which] = (text, handler); return this; }

            public Builder SetTitle(string title) { d.Title = title; return this; }
            public Builder SetMessage(string message) { d.Message = message; return this; }
            /// <summary>
            /// The icon id is stored, but OnShow never draws it, unlike Android, which shows it
            /// beside the title.
            /// </summary>
            public Builder SetIcon(int iconId) { d.Icon = iconId; return this; }
            public Builder SetView(View view) { d.CustomView = view; return this; }
            public Builder SetCancelable(bool cancelable) { d.Cancelable = cancelable; return this; }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, text, Handler(d, handler));
            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, context.Resources.GetString(textId), Handler(d, handler));
            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) => Button(DialogButtonType.Positive, text, Handler(d, listener));
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Negative, text, Handler(d, handler));
            public Builder SetNegativeButton(string text, IDialogInterfaceOnClickListener listener) => Button(DialogButtonType.Negative, text, Handler(d, listener));
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Neutral, text, Handler(d, handler));

            public Builder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler) =>
                Choice(items, checkedItem, Handler(d, handler));
            public Builder SetSingleChoiceItems(string[] items, int checkedItem, IDialogInterfaceOnClickListener listener) =>
                Choice(items, checkedItem, Handler(d, listener));
            private Builder Choice(string[] items, int checkedItem, Action<int> handler) { d.Items = items; d.CheckedItem = checkedItem; d.ItemHandler = handler; return this; }

            public Builder SetMultiChoiceItems(string[] items, bool[] checkedItems, EventHandler<DialogMultiChoiceClickEventArgs> handler)
            {
                d.Items = items;
                d.CheckedItems = checkedItems ?? new bool[items.Length];
                d.MultiItemHandler = (which, isChecked) => handler?.Invoke(d, new DialogMultiChoiceClickEventArgs(which, isChecked));
                return this;
            }

            public AlertDialog Create() { d.CreateList(); return d; }
            public AlertDialog Show() { var dialog = Create(); dialog.Show(); return dialog; }
        }
    }

    public class DatePickerDialog : AlertDialog
    {
        /// <summary>
        /// The listener is ignored and no button reports the date, so OnDateSet is never called
        /// here; on Android confirming the dialog calls it with the picked date.
        /// </summary>
        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
        {
            CustomView = DatePicker = new DatePicker(context);
            DatePicker.UpdateDate(year, month, dayOfMonth);
        }

        public DatePicker DatePicker { get; }

        public interface IOnDateSetListener
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }
    }
}
