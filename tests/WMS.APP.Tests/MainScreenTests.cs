using System.IO;
using System.Linq;
using Android.App;
using Android.Widget;
using WMS.APP.And;
using WMS.APP.Core;
using WmsServer;
using Xunit;

namespace WMS.APP.Tests
{
    // The main screen's own jobs: archive download and update check on first login, the verify-SKU toggle with
    // the archive's barcode rules, home shortcuts, logout and double-back exit.
    [Collection("device")]
    public class MainScreenTests
    {
        [Fact]
        public void FirstLoginDownloadsTheArchiveAndVerifiedScansFollowItsRules()
        {
            using var app = new AppSession();
            app.Login();
            app.Run("wait 1000");

            var getdb = Assert.Single(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.getdb");
            Assert.Contains("\"ckid\":\"WH01\"", getdb.Body);
            Assert.Contains(app.Server.Calls, c => c.Verb == "GET" && c.Path == "WMSDB.zip");
            Assert.True(File.Exists(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.SysDBName)));
            string screen = app.Run("screen");
            Assert.Contains("下载成功.", screen);
            Assert.DoesNotContain("软件更新", screen);                                           // the server has this version

            Assert.True(ArchiveUtil.VerifySku(app.Current, "anything").IsSucessed);                 // toggle off: taken as it is
            app.Run("dialog 确定", "check tb_verifySku");
            Assert.Equal("1", LocalInfoUtil.GetVerifySku());
            Assert.Equal("SKU0001", ArchiveUtil.VerifySku(app.Current, "6901234500011").Sku);       // national code
            var unique = ArchiveUtil.VerifySku(app.Current, "SKU0002000123");                      // SKU + 6-digit serial
            Assert.Equal(("SKU0002", true), (unique.Sku, unique.IsUnicode));
            Assert.False(ArchiveUtil.VerifySku(app.Current, "SKU9999").IsSucessed);
            Assert.True(ArchiveUtil.ExistArchives(app.Current, ArchiveType.Location, "A-01-02"));
            Assert.False(ArchiveUtil.ExistArchives(app.Current, ArchiveType.Location, "Z-99"));
            Assert.Equal("白色", ArchiveUtil.GetStyleClrSize("SKU0002").ClrName);
        }

        [Fact]
        public void ANewerVersionOnTheServerOffersTheUpdate()
        {
            string statics = Path.Combine(Path.GetTempPath(), "wms-static-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(statics);
            File.WriteAllText(Path.Combine(statics, "version.json"), "[{\"versionCode\":2,\"versionName\":\"1.1\",\"appname\":\"WMSAPP\",\"apkname\":\"WMSAPP.apk\"}]");
            using var app = new AppSession(null, statics);
            app.Login();
            app.Run("wait 1000");
            Assert.Contains(app.Server.Calls, c => c.Verb == "GET" && c.Path == "apk/version.json");
            Assert.Contains("发现新版本1.1 Code:2", app.Run("screen"));
        }

        [Fact]
        public void ChosenShortcutsAppearOnTheHomeTab()
        {
            using var app = new AppSession();
            app.Login();
            app.Run("wait 1000", "dialog 确定", "click tv_function_config");
            Assert.IsType<FunctionConfigActivity>(app.Current);
            int orderQuery = app.Run("screen").Split('\n').Where(l => l.TrimStart().StartsWith("[")).ToList().FindIndex(l => l.Contains("订单查询"));
            app.Run("item lv_function_config " + orderQuery, "click iv_BackToLastDir");

            Assert.IsType<MainActivity>(app.Current);
            Assert.Contains("A040102", LocalInfoUtil.GetFunctionConfig().Split('|'));
            Assert.Contains("订单查询", app.Run("screen"));
        }

        [Fact]
        public void LogoutReturnsToLoginAndTwoBacksCloseTheApp()
        {
            using var app = new AppSession();
            app.Login();
            app.Run("wait 1000", "dialog 确定", "click btn_logout");
            Assert.IsType<LoginActivity>(app.Current);

            app.Run("type et_username U01", "type et_password 1", "click btn_login", "wait 1000");
            System.Threading.Thread.Sleep(2100);                                                    // no earlier tap counts as the first press
            app.Run("back");
            Assert.Equal("再按一次退出程序！", app.Host.Toasts.Last());
            app.Run("back");
            Assert.Null(app.Current);
        }
    }
}
