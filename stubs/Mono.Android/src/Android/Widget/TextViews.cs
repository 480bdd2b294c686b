// Stand-in for Xamarin.Android's Mono.Android: Android.Widget text views and buttons (TextView, EditText, Button, CompoundButton, RadioGroup, ...).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        private string text = "";
        private readonly List<ITextWatcher> watchers = new List<ITextWatcher>();
        private EventHandler<TextChangedEventArgs> beforeTextChanged, textChanged;
        private EventHandler<AfterTextChangedEventArgs> afterTextChanged;
        private IOnEditorActionListener editorListener;
        private bool enterDown;
        internal Color? TextColor;

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            if (!(attrs is XmlAttributeSet a)) return;
            text = AppResources.ResolveText(a.Android("text")) ?? "";
            Hint = AppResources.ResolveText(a.Android("hint"));
            // A textColor given as a resource reference rather than a # literal is not applied
            // here, while Android resolves it.
            if (a.Android("textColor") is string c && c.StartsWith("#")) TextColor = AppResources.ParseColor(c);
        }

        public string Text
        {
            get => text;
            set
            {
                string old = text, now = value ?? "";
                var before = new Java.Lang.String(old);
                foreach (var w in watchers.ToList()) w.BeforeTextChanged(before, 0, old.Length, now.Length);
                beforeTextChanged?.Invoke(this, new TextChangedEventArgs(before, 0, old.Length, now.Length));
                text = now;
                var after = new Java.Lang.String(now);
                foreach (var w in watchers.ToList()) w.OnTextChanged(after, 0, old.Length, now.Length);
                textChanged?.Invoke(this, new TextChangedEventArgs(after, 0, old.Length, now.Length));
                var editable = new Editable(this);
                foreach (var w in watchers.ToList()) w.AfterTextChanged(editable);
                afterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
            }
        }

        public string Hint { get; set; }

        public void AddTextChangedListener(ITextWatcher watcher) => watchers.Add(watcher);
        public event EventHandler<TextChangedEventArgs> BeforeTextChanged { add => beforeTextChanged += value; remove => beforeTextChanged -= value; }
        public event EventHandler<TextChangedEventArgs> TextChanged { add => textChanged += value; remove => textChanged -= value; }
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged { add => afterTextChanged += value; remove => afterTextChanged -= value; }

        public void SetTextColor(Color color) => TextColor = color;
        public void SetTextColor(ColorStateList colors) => TextColor = colors?.Color;
        /// <summary>
        /// Size, typeface and cursor visibility are ignored in this stub, while Android applies
        /// each to how the text is drawn.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) { }
        public void SetTypeface(Typeface tf, TypefaceStyle style) { }
        public void SetCursorVisible(bool visible) { }

        // ---- editor action: one listener; EditorAction += installs an implementor (Handled true unless cleared, as in Xamarin)
        public void SetOnEditorActionListener(IOnEditorActionListener l) => editorListener = l;
        public event EventHandler<EditorActionEventArgs> EditorAction
        {
            add { var impl = editorListener as EditorActionImplementor; if (impl == null) SetOnEditorActionListener(impl = new EditorActionImplementor()); impl.Handler += value; }
            remove { if (editorListener is EditorActionImplementor impl) impl.Handler -= value; }
        }

        private sealed class EditorActionImplementor : Java.Lang.Object, IOnEditorActionListener
        {
            public EventHandler<EditorActionEventArgs> Handler;
            public bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e)
            {
                if (Handler == null) return false;
                var args = new EditorActionEventArgs(true, actionId, e);
                Handler(v, args);
                return args.Handled;
            }
        }

        // Enter goes to the editor action listener, as TextView.onKeyDown/onKeyUp do (the up only if the down was taken)
        internal override bool HandleKey(KeyEvent e)
        {
            if (e.KeyCode != Keycode.Enter || editorListener == null) return false;
            if (e.Action == KeyEventActions.Down) return enterDown = editorListener.OnEditorAction(this, ImeAction.ImeNull, e);
            if (!enterDown) return false;
            enterDown = false;
            return editorListener.OnEditorAction(this, ImeAction.ImeNull, e);
        }

        public interface IOnEditorActionListener
        {
            bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e);
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { Focusable = FocusableInTouchMode = true; }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Focusable = FocusableInTouchMode = (attrs as XmlAttributeSet)?.Android("focusable") != "false";
        }
        /// <summary>
        /// Both do nothing here because the stub keeps no selection, while on Android they select
        /// text and move the cursor.
        /// </summary>
        public void SelectAll() { }
        public void SetSelection(int index) { }

        // Del deletes the last character on the down event; the up goes on to the activity
        internal override bool HandleKey(KeyEvent e)
        {
            if (base.HandleKey(e)) return true;
            if (e.KeyCode != Keycode.Del || e.Action != KeyEventActions.Down || !Enabled) return false;
            // Android deletes before the cursor, but this stub keeps no cursor, so it always
            // removes the final character.
            if (Text.Length > 0) Text = Text.Substring(0, Text.Length - 1);
            return true;
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { Focusable = true; }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { Focusable = (attrs as XmlAttributeSet)?.Android("focusable") != "false"; }
    }

    public abstract class CompoundButton : Button
    {
        private bool isChecked;
        protected CompoundButton(Context context) : base(context) { }
        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            isChecked = (attrs as XmlAttributeSet)?.Android("checked") == "true";
        }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                if (value && Parent is RadioGroup group && this is RadioButton) group.OnChildChecked(this);
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual void Toggle() => Checked = !Checked;
        public override bool PerformClick() { Toggle(); return base.PerformClick(); }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public override void Toggle() { if (!Checked) Checked = true; }
    }

    // shows textOn or textOff as it is checked
    public class ToggleButton : CompoundButton
    {
        private readonly string textOn = "ON", textOff = "OFF";
        public ToggleButton(Context context) : base(context) { Sync(); }
        public ToggleButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var a = attrs as XmlAttributeSet;
            textOn = AppResources.ResolveText(a?.Android("textOn")) ?? textOn;
            textOff = AppResources.ResolveText(a?.Android("textOff")) ?? textOff;
            Sync();
        }
        private void Sync() { Text = Checked ? textOn : textOff; CheckedChange += (s, e) => Text = e.IsChecked ? textOn : textOff; }
    }

    public class RadioGroup : LinearLayout
    {
        private IOnCheckedChangeListener listener;
        public RadioGroup(Context context) : base(context) { }
        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void SetOnCheckedChangeListener(IOnCheckedChangeListener l) => listener = l;

        internal void OnChildChecked(CompoundButton button)
        {
            foreach (var other in Children.OfType<RadioButton>().Where(b => b != button)) other.Checked = false;
            listener?.OnCheckedChanged(this, button.Id);
        }

        public interface IOnCheckedChangeListener
        {
            void OnCheckedChanged(RadioGroup group, int checkedId);
        }
    }
}
