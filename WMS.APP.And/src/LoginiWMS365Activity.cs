using Android.App;

namespace WMS.APP.And
{
    /// <summary>
    /// WMS365版的登录界面（project_name 为 WMS365 时使用）
    /// </summary>
    [Activity(Label = "登录", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen")]
    public class LoginiWMS365Activity : LoginActivity
    {
    }
}
