/*
 * Drives the stock-location picker, the photo gallery and two case-label printers through an
 * AppSession on the device host. It asserts on the request bodies the stub server records, on view
 * texts, and on the JNI calls written to the device log. Each test opens its own session and logs
 * in or opens a menu entry before acting. Code that needs an Activity is posted to the UI loop
 * through OnDevice. The gallery test fills the static Bimp.TempSelectBitmap list and clears it
 * before and after. The "device" collection keeps xUnit from running these tests in parallel with
 * others in it.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.View;
using Android.Widget;
using Com.Galrobex.Aidl;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using WMS.APP.Core;
using Xunit;

namespace WMS.APP.Tests
{
    // Q2 库位查询 (StockForSearchActivity: stock of a SKU by location, picks one), Q5 商品图片 (GalleryActivity: the photos of
    // Bimp.TempSelectBitmap), and the case labels of AlbeLorPrintUtil / LANRANIAPrintUtil, called as a packing screen would:
    // the case info from the server, then the label over the Gprinter print service (ZH-380) or a paired Zicox printer (XT4131A).
    [Collection("device")]
    public class QueriesAndPrintTests
    {
        /// <summary>Runs code on the device's UI loop, as a screen's click handler; returns what happened.</summary>
        static string OnDevice(AppSession app, Action<Activity> action)
        {
            // The action runs on the UI loop, not the test thread, and app.Current is read when it
            // runs.
            AndroidRuntimeHost.Post(() => action(app.Current));
            // The command's output is returned so callers can match toasts the action raised, as
            // the print-failure test does.
            return app.Run("wait 0");
        }

        /// <summary>A screen that asks the picker for a location (the put-away screens' way).</summary>
        class LocationCaller : Activity
        {
            public string Ckkw;
            /// <summary>
            /// Any result other than Ok leaves Ckkw null, so a cancelled pick is told apart from a
            /// chosen location.
            /// </summary>
            protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) => Ckkw = resultCode == Result.Ok ? data.GetStringExtra("CKKW") : null;
        }

        /// <summary>
        /// Service stays null until the bind completes and goes back to null on disconnect, so
        /// AlbeLorPrintUtil gets whatever is there when it is constructed.
        /// </summary>
        class PrintServiceConnection : Java.Lang.Object, IServiceConnection
        {
            public IGpService Service;
            /// <summary>
            /// AsInterface wraps the raw binder as the IGpService the print utility calls.
            /// </summary>
            public void OnServiceConnected(ComponentName name, IBinder service) => Service = GpServiceStub.AsInterface(service);
            public void OnServiceDisconnected(ComponentName name) => Service = null;
        }

        [Fact]
        public void StockPickerFromTheMenuListsTheLocationsOfATypedSku()
        {
            using var app = new AppSession();
            Assert.Contains("toast: 请扫描条码", app.Open("StockForSearchActivity", "A040103", "库位查询"));
            Assert.Equal("库位查询-商品库存", app.Text("tv_activity_layout_title"));

            app.Run("type txtSku SKU0001", "key txtSku enter");

            var body = app.Body("sjapi.iwms.pda.kwcx.getaccstockbysku.list");
            // The query carries the session's warehouse, owner and user ids along with the typed
            // SKU.
            Assert.Equal(("WH01", "HZ01", "U01", "SKU0001"), ((string)body["ckid"], (string)body["hzid"], (string)body["userid"], (string)body["sku"]));
            Assert.Equal(("15", "12"), (app.Text("txtQtyTotal"), app.Text("txtQtyValidTotal")));
            Assert.Equal(2, ((ListView)app.Host.FindView("lv_stocksearch")).Adapter.Count);
            // Location and style are each shown as "[code]name", and each row shows its available
            // count.
            Assert.Equal(("[A-01-01]A区01排01位", "[ST001]T恤", "可用数:8"), (app.Text("tv_stocksearch_location:0"), app.Text("tv_stocksearch_style:0"), app.Text("tv_stocksearch_availablenum:0")));
            Assert.Equal("[B-02-03]B区02排03位", app.Text("tv_stocksearch_location:1"));
            // Opened from the menu there is no caller, so picking row 1 only finishes the picker.
            Assert.Contains("finish: StockForSearchActivity", app.Run("item lv_stocksearch 1"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void StockPickerQueriesTheCallersSkuAndReturnsTheChosenLocation()
        {
            using var app = new AppSession();
            app.Login();
            // LocationCaller is started first so that it is the activity that receives the
            // picker's result.
            OnDevice(app, a => a.StartActivity(new Intent(a, typeof(LocationCaller))));
            var caller = (LocationCaller)app.Current;
            // The Sku extra makes the picker query at once, with nothing typed.
            OnDevice(app, a => a.StartActivityForResult(new Intent(a, typeof(StockForSearchActivity)).PutExtra("DirName", "上架").PutExtra("Sku", "SKU0002"), 1));

            Assert.Equal("SKU0002", (string)app.Body("sjapi.iwms.pda.kwcx.getaccstockbysku.list")["sku"]);
            app.Run("item lv_stocksearch 1");
            // Only the location code comes back as CKKW, without the bracketed name shown in the
            // list.
            Assert.Equal("B-02-03", caller.Ckkw);
            Assert.Same(caller, app.Current);
        }

        [Fact]
        public void StockPickerRefusesAnUnknownSkuAndShowsTheServersRefusal()
        {
            // The stub fills {{req.sku}} from the request, so the refusal names whichever code was
            // queried.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.kwcx.getaccstockbysku.list", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"{{req.sku}}无库存\"}"));
            app.Login();
            // tb_verifySku is ticked on the screen that is current after login. The picker then
            // checks the barcode locally, so NOSUCHSKU is refused by a toast and never reaches the
            // server.
            app.Run("check tb_verifySku", "start StockForSearchActivity DirId=A040103 DirName=库位查询");

            Assert.Contains("toast: 条码NOSUCHSKU不存在", app.Run("type txtSku NOSUCHSKU", "key txtSku enter"));
            Assert.DoesNotContain(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.kwcx.getaccstockbysku.list");

            // SKU0003 passes the local check, and the server's refusal is shown after the "查询失败:"
            // prefix.
            Assert.Contains("toast: 查询失败:SKU0003无库存", app.Run("type txtSku SKU0003", "key txtSku enter"));
            // The adapter can be null when no list was ever loaded, hence the ?? 0.
            Assert.Equal(0, ((ListView)app.Host.FindView("lv_stocksearch")).Adapter?.Count ?? 0);
        }

        [Fact]
        public void GalleryPagesThroughThePhotosAndDeletesOnlyOnesNotUploaded()
        {
            // A fresh directory per run keeps these files apart from other runs.
            string dir = Path.Combine(Path.GetTempPath(), "wms-photos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string uploaded = Path.Combine(dir, "1.jpg"), taken = Path.Combine(dir, "2.jpg");
            File.WriteAllBytes(uploaded, new byte[] { 0xFF, 0xD8 });
            File.WriteAllBytes(taken, new byte[] { 0xFF, 0xD8 });
            Bimp.TempSelectBitmap.Clear();
            // isChoose marks the first photo as uploaded. gone.jpg is never written, so the third
            // item points to a missing file.
            Bimp.TempSelectBitmap.AddRange(new[] { new ImageItem { path = uploaded, isChoose = true }, new ImageItem { path = taken }, new ImageItem { path = Path.Combine(dir, "gone.jpg") } });
            try
            {
                using var app = new AppSession();
                app.Login();
                // Position 1 opens on the second photo, the one not uploaded.
                app.Run("start GalleryActivity Position:int=1");
                Assert.Contains("ImageView src=" + taken, app.Run("screen"));

                // Index 2 is the missing file, shown as the placeholder, and as the last page it
                // disables btn_next.
                app.Run("click btn_next");
                Assert.Contains("ImageView src=@mipmap/no_image", app.Run("screen"));
                Assert.False(app.Host.FindView("btn_next").Enabled);

                // Two steps back reach index 0, where btn_last is disabled.
                app.Run("click btn_last", "click btn_last");
                Assert.False(app.Host.FindView("btn_last").Enabled);
                // Index 0 has isChoose set, so its delete is refused.
                Assert.Contains("toast: 不能删除已上传图片", app.Run("click btn_delete"));

                // Deleting index 1 removes it from the pager, leaving 2 of the 3 pages.
                app.Run("click btn_next", "click btn_delete");
                Assert.Equal(2, ((ViewPager)app.Host.FindView("vp_gallery")).Adapter.Count);
                Assert.Empty(app.Host.Errors);
            }
            finally { Bimp.TempSelectBitmap.Clear(); }
        }

        [Fact]
        public void AlbelorCaseLabelGoesToTheGprinterThroughItsPrintService()
        {
            using var app = new AppSession();
            app.Login();
            // With the ZH-380 model set, the label goes out over the bound GpService.
            OnDevice(app, a => LocalInfoUtil.SetPrinterModel("ZH-380"));
            var connection = new PrintServiceConnection();
            // The service is bound by its action name, and AutoCreate starts it if it is not
            // running.
            OnDevice(app, a => a.BindService(new Intent("com.galrobex.aidl.GpPrintService"), connection, Bind.AutoCreate));

            OnDevice(app, a => new AlbeLorPrintUtil(a, connection.Service).Print("SUG0001", "LOC0001", "CASE0001", "1"));

            var body = app.Body("sjapi.iwms.pda.uc.albelor.dogetcaseinfo");
            // billid, stockbillid and casecode are the first three Print arguments, and userid
            // comes from the session.
            Assert.Equal(("SUG0001", "LOC0001", "CASE0001", "U01"), ((string)body["billid"], (string)body["stockbillid"], (string)body["casecode"], (string)body["userid"]));
            var label = app.Host.DeviceLog.Where(l => l.StartsWith("jni: com/galrobex/command/TscCommand.")).ToList();
            // The label size command is given 80 by 120.
            Assert.Contains(label, l => l.Contains(".addSize(II)V 80, 120"));
            Assert.Contains(label, l => l.Contains(".add1DBarcode(") && l.EndsWith(", \"CASE0001\""));
            // These texts come from the server's case info, not from the Print arguments, except
            // the case code.
            foreach (string text in new[] { "一号仓", "箱号：CASE0001", "上游单号：SO0001", "一号门店", "12" })
                Assert.Contains(label, l => l.Contains(".addText(") && l.EndsWith(", \"" + text + "\""));
            // The built TSC commands are then sent through the service's sendTscCommand.
            Assert.Contains(app.Host.DeviceLog, l => l.StartsWith("jni: com/galrobex/aidl/GpService") && l.Contains("sendTscCommand"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void LanraniaCaseLabelGoesToThePairedZicoxPrinter()
        {
            using var app = new AppSession();
            app.Login();
            // The paired-device file lists the printer as model|address.
            File.WriteAllText(Path.Combine(AndroidRuntimeHost.DataDirectory, "bluetooth_devices.txt"), "XT4131A|00:11:22:33:44:55\n");
            OnDevice(app, a => { LocalInfoUtil.SetPrinterModel("XT4131A"); LocalInfoUtil.SetPrintAddress("00:11:22:33:44:55"); });

            // No GpService is passed, since the Zicox path talks to the printer over Bluetooth.
            OnDevice(app, a => new LANRANIAPrintUtil(a, null).Print("OUT0001", "CASE0001", "1"));

            var body = app.Body("sjapi.iwms.pda.uc.lanrania.dogetcaseinfo");
            Assert.Equal(("OUT0001", "CASE0001", "U01"), ((string)body["billid"], (string)body["casecode"], (string)body["userid"]));
            var printer = app.Host.DeviceLog.Where(l => l.StartsWith("jni: zpSDK/zpSDK/zpBluetoothPrinter.")).ToList();
            // The printer is connected at the address stored by SetPrintAddress.
            Assert.Contains(printer, l => l.Contains(".connect(") && l.EndsWith(" \"00:11:22:33:44:55\""));
            // The label includes the store, contact, warehouse and one line per SKU of the case.
            foreach (string text in new[] { "一号门店", "联系人：张三", "发货仓库：一号仓", "SKU0001", "SKU0002" })
                Assert.Contains(printer, l => l.Contains(".drawText(") && l.Contains(" \"" + text + "\","));
            Assert.Contains(printer, l => l.Contains(".print("));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void CaseLabelsNeedThePrintersAddressAndTheServersCaseInfo()
        {
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.uc.albelor.dogetcaseinfo", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"箱号不存在\"}"));
            app.Login();
            OnDevice(app, a => LocalInfoUtil.SetPrinterModel("XT4131A"));

            // With no stored address the print stops at a toast asking for the printer to be
            // connected.
            Assert.Contains("toast: 请先连接芝柯蓝牙打印机", OnDevice(app, a => new LANRANIAPrintUtil(a, null).Print("OUT0001", "CASE0001", "1")));
            OnDevice(app, a => LocalInfoUtil.SetPrintAddress("00:11:22:33:44:55"));
            // With an address set, the check passes, but connecting fails in this session and
            // gives the connection-error toast.
            Assert.Contains("toast: 芝柯蓝牙打印机连接错误", OnDevice(app, a => new LANRANIAPrintUtil(a, null).Print("OUT0001", "CASE0001", "1")));
            // The server's failure flag for the case info ends the Albelor print with a toast.
            Assert.Contains("toast: 获取箱贴信息失败", OnDevice(app, a => new AlbeLorPrintUtil(a, null).Print("SUG0001", "LOC0001", "CASE9999", "1")));
            // None of the three failures reaches drawing a label.
            Assert.DoesNotContain(app.Host.DeviceLog, l => l.Contains("zpBluetoothPrinter.drawText"));
        }
    }
}
