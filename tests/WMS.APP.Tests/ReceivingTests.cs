/*
 * Runs the receiving screens through AppSession. Each test opens a list under a directory id,
 * picks a bill, and scans SKUs, pallets or cases on the item screen. It then checks the request
 * bodies the app sent, the counters on screen, and the dialogs and finishes the commands printed.
 * The directory id chooses the item screen: DJSHActivity opens SHRKItemActivity for A010102, and
 * MPSHActivity opens MPSHItem2Activity for A010105. These screens report refusals in message
 * dialogs, and each dialog is answered with "dialog positive" before the next step.
 */
using System.Linq;
using System.Threading;
using Android.Widget;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // Receiving against bills: 单据收货 DJSH, 收货入库 SHRK, 码盘收货 MPSH, 波次收货码盘 BCMPSH, 散码收货 SMSH —
    // pick the bill, scan into the receiving location (SH-01, the first one the server offers), look at the differences, finish.
    [Collection("device")]
    public class ReceivingTests
    {
        [Fact]
        public void DJSH_SkuScannedIntoTheBillThenDifferencesThenFinished()
        {
            using var app = new AppSession();
            app.Open("DJSHActivity", "A010101", "单据收货");
            app.Run("item layout_goodwarehouse_due_list 0");
            Assert.IsType<DJSHItemActivity>(app.Current);
            // Opening the item screen asks for receiving locations using the list row's note bill
            // id TZ0001. The scans below use the receiving bill RK0001 instead.
            Assert.Equal("TZ0001", (string)app.Body("uc.getshzckw.list")["noteBillId"]);

            app.Enter("myet_djsh_item_sku", "SKU0001");
            var scan = app.Body("djsh.doscanbyskubox");
            // The case code is empty because the scan-box checkbox is unticked, and no quantity
            // was typed, so 1 is sent.
            Assert.Equal(("RK0001", "SH-01", "SKU0001", "", 1), ((string)scan["billid"], (string)scan["shkw"], (string)scan["sku"], (string)scan["casecode"], (int)scan["qty"]));
            // The two counters show the bill and SKU quantities after one unit of SKU0001.
            Assert.Equal(("30/1", "10/1", "SKU0001"), (app.Text("tv_djsh_item_qtytotal"), app.Text("tv_djsh_item_skuqty"), app.Text("tv_djsh_item_lastsku")));

            app.Menu("btn_djsh_item_differences");
            Assert.IsType<DJSHDiffActivity>(app.Current);
            Assert.Equal(2, app.Rows("layout_goodwarehouse_diff_list"));

            app.Run("back");
            string output = app.Menu("btn_djsh_item_finishbillid") + app.Run("dialog positive");
            Assert.Equal("RK0001", (string)app.Body("djsh.finishbillid")["billid"]);
            Assert.Contains("finish: DJSHItemActivity (result Ok)", output);
            Assert.IsType<DJSHActivity>(app.Current);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void DJSH_EmptyZeroOrUnknownScansAreRefusedAndTheServersRefusalIsShown()
        {
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.djsh.doscanbyskubox", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"箱{{req.casecode}}不在入库单{{req.billid}}中\"}"));
            app.Login();
            app.Run("check tb_verifySku", "start DJSHActivity DirId=A010101 DirName=单据收货", "item layout_goodwarehouse_due_list 0");

            // The empty scan is refused first. Each refusal dialog is dismissed before the
            // quantity field et_number is set for the next case.
            Assert.Contains("dialog: [消息] 请扫描条码", app.Enter("myet_djsh_item_sku", ""));
            app.Run("dialog positive", "type et_number 0");
            Assert.Contains("dialog: [消息] 请输入正数!", app.Enter("myet_djsh_item_sku", "SKU0001"));
            app.Run("dialog positive", "type et_number 1");
            Assert.Contains("dialog: [消息] 条码NOSUCHSKU不存在", app.Enter("myet_djsh_item_sku", "NOSUCHSKU"));
            // The empty, zero and unknown scans must not reach doscanbyskubox.
            Assert.DoesNotContain(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.djsh.doscanbyskubox");

            app.Run("dialog positive", "check cb_djsh_item_scanbox");
            // Ticking the scan-box checkbox sends XH9999 as the case code. The failure template
            // fills in that case and the bill id RK0001.
            Assert.Contains("dialog: [消息] 箱XH9999不在入库单RK0001中", app.Enter("myet_djsh_item_sku", "XH9999"));
            // After the refusal the total counter stays empty.
            Assert.Equal("", app.Text("tv_djsh_item_qtytotal"));
        }

        [Fact]
        public void SHRK_QuantitiesTypedPerLineAreReceivedAtOnceButNotAboveThePlan()
        {
            using var app = new AppSession();
            app.Open("DJSHActivity", "A010102", "收货入库");
            app.Run("item layout_goodwarehouse_due_list 0");
            Assert.IsType<SHRKItemActivity>(app.Current);
            Assert.Equal(2, app.Rows("lv_shrk_item_list"));

            // Quantities are typed per line, 10 and 25. The second line's plan is 20, so 25 must
            // block the finish.
            app.Run("type et_number:0 10", "type et_number:1 25");
            string output = app.Menu("btn_shrk_item_finishbillid") + app.Run("dialog positive");
            Assert.Contains("dialog: [消息] SKU0002收货数量不能大于计划数量20!", output);
            // The over-plan check stops the finish before any request is sent.
            Assert.DoesNotContain(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.shrk.finishbillid");

            app.Run("dialog positive", "type et_number:1 20", "type myet_shrk_item_memo 到货破损2箱");
            output = app.Menu("btn_shrk_item_finishbillid") + app.Run("dialog positive");
            var finish = app.Body("shrk.finishbillid");
            Assert.Equal(("SH-01", "RK0001", "到货破损2箱"), ((string)finish["shkw"], (string)finish["billid"], (string)finish["memo"]));
            // After the second line is corrected to 20, one finish request carries both lines'
            // quantities in difflist, together with the location and the memo.
            Assert.Equal(new[] { "10", "20" }, finish["difflist"].Select(d => (string)d["qtyin"]));
            Assert.Contains("finish: SHRKItemActivity (result Ok)", output);
        }

        [Fact]
        public void SHRK_ABillAlreadyBeingReceivedIsNotOpened()
        {
            // The line list reports qtyin 3 against a plan of 10. Opening that bill is refused,
            // and the list screen stays current.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.djsh.showdifflist", "{\"flag\":\"success\",\"difflist\":[{\"sku\":\"SKU0001\",\"qtyplan\":\"10\",\"qtyin\":\"3\"}]}"));
            app.Open("DJSHActivity", "A010102", "收货入库");
            Assert.Contains("dialog: [消息] 该入库单已开始入库", app.Run("item layout_goodwarehouse_due_list 0"));
            Assert.IsType<DJSHActivity>(app.Current);
        }

        [Fact]
        public void SHRK_ABillWhoseLinesFailedToLoadIsNotFinished()
        {
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.djsh.showdifflist", "{\"flag\":\"failure\",\"message\":\"超时\"}"));
            app.Login();
            // The item screen is started directly with its bill extras. Its line list fails to
            // load, which raises the load-failure dialog.
            Assert.Contains("dialog: [消息] 获取入库单失败.", app.Run("start SHRKItemActivity BillId=RK0001 DirName=收货入库 NoteBillId=RK0001"));
            // After the failed load the finish menu shows the same failure dialog and sends no
            // finish request.
            string output = app.Run("dialog positive") + app.Menu("btn_shrk_item_finishbillid") + app.Run("dialog positive");
            Assert.Contains("dialog: [消息] 获取入库单失败.", output);
            Assert.Equal(0, app.Calls("shrk.finishbillid"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void MPSH_PalletThenSkuOntoItThenNextPalletDifferencesAndFinish()
        {
            using var app = new AppSession();
            app.Open("MPSHActivity", "A010104", "码盘收货");
            app.Run("item lv_mpsh_list 0");
            Assert.IsType<MPSHItemActivity>(app.Current);

            // A SKU scanned before any pallet is refused.
            Assert.Contains("dialog: [消息] 请先扫描托盘!", app.Enter("myet_mpsh_item_sku", "SKU0001"));
            app.Run("dialog positive");
            app.Enter("myet_mpsh_item_tpId", "TP0001");
            // The pallet check sends the stock bill MPSH0001, the pallet and location SH-01. It
            // fills the second edit field with GZ-TP0001.
            Assert.Equal(("MPSH0001", "TP0001", "SH-01"), ((string)app.Body("mpsh.checktpskustatus.list")["stockBillId"], (string)app.Body("mpsh.checktpskustatus.list")["tpId"], (string)app.Body("mpsh.checktpskustatus.list")["shkw"]));
            Assert.Equal("GZ-TP0001", app.Text("et_myedittext:1"));

            app.Enter("myet_mpsh_item_sku", "SKU0001");
            var scan = app.Body("mpsh.doscanbyskubox");
            // The scan carries both bill ids, the pallet and the GZ-TP0001 code filled in after
            // the pallet check.
            Assert.Equal(("MP0001", "MPSH0001", "TP0001", "GZ-TP0001", "SKU0001"), ((string)scan["billid"], (string)scan["stockbillid"], (string)scan["tpId"], (string)scan["gzId"], (string)scan["sku"]));
            Assert.Equal(("30/1", "10/1"), (app.Text("tv_mpsh_item_qtytotal"), app.Text("tv_mpsh_item_skuqty")));

            app.Menu("btn_mpsh_item_nexttp");
            // Asking for the next pallet sends isNext true. The pallet field is cleared and the
            // second field gets the new code GZ-NEXT.
            Assert.True((bool)app.Body("mpsh.getPalletCode")["isNext"]);
            Assert.Equal(("", "GZ-NEXT"), (app.Text("et_myedittext:0"), app.Text("et_myedittext:1")));

            app.Menu("btn_mpsh_item_differences");
            Assert.IsType<MPSHDiffActivity>(app.Current);
            Assert.Equal(2, app.Rows("layout_shouhuo_mpsh_diff_list"));
            app.Run("back");
            string output = app.Menu("btn_mpsh_item_finishbillid") + app.Run("dialog positive");
            Assert.Equal("MPSH0001", (string)app.Body("mpsh.finishbillid")["stockbillid"]);
            Assert.Contains("finish: MPSHItemActivity (result Ok)", output);
        }

        [Fact]
        public void MPSH2_HandScanShowsTheCasesOnThePalletAndALongPressDeletesOne()
        {
            using var app = new AppSession();
            app.Open("MPSHActivity", "A010105", "码盘收货(箱)");
            app.Run("item lv_mpsh_list 0");
            Assert.IsType<MPSHItem2Activity>(app.Current);

            app.Enter("myet_mpsh_item_tpId", "TP0001");
            app.Enter("myet_mpsh_item_sku", "SKU0001");
            // This item screen uses handScanBySkuBox instead of doscanbyskubox. The scanned unit
            // appears as case XH0001 in the pallet list, with a count of 1.
            Assert.Equal("TP0001", (string)app.Body("mpsh.handScanBySkuBox")["tpId"]);
            Assert.Equal(("1", "XH0001"), (app.Text("tv_mpsh_item_casenum"), app.Text("tv_shouhuo_item_casecode:0")));

            app.Run("longclick lv_mpsh_item_tplist 0", "dialog positive");
            var delete = app.Body("mpsh.deleteCaseCode");
            // A long press on the row and a confirm send the case, its GZ-TP0001 code as tracId
            // and the stock bill. The list then empties.
            Assert.Equal(("XH0001", "GZ-TP0001", "MPSH0001"), ((string)delete["casecode"], (string)delete["tracId"], (string)delete["stockbillid"]));
            Assert.Equal(0, app.Rows("lv_mpsh_item_tplist"));
        }

        [Fact]
        public void BCMPSH_PalletAndSkuThenPalletDetailDeleteThenFinish()
        {
            using var app = new AppSession();
            app.Open("BCMPSHActivity", "A010138", "波次收货码盘");
            app.Run("item lv_bcmpsh_list 0");
            Assert.IsType<BCMPSHItemActivity>(app.Current);

            app.Enter("myet_shouhuo_bcmpsh_tpId", "TP0001");
            // This matches the raw request body text rather than the parsed body, checking pallet
            // and location in the pallet check.
            Assert.Contains(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.bcmpsh.checktpskustatus.list" && c.Body.Contains("\"tpId\":\"TP0001\"") && c.Body.Contains("\"shkw\":\"SH-01\""));
            app.Enter("myet_shouhuo_bcmpsh_sku", "SKU0001");
            var scan = app.Body("bcmpsh.doscanbyskubox");
            Assert.Equal(("BCSH0001", "TP0001", "GZ-TP0001", "SKU0001"), ((string)scan["stockbillid"], (string)scan["tpId"], (string)scan["gzId"], (string)scan["sku"]));
            Assert.Equal(("SKU0001", "1"), (app.Text("tv_bcmpsh_scan_lastsku"), app.Text("tv_bcmpsh_scan_skuscanqty")));

            app.Menu("btn_bcmpsh_item_tpdetail");
            Assert.IsType<BCMPSHShowTPDetailActivity>(app.Current);
            Assert.Equal("BCSH0001", (string)app.Body("bcmpsh.showtpdetailinfo.list")["billid"]);
            // Deleting with no row ticked is refused.
            Assert.Contains("dialog: [消息] 请选择要删除的明细!", app.Run("click btn_bcmpsh_showtpdetail_delete", "dialog positive"));
            // Dismisses the refusal, ticks a row, and then deletes and confirms.
            app.Run("dialog positive", "check cb_stockbill_item", "click btn_bcmpsh_showtpdetail_delete", "dialog positive");
            Assert.Equal("TP0001", (string)app.Body("bcmpsh.dodeletetpdetail.list")["detailList"][0]["casecode"]);

            // The count is taken before going back, so the assertion isolates the one extra pallet
            // check made on returning to the item screen.
            int checks = app.Server.Calls.Count(c => c.Method == "sjapi.iwms.pda.bcmpsh.checktpskustatus.list");
            app.Run("back");
            Assert.Equal(checks + 1, app.Server.Calls.Count(c => c.Method == "sjapi.iwms.pda.bcmpsh.checktpskustatus.list"));
            string output = app.Menu("btn_bcmpsh_item_finishbillid") + app.Run("dialog positive");
            Assert.Equal("BCSH0001", (string)app.Body("bcmpsh.finishbillid")["stockbillid"]);
            Assert.Contains("finish: BCMPSHItemActivity (result Ok)", output);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void SMSH_ChosenReceivingBillThenSkuAndCaseScansThenFinished()
        {
            using var app = new AppSession();
            app.Open("SMSHActivity", "A010106", "散码收货");
            // Choosing an existing receiving bill from the dialog opens SMSH0001 with 30/5 on its
            // total counter.
            app.Run("item lv_smsh_list 0", "dialog 选择");
            Assert.IsType<SMSHItemActivity>(app.Current);
            Assert.Equal(("SMSH0001", "30/5"), (app.Text("tv_smsh_item_stockbillid"), app.Text("tv_smsh_item_qtytotal")));

            app.Enter("myet_smsh_item_sku", "SKU0001");
            Assert.Equal(("SMSH0001", "SKU0001", "SH-01"), ((string)app.Body("smsh.doscanbyskubox")["stockbillid"], (string)app.Body("smsh.doscanbyskubox")["sku"], (string)app.Body("smsh.doscanbyskubox")["shkw"]));
            app.Run("check cb_smsh_item_scanbox");
            // With the scan-box checkbox ticked, the same field sends the input to
            // doscancasecode.list as a case code instead of a SKU scan.
            app.Enter("myet_smsh_item_sku", "XH0009");
            Assert.Equal("XH0009", (string)app.Body("smsh.doscancasecode.list")["caseCode"]);
            // The case scan leaves the last-SKU line at the SKU scanned before it.
            Assert.Equal("SKU0001", app.Text("tv_smsh_item_lastsku"));

            string output = app.Menu("btn_smsh_item_finishbillid") + app.Run("dialog positive");
            // The finish request carries both the stock bill and the receiving bill.
            Assert.Equal(("SMSH0001", "SM0001"), ((string)app.Body("smsh.finishbillid")["stockbillid"], (string)app.Body("smsh.finishbillid")["billid"]));
            Assert.Contains("finish: SMSHItemActivity (result Ok)", output);
        }
    }
}
