using Android.App;
using Android.OS;

using WMS.APP.And.Common;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 切换用户：以另一个用户登录(与登录页面相同)，登录成功后关闭原来的页面，重新进入主界面
    /// </summary>
    [Activity(Label = "切换用户", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen")]
    public class SwitchUserActivity : LoginActivity
    {
        /// <summary>
        /// 进入页面时的用户
        /// </summary>
        private UserToken lastUser;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            lastUser = HomeContext.CurrentUser;
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// 登录成功时登录页面启动新的主界面后关闭自己：此时关闭原用户打开的所有页面
        /// </summary>
        public override void Finish()
        {
            if (HomeContext.CurrentUser != lastUser)
            {
                lastUser = HomeContext.CurrentUser;
                GeneralApplication.Instance().Exit();
            }
            base.Finish();
        }
    }
}
