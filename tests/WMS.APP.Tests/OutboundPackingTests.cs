/*
 * Drives the app's outbound screens through AppSession: command strings type text, press keys,
 * click, pick list rows and answer dialogs. Each test then checks three things: the text the
 * screens show, the JSON bodies the app sent to the server, and the toasts, dialogs and activity
 * finishes the commands printed. The happy-path tests go in order from the list to the item
 * screen, then to the diff or detail screens, and then back to finish. The refusal tests check
 * that local validation stops a scan before any scan request is sent. Text typed into a field
 * stays there for the later commands in the same test.
 */
using System.Linq;
using System.Threading;
using Android.Widget;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // Outbound packing and shipping: 到仓退货出库 (DJTH), 出库装箱 (CKZX), 唯品会出库装箱 (CKZXVIP), B2B发货 (B2BFH).
    // Each: pick the bill from the list, scan into it on the item screen, look at the diff/detail screens, finish.
    [Collection("device")]
    public class OutboundPackingTests
    {
        // runs the commands, presses Enter on the field and returns what that printed
        static string Refused(AppSession app, string field, params string[] commands)
        {
            // The commands run before Enter, so the typed values are in place when it is pressed.
            // With no commands, Enter is pressed on whatever the field already holds, which is how
            // the empty-case checks work.
            app.Run(commands);
            return app.Enter(field);
        }

        /// <summary>
        /// Opens the item screen's pop-up menu, taps the finish button whose id is built from
        /// menuPrefix (for example "djth" gives btn_djth_item_finishbillid), confirms the dialog,
        /// and then checks the success toast and that the named item activity closed with result
        /// Ok.
        /// </summary>
        static void FinishesAndRefreshesTheList(AppSession app, string menuPrefix, string item, string listMethod)
        {
            app.Run("click iv_item_PopOperation", "click btn_" + menuPrefix + "_item_finishbillid");
            string output = app.Run("dialog positive");
            Assert.Contains("toast: 完成本单成功.", output);
            Assert.Contains("finish: " + item + " (result Ok)", output);
            // Two list loads are expected: one when the list screen first opened, and one more
            // after the item screen returns Ok and the list reloads.
            Assert.Equal(2, app.Calls(listMethod));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void DJTHScansLocationAndSkuShowsTheDiffAndFinishes()
        {
            using var app = new AppSession();
            // Open starts the DJTH list screen with its directory id and name, so item 0 of the
            // list is bill TH0001.
            app.Open("DJTHActivity", "A020101", "到仓退货出库");
            app.Run("item lv_chuku_djth 0");
            Assert.IsType<DJTHItemActivity>(app.Current);
            Assert.Equal("TH0001", app.Text("tv_djth_item_billid"));

            // The location is confirmed with a separate Enter on its own field before the SKU and
            // quantity are typed. The scan body below carries it as jhkw.
            app.Run("type myet_djth_item_jhkw K-01-01", "key myet_djth_item_jhkw enter", "type myet_djth_item_sku SKU0001", "type mynv_djth_item_qty 2");
            app.Enter("myet_djth_item_sku");
            var scan = app.Body("sjapi.iwms.pda.djth.doscanbyskubox");
            // The typed quantity 2 goes out as an integer together with the bill id and the
            // logged-in user U01.
            Assert.Equal(("TH0001", "U01", "K-01-01", "SKU0001", 2), ((string)scan["billid"], (string)scan["userid"], (string)scan["jhkw"], (string)scan["sku"], (int)scan["qty"]));
            // After scanning 2 units, the SKU line reads 2 of 5 and the bill total reads 2 of 8.
            Assert.Equal(("2/5", "2/8", "SKU0001"), (app.Text("tv_djth_item_qty"), app.Text("tv_djth_item_total"), app.Text("tv_djth_item_lastsku")));

            app.Run("click iv_item_PopOperation", "click btn_djth_item_differences");
            Assert.IsType<DJTHDiffActivity>(app.Current);
            // The diff totals follow from the scan: 8 planned, 2 scanned, 8 − 2 = 6 still missing.
            Assert.Equal(("8", "2", "6"), (app.Text("layout_chuku_djth_diff_qtyplantotal"), app.Text("layout_chuku_djth_diff_qtyintotal"), app.Text("layout_chuku_djth_diff_qtydifftotal")));
            Assert.Equal(("SKU0001", "2/3"), (app.Text("chuku_djth_diff_sku:0"), app.Text("chuku_djth_diff_qtyinfo:0")));

            app.Run("back");
            FinishesAndRefreshesTheList(app, "djth", "DJTHItemActivity", "sjapi.iwms.pda.djth.getpurchasebill.list");
            // The finish request carries the same bill id and user as the scan.
            Assert.Equal(("TH0001", "U01"), ((string)app.Body("sjapi.iwms.pda.djth.finishbillid")["billid"], (string)app.Body("sjapi.iwms.pda.djth.finishbillid")["userid"]));
        }

        [Fact]
        public void DJTHRefusesAMissingLocationOrSkuAWrongQuantityAndAnUnknownSku()
        {
            using var app = new AppSession();
            app.Login();
            // The test logs in and ticks tb_verifySku before starting the list directly. The
            // unknown-SKU case below then has to be refused on the device rather than by the
            // server.
            app.Run("check tb_verifySku", "start DJTHActivity DirId=A020101 DirName=到仓退货出库", "item lv_chuku_djth 0");

            // The checks run in order on shared field state. Here no location has been entered
            // yet. Later steps keep the location typed in the next step, so each one isolates a
            // single fault.
            Assert.Contains("toast: 请扫描拣货库位", Refused(app, "myet_djth_item_sku", "type myet_djth_item_sku SKU0001"));
            Assert.Contains("toast: 请扫描条码", Refused(app, "myet_djth_item_sku", "type myet_djth_item_jhkw K-01-01", "type myet_djth_item_sku "));
            // The location and SKU are already filled in, so only the zero quantity is wrong.
            Assert.Contains("toast: 请输入正数!", Refused(app, "myet_djth_item_sku", "type myet_djth_item_sku SKU0001", "type mynv_djth_item_qty 0"));
            Assert.Contains("toast: 条码NOSUCHSKU不存在", Refused(app, "myet_djth_item_sku", "type myet_djth_item_sku NOSUCHSKU", "type mynv_djth_item_qty 1"));
            // None of the four refusals may reach the scan endpoint.
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.djth.doscanbyskubox"));
        }

        [Fact]
        public void CKZXCreatesAPackingBillPacksACaseCompletesItShowsDiffAndDetailAndFinishes()
        {
            using var app = new AppSession();
            app.Open("CKZXActivity", "A020307", "出库装箱");
            app.Run("item lv_ckzx_list 0");
            // Choosing list row 0 sends its bill id to doselectbillid. A dialog then offers to add
            // a new packing bill or choose an existing one.
            Assert.Equal("CK0001", (string)app.Body("sjapi.iwms.pda.ckzx.doselectbillid")["billId"]);
            // Adding a new packing bill yields ZX0002. The refusal test chooses instead and gets
            // ZX0001.
            app.Run("dialog 新增");
            Assert.IsType<CKZXItemActivity>(app.Current);
            Assert.Equal(("CK0001", "ZX0002"), (app.Text("tv_ckzx_item_billid"), app.Text("tv_ckzx_item_zxbillid")));

            app.Run("type myet_ckzx_item_casecode XH0001");
            app.Enter("myet_ckzx_item_casecode");
            var caseBody = app.Body("sjapi.iwms.pda.ckzx.getcasecode.list");
            // The case lookup carries both bill ids, the warehouse WH01, hzId HZ01 and the scanned
            // case code.
            Assert.Equal(("CK0001", "ZX0002", "WH01", "HZ01", "XH0001"), ((string)caseBody["billId"], (string)caseBody["zxBillId"], (string)caseBody["ckId"], (string)caseBody["hzId"], (string)caseBody["caseCode"]));
            // The case info shows caseBarCode/swapLoc from the lookup. The scan request below
            // sends those two values back as caseBarCode and swapLoc.
            Assert.Equal("CXH0001/JJK01", app.Text("tv_ckzx_item_caseinfo"));

            app.Run("type myet_ckzx_item_sku SKU0001", "type mynv_ckzx_item_qty 2");
            app.Enter("myet_ckzx_item_sku");
            var scan = app.Body("sjapi.iwms.pda.ckzx.doscanbyskubox");
            Assert.Equal(("ZX0002", "XH0001", "CXH0001", "JJK01", "SKU0001", 2), ((string)scan["zxBillId"], (string)scan["caseCode"], (string)scan["caseBarCode"], (string)scan["swapLoc"], (string)scan["sku"], (int)scan["qty"]));
            // The SKU line reads 2 of 3, the bill total 2 of 5, and the current box holds 2.
            Assert.Equal(("2/3", "2/5", "2"), (app.Text("tv_ckzx_item_qty"), app.Text("tv_ckzx_item_total"), app.Text("tv_ckzx_item_boxqty")));

            Assert.Contains("toast: 箱XH0001已完成", app.Run("click iv_item_PopOperation", "click btn_ckzx_item_casecomplete"));
            // Completing the case sends isFinish true for the current case.
            Assert.Equal(("ZX0002", "XH0001", true), ((string)app.Body("sjapi.iwms.pda.ckzx.casecomplete")["zxBillId"], (string)app.Body("sjapi.iwms.pda.ckzx.casecomplete")["caseCode"], (bool)app.Body("sjapi.iwms.pda.ckzx.casecomplete")["isFinish"]));
            // Once the case is complete its info line is cleared, so the next SKU needs a new case
            // scan.
            Assert.Equal("", app.Text("tv_ckzx_item_caseinfo"));

            app.Run("click iv_item_PopOperation", "click btn_ckzx_item_differences");
            Assert.IsType<CKZXDiffActivity>(app.Current);
            // These are plan 5, scanned 2 and 5 − 2 = 3 outstanding, matching the 2/5 total above.
            Assert.Equal(("5", "2", "3"), (app.Text("layout_chuku_ckzx_diff_qtyplantotal"), app.Text("layout_chuku_ckzx_diff_qtyintotal"), app.Text("layout_chuku_ckzx_diff_qtydifftotal")));
            // The diff screen and the packing-detail screen use the same showdiffinfo.list method;
            // the type field tells them apart (the VIP detail uses "zx").
            Assert.Equal("diff", (string)app.Body("sjapi.iwms.pda.ckzx.showdiffinfo.list")["type"]);
            app.Run("back", "click iv_item_PopOperation", "click btn_ckzx_item_zxdetail");
            Assert.IsType<CKZXZXDetailActivity>(app.Current);
            Assert.Equal(("SKU0001", "XH0001"), (app.Text("chuku_ckzx_zxdetail_sku:0"), app.Text("chuku_ckzx_zxdetail_casecode:0")));

            app.Run("back");
            FinishesAndRefreshesTheList(app, "ckzx", "CKZXItemActivity", "sjapi.iwms.pda.ckzx.getckzxbill.list");
            // The finish request carries both the packing bill and the outbound bill, plus the
            // user.
            Assert.Equal(("ZX0002", "CK0001", "U01"), ((string)app.Body("sjapi.iwms.pda.ckzx.finishbillid")["zxBillId"], (string)app.Body("sjapi.iwms.pda.ckzx.finishbillid")["billId"], (string)app.Body("sjapi.iwms.pda.ckzx.finishbillid")["userId"]));
        }

        [Fact]
        public void CKZXRefusesAnEmptyCaseASkuBeforeTheCaseAWrongQuantityAndAnUnknownSku()
        {
            using var app = new AppSession();
            app.Login();
            // Choosing an existing packing bill here, instead of adding one, leaves ZX0001 on the
            // item screen.
            app.Run("check tb_verifySku", "start CKZXActivity DirId=A020307 DirName=出库装箱", "item lv_ckzx_list 0", "dialog 选择");
            Assert.Equal("ZX0001", app.Text("tv_ckzx_item_zxbillid"));

            // With no commands, Enter is pressed on the empty case-code field.
            Assert.Contains("toast: 请扫描箱码", Refused(app, "myet_ckzx_item_casecode"));
            Assert.Contains("toast: 请先扫描箱码", Refused(app, "myet_ckzx_item_sku", "type myet_ckzx_item_sku SKU0001"));
            // Completing a case is refused in the same way as a SKU scan while no case has been
            // scanned.
            Assert.Contains("toast: 请先扫描箱码", app.Run("click iv_item_PopOperation", "click btn_ckzx_item_casecomplete"));
            // Refused is used here only to scan case XH0001 so that the SKU checks that follow get
            // past the case check; its output is ignored.
            Refused(app, "myet_ckzx_item_casecode", "type myet_ckzx_item_casecode XH0001");
            Assert.Contains("toast: 请扫描条码", Refused(app, "myet_ckzx_item_sku", "type myet_ckzx_item_sku "));
            Assert.Contains("toast: 请输入正数!", Refused(app, "myet_ckzx_item_sku", "type myet_ckzx_item_sku SKU0001", "type mynv_ckzx_item_qty 0"));
            Assert.Contains("toast: 条码NOSUCHSKU不存在", Refused(app, "myet_ckzx_item_sku", "type myet_ckzx_item_sku NOSUCHSKU", "type mynv_ckzx_item_qty 1"));
            // Neither a scan nor a case-complete request may have been sent.
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.ckzx.doscanbyskubox") + app.Calls("sjapi.iwms.pda.ckzx.casecomplete"));
        }

        [Fact]
        public void CKZXVIPChoosesThePackingBillPacksACaseShowsTheDetailAndFinishes()
        {
            using var app = new AppSession();
            app.Open("CKZXVIPActivity", "A020317", "唯品会出库装箱");
            app.Run("item lv_ckzx_list 0", "dialog 选择");
            Assert.IsType<CKZXVIPItemActivity>(app.Current);
            Assert.Equal(("WP0001", "ZX0001"), (app.Text("tv_ckzxvip_item_billid"), app.Text("tv_ckzxvip_item_zxbillid")));

            app.Run("type myet_ckzxvip_item_casecode XH0001");
            app.Enter("myet_ckzxvip_item_casecode");
            // The case code is sent to the VIP case lookup before any SKU is accepted.
            Assert.Equal("XH0001", (string)app.Body("sjapi.iwms.pda.ckzxvip.getcasecode.list")["caseCode"]);
            app.Run("type myet_ckzxvip_item_sku SKU0001");
            app.Enter("myet_ckzxvip_item_sku");
            var scan = app.Body("sjapi.iwms.pda.ckzxvip.doscanbyskubox");
            // No quantity was typed, so the scan goes out with quantity 1.
            Assert.Equal(("ZX0001", "WP0001", "XH0001", "SKU0001", 1), ((string)scan["zxBillId"], (string)scan["billId"], (string)scan["caseCode"], (string)scan["sku"], (int)scan["qty"]));
            // One unit gives 1 of 3 on the SKU line and 1 of 5 for the bill.
            Assert.Equal(("1/3", "1/5"), (app.Text("tv_ckzxvip_item_qty"), app.Text("tv_ckzxvip_item_total")));

            app.Run("click iv_item_PopOperation", "click btn_ckzxvip_item_zxdetail");
            Assert.IsType<CKZXVIPZXDetailActivity>(app.Current);
            // The detail screen asks showdiffinfo.list with type "zx" for the outbound bill.
            Assert.Equal(("zx", "WP0001"), ((string)app.Body("sjapi.iwms.pda.ckzxvip.showdiffinfo.list")["type"], (string)app.Body("sjapi.iwms.pda.ckzxvip.showdiffinfo.list")["billId"]));
            Assert.Equal(("5", "2", "XH0001"), (app.Text("layout_chuku_ckzxvip_zxdetail_qtyplantotal"), app.Text("layout_chuku_ckzxvip_zxdetail_qtyintotal"), app.Text("chuku_ckzx_zxdetail_casecode:0")));

            app.Run("back");
            FinishesAndRefreshesTheList(app, "ckzxvip", "CKZXVIPItemActivity", "sjapi.iwms.pda.ckzxvip.getckzxbill.list");
            Assert.Equal("ZX0001", (string)app.Body("sjapi.iwms.pda.ckzxvip.finishbillid")["zxBillId"]);
        }

        [Fact]
        public void CKZXVIPRefusesAnEmptyCaseASkuBeforeTheCaseAndAWrongQuantity()
        {
            using var app = new AppSession();
            app.Open("CKZXVIPActivity", "A020317", "唯品会出库装箱");
            app.Run("item lv_ckzx_list 0", "dialog 选择");

            // This test does not tick tb_verifySku and does not try an unknown SKU. Its refusals
            // are the empty case, a SKU before the case, and a zero quantity.
            Assert.Contains("toast: 请扫描箱码", Refused(app, "myet_ckzxvip_item_casecode"));
            Assert.Contains("toast: 请先扫描箱码", Refused(app, "myet_ckzxvip_item_sku", "type myet_ckzxvip_item_sku SKU0001"));
            // Scans XH0001 so the zero-quantity check gets past the case check.
            Refused(app, "myet_ckzxvip_item_casecode", "type myet_ckzxvip_item_casecode XH0001");
            Assert.Contains("toast: 请输入正数!", Refused(app, "myet_ckzxvip_item_sku", "type myet_ckzxvip_item_sku SKU0001", "type mynv_ckzxvip_item_qty 0"));
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.ckzxvip.doscanbyskubox"));
        }

        [Fact]
        public void B2BFHShowsTheWarehouseScansASkuAndABoxAndShowsTheRecordsAndTheDiff()
        {
            using var app = new AppSession();
            app.Open("B2BFHActivity", "A020201", "B2B发货");
            app.Run("item lv_chuku_b2bfh 0");
            Assert.IsType<B2BFHItemActivity>(app.Current);
            // Opening the bill fetches its detail with the bill id, and the warehouse WH01 from
            // that detail is shown on the item screen.
            Assert.Equal("FH0001", (string)app.Body("sjapi.iwms.pda.b2bfh.getBatchOutDetail")["billId"]);
            Assert.Equal(("FH0001", "WH01"), (app.Text("tv_b2bfh_item_billid"), app.Text("tv_b2bfh_item_ckid")));

            app.Run("type myet_b2bfh_item_location FH-01", "key myet_b2bfh_item_location enter", "type myet_b2bfh_item_sku SKU0001", "type mynv_b2bfh_item_qty 2");
            app.Enter("myet_b2bfh_item_sku");
            var scan = app.Body("sjapi.iwms.pda.b2bfh.doScanSkuBox");
            // With the box checkbox unticked, isScanBox is false and the SKU travels as
            // inputValue, together with the location, quantity, user and hzId.
            Assert.Equal(("FH0001", "FH-01", false, "SKU0001", 2, "U01", "HZ01"), ((string)scan["billId"], (string)scan["locationCode"], (bool)scan["isScanBox"], (string)scan["inputValue"], (int)scan["qty"], (string)scan["userId"], (string)scan["hzId"]));
            // Two units give 2 of 4 on the quantity line.
            Assert.Equal(("2/4", "SKU0001"), (app.Text("tv_b2bfh_item_qty"), app.Text("tv_b2bfh_item_lastsku")));

            // Ticking the box checkbox changes how the same input field is sent: the box code goes
            // out in inputValue with isScanBox true.
            app.Run("check cb_b2bfh_item_scanbox", "type myet_b2bfh_item_sku BOX0001", "type mynv_b2bfh_item_qty 1");
            app.Enter("myet_b2bfh_item_sku");
            Assert.Equal((true, "BOX0001"), ((bool)app.Body("sjapi.iwms.pda.b2bfh.doScanSkuBox")["isScanBox"], (string)app.Body("sjapi.iwms.pda.b2bfh.doScanSkuBox")["inputValue"]));

            app.Run("click iv_item_PopOperation", "click btn_b2bfh_item_detail");
            Assert.IsType<B2BFHDetailActivity>(app.Current);
            Assert.Equal(("SKU0001", "FH0001-01"), (app.Text("tv_b2bfh_detail_sku:0"), app.Text("tv_b2bfh_detail_case:0")));
            app.Run("back", "click iv_item_PopOperation", "click btn_b2bfh_item_differences");
            Assert.IsType<B2BFHDiffActivity>(app.Current);
            // The diff totals come out as plan 4, scanned 1 and 4 − 1 = 3.
            Assert.Equal(("4", "1", "3"), (app.Text("tv_chuku_b2bfh_diff_qtyplan"), app.Text("tv_chuku_b2bfh_diff_qtyintotal"), app.Text("tv_chuku_b2bfh_diff_qtydifftotal")));

            // no finish step: the back arrow returns to the list, which reloads
            Assert.Contains("finish: B2BFHItemActivity (result Ok)", app.Run("back", "click iv_item_BackToLastDir"));
            // The list is loaded once on opening and once more after the item screen returns Ok.
            Assert.Equal(2, app.Calls("sjapi.iwms.pda.b2bfh.getbillList"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void B2BFHDetailOfABillWithNoScansYetIsEmpty()
        {
            // ServerData.With replaces the batchScanList response with a bare success that has no
            // rows.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.b2bfh.batchScanList", "{\"flag\":\"success\"}"));
            app.Open("B2BFHActivity", "A020201", "B2B发货");
            // The wait gives the detail screen time before its rows are counted.
            app.Run("item lv_chuku_b2bfh 0", "click iv_item_PopOperation", "click btn_b2bfh_item_detail", "wait 300");
            // The empty response must give zero rows and no host error.
            Assert.Equal(0, app.Rows("lv_chuku_b2bfh_detail"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void B2BFHRefusesAMissingLocationOrCodeAWrongQuantityAndAnUnknownSkuAndShowsTheServersRefusal()
        {
            // The failure message template fills {{req.inputValue}} from the request, so the
            // dialog names the box that was sent.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.b2bfh.doScanSkuBox", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"箱{{req.inputValue}}不属于本单\"}"));
            app.Login();
            app.Run("check tb_verifySku", "start B2BFHActivity DirId=A020201 DirName=B2B发货", "item lv_chuku_b2bfh 0");

            // A SKU entered before any location is refused first.
            Assert.Contains("toast: 请扫描库位", Refused(app, "myet_b2bfh_item_sku", "type myet_b2bfh_item_sku SKU0001"));
            Assert.Contains("toast: 请扫描条码", Refused(app, "myet_b2bfh_item_sku", "type myet_b2bfh_item_location FH-01", "type myet_b2bfh_item_sku "));
            Assert.Contains("toast: 请输入正数!", Refused(app, "myet_b2bfh_item_sku", "type myet_b2bfh_item_sku SKU0001", "type mynv_b2bfh_item_qty 0"));
            Assert.Contains("toast: 条码NOSUCHSKU不存在", Refused(app, "myet_b2bfh_item_sku", "type myet_b2bfh_item_sku NOSUCHSKU", "type mynv_b2bfh_item_qty 1"));
            // All four local refusals happen before any doScanSkuBox request.
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.b2bfh.doScanSkuBox"));

            // With the box checkbox ticked, BOX9999 reaches the server. The server's failure
            // message is then shown in a dialog, not a toast.
            Assert.Contains("dialog: [消息] 箱BOX9999不属于本单", Refused(app, "myet_b2bfh_item_sku", "check cb_b2bfh_item_scanbox", "type myet_b2bfh_item_sku BOX9999"));
            // After the server refuses, the quantity line stays empty.
            Assert.Equal("", app.Text("tv_b2bfh_item_qty"));
        }
    }
}
