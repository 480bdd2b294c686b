/*
 * Drives the B2C sorting-move screens end to end through AppSession. A bill scan on
 * B2CFJYHActivity opens B2CFJYHItemActivity, where SKU scans send doscansku, and that screen's
 * menu opens B2CFJYHDiffActivity or finishes the bill. Each test starts its own session and logs
 * in before opening the bill screen. Refusals are checked by the dialog printed and by the
 * matching request missing from the server's calls.
 */
using System.Linq;
using Android.App;
using Android.Widget;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // B2C分拣移货 (B2CFJYH): scan the pick bill, scan SKUs into their cells, look at the differences, finish the bill.
    [Collection("device")]
    public class B2CFJYHTests
    {
        /// <summary>
        /// The same extras AppSession.Open builds for this tile, kept as one command so a test can
        /// run it after its own login or settings steps.
        /// </summary>
        const string Open = "start B2CFJYHActivity DirId=A020501 DirName=B2C分拣移货 MenuId=A020501 Params1= Params2= OpType:int=0";

        /// <summary>
        /// Login comes first: the bill scan's body carries ckid, hzid and userid (WH01, HZ01, U01),
        /// which come from the logged-in session.
        /// </summary>
        static void ScanBill(AppSession app, string billId)
        {
            app.Login();
            app.Run(Open, "type myet_chuku_b2cfjyh_et_billid " + billId, "key myet_chuku_b2cfjyh_et_billid enter");
        }

        [Fact]
        public void BillThenSkuShowsItsCellAndCountsThenTheDifferencesThenTheBillIsFinished()
        {
            using var app = new AppSession();
            ScanBill(app, "JH0001");

            Assert.IsType<B2CFJYHItemActivity>(app.Current);
            var bill = app.Body("sjapi.iwms.pda.b2cfjyh.doscanbillid");
            // PickBillId is the scan mode when no radio button is touched; the unknown-bill test
            // checks that rb_b2cfjyh_ScanWavBillId switches it to WavBillId.
            Assert.Equal(("WH01", "HZ01", "U01", "JH0001", "PickBillId"), ((string)bill["ckid"], (string)bill["hzid"], (string)bill["userid"], (string)bill["billid"], (string)bill["scanway"]));
            Assert.Equal("拣货单号：", app.Text("tv_b2cfjyh_item_billidTitle"));
            Assert.Equal("JH0001", app.Text("tv_b2cfjyh_item_pickorwavbillid"));

            string output = app.Run("type myet_b2cfjyh_item_sku SKU0001", "key myet_b2cfjyh_item_sku enter");
            var scan = app.Body("sjapi.iwms.pda.b2cfjyh.doscansku");
            // No quantity is typed, so qty is 1; distributeBillId PJJH0001 is typed nowhere and
            // comes from the server's bill-scan reply.
            Assert.Equal(("SKU0001", "SKU0001", 1, "PJJH0001", "JH0001"), ((string)scan["sku"], (string)scan["origSku"], (int)scan["qty"], (string)scan["distributeBillId"], (string)scan["billid"]));
            Assert.Equal("3", app.Text("myet_b2cfjyh_item_cellNum"));
            Assert.Equal("2", app.Text("tv_b2cfjyh_item_informtotal"));
            Assert.Equal("1", app.Text("tv_b2cfjyh_item_scantotal"));
            Assert.Equal("SKU0001", app.Text("tv_b2cfjyh_item_currentsku"));
            Assert.Equal("请放入SKU0001的格口", app.Text("tv_b2cfjyh_item_showmsg"));
            Assert.Equal(("SO0001", "KD0001"), (app.Text("tv_b2cfjyh_item_wmsbillid"), app.Text("tv_b2cfjyh_item_kdbillid")));
            Assert.Equal("", app.Text("et_myedittext"));
            // Run returns what the host printed, including device calls such as the sound played
            // after a good scan.
            Assert.Contains("device: MediaPlayer play raw/yp03", output);

            app.Run("click iv_item_PopOperation", "click btn_b2cfjyh_item_differences");
            Assert.IsType<B2CFJYHDiffActivity>(app.Current);
            Assert.Equal("PJJH0001", (string)app.Body("sjapi.iwms.pda.b2cfjyh.getdifflistinfo")["distributeBillId"]);
            // Planned 3, scanned in 2, difference 1: 3 − 2 = 1.
            Assert.Equal(("3", "2", "1"), (app.Text("tv_chuku_b2cfjyh_diff_qtyplan"), app.Text("tv_chuku_b2cfjyh_diff_qtyintotal"), app.Text("tv_chuku_b2cfjyh_diff_qtydifftotal")));
            Assert.Equal(2, ((ListView)app.Host.FindView("lv_chuku_b2cfjyh_diff")).Adapter.Count);
            // A view id followed by ":0" picks that view in the list's first row.
            Assert.Equal(("SKU0001", "2/1", "3", "A-01-01"), (app.Text("tv_chuku_b2bfh_diff_sku:0"), app.Text("tv_chuku_b2bfh_diff_info:0"), app.Text("tv_b2bfh_diff_cellno:0"), app.Text("tv_b2bfh_diff_ckkw:0")));

            // pulling the list down asks the server again
            app.Run("swipe lv_chuku_b2cfjyh_diff down");
            // The first call came from opening the screen, the second from the pull-down.
            Assert.Equal(2, app.Server.Calls.Count(c => c.Method == "sjapi.iwms.pda.b2cfjyh.getdifflistinfo"));

            app.Run("back", "click iv_item_PopOperation");
            // Finishing waits for the confirmation dialog; after finishbill the item screen closes
            // with result Ok and the bill screen is current again.
            output = app.Run("click btn_b2cfjyh_item_finishbillid", "dialog positive");
            var finish = app.Body("sjapi.iwms.pda.b2cfjyh.finishbill");
            Assert.Equal(("U01", "PJJH0001", "JH0001"), ((string)finish["userid"], (string)finish["distributeBillId"], (string)finish["billid"]));
            Assert.Contains("toast: 单据JH0001已完成", output);
            Assert.Contains("finish: B2CFJYHItemActivity (result Ok)", output);
            Assert.IsType<B2CFJYHActivity>(app.Current);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void AnEmptySkuScanIsRefusedWithoutARequest()
        {
            using var app = new AppSession();
            ScanBill(app, "JH0001");

            // Enter on an empty SKU field is checked on the device: a message dialog appears and
            // no doscansku request is sent.
            string output = app.Run("key myet_b2cfjyh_item_sku enter");

            Assert.Contains("dialog: [消息] 扫描的Sku不能为空", output);
            Assert.DoesNotContain(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.b2cfjyh.doscansku");
            Assert.IsType<B2CFJYHItemActivity>(app.Current);
        }

        [Fact]
        public void AnUnknownBillShowsTheServersAnswerAndStaysOnTheBillScreen()
        {
            // Overrides only this method's reply; {{req.billid}} is filled from the request body,
            // so the dialog shows BC9999.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.b2cfjyh.doscanbillid", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"单据{{req.billid}}不存在\"}"));
            app.Login();
            string output = app.Run(Open, "check rb_b2cfjyh_ScanWavBillId", "type myet_chuku_b2cfjyh_et_billid BC9999", "key myet_chuku_b2cfjyh_et_billid enter");

            Assert.Equal("WavBillId", (string)app.Body("sjapi.iwms.pda.b2cfjyh.doscanbillid")["scanway"]);
            Assert.Contains("dialog: [消息] 单据BC9999不存在", output);
            Assert.IsType<B2CFJYHActivity>(app.Current);
            // The input is emptied after the refused bill.
            Assert.Equal("", app.Text("et_myedittext"));
        }

        [Fact]
        public void ASkuMissingFromTheArchiveIsRefusedWhenSkuVerificationIsOn()
        {
            using var app = new AppSession();
            app.Login();
            // Verification is switched on at the main screen before the function screen opens.
            app.Run("check tb_verifySku");
            app.Run(Open, "type myet_chuku_b2cfjyh_et_billid JH0001", "key myet_chuku_b2cfjyh_et_billid enter");

            string output = app.Run("type myet_b2cfjyh_item_sku NOSUCHSKU", "key myet_b2cfjyh_item_sku enter");

            // Refused on the device, with no doscansku request.
            Assert.Contains("dialog: [消息] 扫描条码NOSUCHSKU不存在!", output);
            Assert.DoesNotContain(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.b2cfjyh.doscansku");
        }
    }
}
