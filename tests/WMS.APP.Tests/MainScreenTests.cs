/*
 * Drives the app through scripted AppSession commands to check what the main screen does after
 * login: the archive download and version check, the verify-SKU switch and the barcode rules it
 * turns on, home shortcuts, logout and the two-press exit, switching warehouse and user, printer
 * settings and the contact page. Each test owns one session in a using block, so it is disposed
 * when the test ends. The shared "device" collection keeps xUnit from running these tests in
 * parallel with others in that collection. The last four tests start from OnMainScreen, which
 * leaves the session past the download dialog.
 */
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
            // The wait comes before any assertion, so the work that login starts has run by the
            // time the call log and the screen are read.
            app.Run("wait 1000");

            // Assert.Single also proves the archive request is sent exactly once per login, and
            // its body must name the logged-in warehouse WH01.
            var getdb = Assert.Single(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.getdb");
            Assert.Contains("\"ckid\":\"WH01\"", getdb.Body);
            // The zip itself is fetched by a plain GET apart from the API call, and it must land
            // at the folder and file name that HomeContext.DBToken gives.
            Assert.Contains(app.Server.Calls, c => c.Verb == "GET" && c.Path == "WMSDB.zip");
            Assert.True(File.Exists(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.SysDBName)));
            string screen = app.Run("screen");
            Assert.Contains("下载成功.", screen);
            Assert.DoesNotContain("软件更新", screen);                                           // the server has this version

            // Must run before the toggle is checked, since any text passes only while verification
            // is off.
            Assert.True(ArchiveUtil.VerifySku(app.Current, "anything").IsSucessed);                 // toggle off: taken as it is
            // 确定 closes the download dialog first; checking tb_verifySku then stores the flag as
            // "1".
            app.Run("dialog 确定", "check tb_verifySku");
            Assert.Equal("1", LocalInfoUtil.GetVerifySku());
            // With the toggle on, a barcode is resolved through the archive: a national code maps
            // to its SKU, a SKU followed by a 6-digit serial yields that SKU with IsUnicode true,
            // and an SKU absent from the archive fails.
            Assert.Equal("SKU0001", ArchiveUtil.VerifySku(app.Current, "6901234500011").Sku);       // national code
            var unique = ArchiveUtil.VerifySku(app.Current, "SKU0002000123");                      // SKU + 6-digit serial
            Assert.Equal(("SKU0002", true), (unique.Sku, unique.IsUnicode));
            Assert.False(ArchiveUtil.VerifySku(app.Current, "SKU9999").IsSucessed);
            // Location lookups use the same downloaded archive: a listed location is found and an
            // absent one is not.
            Assert.True(ArchiveUtil.ExistArchives(app.Current, ArchiveType.Location, "A-01-02"));
            Assert.False(ArchiveUtil.ExistArchives(app.Current, ArchiveType.Location, "Z-99"));
            Assert.Equal("白色", ArchiveUtil.GetStyleClrSize("SKU0002").ClrName);
        }

        [Fact]
        public void ANewerVersionOnTheServerOffersTheUpdate()
        {
            // A fresh temp folder per run keeps runs apart; its version.json offers versionCode 2
            // and name 1.1, which the screen must report as a new version.
            string statics = Path.Combine(Path.GetTempPath(), "wms-static-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(statics);
            File.WriteAllText(Path.Combine(statics, "version.json"), "[{\"versionCode\":2,\"versionName\":\"1.1\",\"appname\":\"WMSAPP\",\"apkname\":\"WMSAPP.apk\"}]");
            // Passing the folder as the second argument makes the update check read this
            // version.json, as the GET of apk/version.json below shows.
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
            // The row index is found from the screen dump and not hard-coded: only lines starting
            // with '[' count as list rows, so FindIndex gives the position of 订单查询 among them for
            // the item command.
            int orderQuery = app.Run("screen").Split('\n').Where(l => l.TrimStart().StartsWith("[")).ToList().FindIndex(l => l.Contains("订单查询"));
            app.Run("item lv_function_config " + orderQuery, "click iv_BackToLastDir");

            Assert.IsType<MainActivity>(app.Current);
            // The choice is stored as a '|'-separated list of function codes, and the chosen
            // shortcut must appear in it as A040102.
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

            app.Run("type et_username U01", "type et_password 1", "click btn_login", "wait 2100");  // no earlier tap counts as the first press
            // The first back only shows the toast; the second, made right after it, closes the
            // activity, so Current becomes null.
            app.Run("back");
            Assert.Equal("再按一次退出程序！", app.Host.Toasts.Last());
            app.Run("back");
            Assert.Null(app.Current);
        }
    
        /// <summary>Logged in, archive downloaded, its dialog closed: the main screen as the user sees it.</summary>
        static AppSession OnMainScreen(string serverData = null)
        {
            // serverData goes straight to AppSession, so a test can swap server answers before
            // login happens; the caller owns and must dispose the returned session.
            var app = new AppSession(serverData);
            app.Login();
            app.Run("wait 1000", "dialog 确定");
            return app;
        }

        [Fact]
        public void SwitchWarehouseShowsTheChosenWarehouseAndRefusesAListWithoutTheUsers()
        {
            using (var app = OnMainScreen())
            {
                // Index 1 of mysp_ck picks WH02; the list request must carry the user U01, and
                // afterwards both the header label and CurrentUser.WorkWhCode change.
                app.Run("click dbtn_switchwarehouse", "select mysp_ck 1", "click btn_switchwarehouse_sure");
                Assert.Contains(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.uc.getwarehouse.list" && c.Body.Contains("U01"));
                Assert.IsType<MainActivity>(app.Current);
                Assert.Equal("[WH02]二号仓", ((TextView)app.Host.FindView("tv_ckdm")).Text);
                Assert.Equal("WH02", HomeContext.CurrentUser.WorkWhCode);
            }
            // Here the list holds only WH09, with isDefault false, and opening the switch then
            // shows 请选择仓库! on the screen.
            using (var app = OnMainScreen(ServerData.With("sjapi.iwms.pda.uc.getwarehouse.list",
                "{\"flag\":\"success\",\"data\":[{\"whId\":\"WH09\",\"whName\":\"九号仓\",\"isDefault\":false}]}")))
            {
                Assert.Contains("请选择仓库!", app.Run("click dbtn_switchwarehouse", "screen"));
            }
        }

        [Fact]
        public void SwitchUserLogsAnotherUserIn()
        {
            using var app = OnMainScreen();
            // Switching user reuses the login fields; the new login must send userid U02, and the
            // header then shows U02's name on the main screen.
            app.Run("click dbtn_switchuser", "type et_username U02", "type et_password 2", "click btn_login", "wait 1000");
            Assert.IsType<MainActivity>(app.Current);
            Assert.Equal("[U02]仓管员U02", ((TextView)app.Host.FindView("tv_username")).Text);
            Assert.Contains(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.login" && c.Body.Contains("\"userid\":\"U02\""));
        }

        [Fact]
        public void SystemSettingConnectsThePairedPrinterOfTheChosenModel()
        {
            using var app = OnMainScreen();
            // The file is written after login but before the settings open, so the Bluetooth
            // screen finds one paired printer, ZH-380, at row 0.
            File.WriteAllText(Path.Combine(AndroidRuntimeHost.DataDirectory, "bluetooth_devices.txt"), "ZH-380|00:11:22:33:44:55\n");
            // Dialog item 0 picks the printer model and 选择 confirms it, which opens the Bluetooth
            // screen.
            app.Run("click dbtn_systemsetting", "dialog item 0", "dialog 选择");
            Assert.IsType<BluetoothSettingActivity>(app.Current);
            // Connecting with no row selected is refused by a toast; after row 0 is picked, the
            // model and address are stored and openPort is logged with that address.
            app.Run("click btn_bluetooth_connect");
            Assert.Equal("请选择蓝牙打印机", app.Host.Toasts.Last());

            app.Run("item lv_bluetooth_devices 0", "click btn_bluetooth_connect");
            Assert.Equal(("ZH-380", "00:11:22:33:44:55"), (LocalInfoUtil.GetPrinterModel(), LocalInfoUtil.GetPrintAddress()));
            Assert.Contains(app.Host.DeviceLog, l => l.Contains("openPort") && l.Contains("00:11:22:33:44:55"));
        }

        [Fact]
        public void PrintAddressAndTemplateAreStoredAndTheWarehouseLabelStays()
        {
            using var app = OnMainScreen();
            // 12-34 is refused with a toast and the screen stays; a colon-separated address of six
            // pairs is then accepted along with the Detail template.
            app.Run("click dbtn_printaddrsetting", "type et_printconfig_address 12-34", "click btn_printconfig_save");
            Assert.StartsWith("打印地址格式不正确", app.Host.Toasts.Last());
            app.Run("type et_printconfig_address 00:11:22:AA:BB:CC", "check rb_printconfig_detail", "click btn_printconfig_save");
            Assert.IsType<MainActivity>(app.Current);
            Assert.Equal(("00:11:22:AA:BB:CC", "Detail"), (LocalInfoUtil.GetPrintAddress(), LocalInfoUtil.GetPrintTemplate()));
            // Saving the print settings must leave the warehouse label from login unchanged.
            Assert.Equal("[WH01]一号仓", ((TextView)app.Host.FindView("tv_ckdm")).Text);

            app.Run("click dbtn_conntactus");
            Assert.IsType<ContactUsActivity>(app.Current);
            // The contact page must show the version 1.0.
            Assert.Contains("1.0", ((TextView)app.Host.FindView("tv_contactus_version")).Text);
        }
    }
}
