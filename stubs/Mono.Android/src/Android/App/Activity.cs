// Stand-in for Xamarin.Android's Mono.Android: Android.App (Activity, Application, [Activity], Fragment, ActionBar).
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    public class Application : Context
    {
        public Application() { }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) { }
        // the application context
        public static Context Context => AndroidRuntimeHost.Application;
    }

    public abstract class ActionBar : Java.Lang.Object
    {
        public class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    // an activity runs its lifecycle on the host's loop; AndroidRuntimeHost keeps the activity stack
    public class Activity : Context
    {
        internal readonly FrameLayout ContentRoot;
        internal Activity Caller;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal bool Finishing, Resumed;
        private bool backTracking;

        public Activity() { ContentRoot = new FrameLayout(this) { Id = Android.Resource.Id.Content }; }

        public Intent Intent { get; internal set; }
        public Application Application => AndroidRuntimeHost.Application;
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public Window Window { get; } = new Window();
        public IWindowManager WindowManager => Android.Views.WindowManager.Instance;
        public virtual ScreenOrientation RequestedOrientation { get; set; }
        /// <summary>
        /// Always returns true and changes nothing; on Android the feature is applied to the
        /// window, and asking for it after content has been set throws.
        /// </summary>
        public bool RequestWindowFeature(WindowFeatures featureId) => true;

        public virtual void SetContentView(int layoutResID)
        {
            ContentRoot.RemoveAllViewsInternal();
            LayoutInflater.Inflate(layoutResID, ContentRoot, true);
        }

        public View FindViewById(int id) => ContentRoot.Find(id);
        public T FindViewById<T>(int id) where T : View => (T)ContentRoot.Find(id);

        public void RunOnUiThread(Action action) => AndroidRuntimeHost.RunOnUiThread(action);

        public virtual void StartActivityForResult(Intent intent, int requestCode) => AndroidRuntimeHost.StartActivity(this, intent, requestCode);
        public virtual void StartActivityForResult(Type activityType, int requestCode) => StartActivityForResult(new Intent(this, activityType), requestCode);

        public void SetResult(Result resultCode) => SetResult(resultCode, null);
        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }
        internal (Result Code, Intent Data) FinishResult;

        public virtual bool IsFinishing => Finishing;

        public virtual void Finish()
        {
            if (Finishing) return;
            Finishing = true;
            FinishResult = (ResultCode, ResultData); // as on Android, the result is the one set before finish()
            AndroidRuntimeHost.FinishActivity(this);
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }
        public virtual void OnWindowFocusChanged(bool hasFocus) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual void OnBackPressed() => Finish();

        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode != Keycode.Back) return false;
            backTracking = true;
            return true;
        }

        public virtual bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode != Keycode.Back || !backTracking) return false;
            backTracking = false;
            OnBackPressed();
            return true;
        }

        // a key goes to the focused view first, then to OnKeyDown/OnKeyUp
        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            var focused = ContentRoot.FocusOwner;
            if (focused != null && focused.Shown && focused.DispatchKey(e)) return true;
            return e.Action == KeyEventActions.Down ? OnKeyDown(e.KeyCode, e) : OnKeyUp(e.KeyCode, e);
        }

        // ---- lifecycle, called by AndroidRuntimeHost on the loop
        internal void PerformCreate()
        {
            // Saved state is always null here, and these lifecycle methods never call
            // OnSaveInstanceState or OnRestoreInstanceState, whereas Android passes the saved
            // Bundle when it recreates an activity.
            OnCreate(null);
            if (Finishing) return;
            OnStart();
            PerformResume();
        }
        /// <summary>
        /// OnWindowFocusChanged(true) follows OnResume at once here; on Android it arrives later,
        /// once the window has been drawn and gains focus.
        /// </summary>
        internal void PerformResume() { Resumed = true; OnResume(); View.FocusFirst(ContentRoot); OnWindowFocusChanged(true); }
        internal void PerformPause() { if (!Resumed) return; Resumed = false; OnWindowFocusChanged(false); OnPause(); }
        internal void PerformRestart() { OnStart(); PerformResume(); }
        internal void PerformResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
        internal void PerformDestroy() { PerformPause(); OnStop(); OnDestroy(); }
    }

    public class Fragment : Java.Lang.Object
    {
        public Activity Activity { get; internal set; }
    }

    public class DialogFragment : Fragment
    {
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);
    }
}
