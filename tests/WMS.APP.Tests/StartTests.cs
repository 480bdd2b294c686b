/*
 * Covers the start of the app: login reaches the main screen, which shows the user and the
 * warehouse from the login reply, and a menu tile opens its function with DirId and DirName
 * extras. A second test shows that an empty user name or password is refused with a toast and no
 * request.
 */
using System.Linq;
using Android.Widget;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // The start job: launcher → guide → login → main screen with the menu from the login reply → a function.
    [Collection("device")]
    public class StartTests
    {
        [Fact]
        public void LoginShowsTheUserWarehouseAndMenuAndATileOpensItsFunction()
        {
            using var app = new AppSession();
            app.Login("U01");

            Assert.IsType<MainActivity>(app.Current);
            // Exactly one login request was made, and its JSON body carries the user id.
            var login = Assert.Single(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.login");
            Assert.Contains("\"userid\":\"U01\"", login.Body);
            Assert.Equal("[U01]仓管员U01", ((TextView)app.Host.FindView("tv_username")).Text);
            Assert.Equal("[WH01]一号仓", ((TextView)app.Host.FindView("tv_ckdm")).Text);
            Assert.Contains("单据收货", app.Run("screen"));          // home tab: the shortcut functions
            // The statistics tab lists 订单查询, which the next step clicks by its label.
            Assert.Contains("订单查询", app.Run("click layout_fragment_tongji", "screen"));

            app.Run("wait 1000", "click \"订单查询\"");
            var query = Assert.IsType<OrderQueryActivity>(app.Current);
            // The tile passes its function id and name to the activity as intent extras.
            Assert.Equal("A040102", query.Intent.GetStringExtra("DirId"));
            Assert.Equal("订单查询", query.Intent.GetStringExtra("DirName"));
        }

        [Fact]
        public void EmptyUserOrPasswordIsRefusedWithoutARequest()
        {
            using var app = new AppSession();
            app.Host.Start();
            // The guide screen may or may not appear first, so it is skipped only when shown.
            if (app.Current is GuideActivity) app.Run("click tv_skip");
            app.Run("type et_serveraddress " + app.ServerAddress, "click btn_login");
            // The toasts come in order: the user name is checked before the password.
            Assert.Equal("请输入用户名", app.Host.Toasts.Last());
            app.Run("type et_username U01", "click btn_login");
            Assert.Equal("请输入密码", app.Host.Toasts.Last());
            Assert.IsType<LoginActivity>(app.Current);
            Assert.DoesNotContain(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.login");
        }
    }
}
