/*
 * Runs the in-warehouse move and collection screens end to end through AppSession. Each test logs
 * in, opens a screen with the extras its menu tile passes, scans and confirms through host
 * commands, then checks the request bodies the server recorded and the texts on screen. OpenXCSJ
 * covers the screen whose tiles set Params1. Refusals are checked by the dialog or toast printed
 * and by a zero count of the request that would have followed. Offline collection is the
 * exception: its bill and scans stay on the device until a single upload.
 */
using System.Linq;
using System.Threading;
using Android.Widget;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // In-warehouse moves and collection: KNZX case packing, KNLH diff, SJTZ put-away notice,
    // XCSJ on-site put-away/take-down, JHSJ relocation put-away, LXCJ offline collection, ZJYW detail;
    // each opened as its menu tile opens it.
    [Collection("device")]
    public class InWarehouseMovesTests
    {
        // XCSJListActivity2 as its tiles open it: Params1 XCSJ (上架) or XCXJ (下架)
        static void OpenXCSJ(AppSession app, string dirId, string dirName, string params1)
        {
            // Uses its own start command instead of AppSession.Open, which sends an empty Params1;
            // here Params1 chooses between put-away and take-down.
            app.Login();
            app.Run(string.Format("start XCSJListActivity2 DirId={0} DirName={1} MenuId={0} Params1={2} Params2= OpType:int=0", dirId, dirName, params1));
        }

        [Fact]
        public void CasePackingCreatesTheBillPacksAnSkuAndACaseIntoANewCaseShowsTheDifferencesAndFinishes()
        {
            using var app = new AppSession();
            app.Open("KNZXAddBillActivity", "A030201", "库内装箱");
            // The confirmation dialog's positive button sends addbill and opens the item screen.
            app.Run("click btn_kunei_knzx_sureAddBill", "dialog positive");

            Assert.IsType<KNZXItemActivity>(app.Current);
            // Body and Calls accept the method name without the sjapi.iwms.pda. prefix.
            var add = app.Body("knzx.addbill");
            // None of these values is typed here: warehouse, owner and user come from the login,
            // and casecoderule R01 and packtype "2" are not entered on this screen.
            Assert.Equal(("WH01", "HZ01", "U01", "R01", "2"), ((string)add["ckid"], (string)add["hzid"], (string)add["userid"], (string)add["casecoderule"], (string)add["packtype"]));
            Assert.Equal("ZX0001", app.Text("tv_knzx_item_billid"));

            // A case scan sends two requests: the availability check first, then whether the bill
            // already holds the case.
            app.Enter("myet_knzx_item_casecode", "BOX0001");
            Assert.Equal("BOX0001", (string)app.Body("knzx.checkCaseCodeAvalible")["caseCode"]);
            Assert.Equal(("ZX0001", "BOX0001"), ((string)app.Body("knzx.checkISExistsCaseCode")["billId"], (string)app.Body("knzx.checkISExistsCaseCode")["caseCode"]));
            Assert.Equal("0", app.Text("tv_knzx_item_zxqty"));
            app.Enter("myet_knzx_item_loc", "A-01-01");
            // The quantity is typed before the SKU scan and is sent as scanQty 2.
            app.Run("type mynv_knzx_item_qty 2");
            app.Enter("myet_knzx_item_sku", "SKU0001");
            var scan = app.Body("knzx.doScanSkuInnerPack");
            // isScanBox is false while cb_knzx_item_scanbox is unchecked.
            Assert.Equal(("ZX0001", "BOX0001", "A-01-01", "SKU0001", false, 2, "R01"), ((string)scan["zxBillId"], (string)scan["casecode"], (string)scan["scanloc"], (string)scan["sku"], (bool)scan["isScanBox"], (int)scan["scanQty"], (string)scan["caseCodeRule"]));
            Assert.Equal(("2", "SKU0001"), (app.Text("tv_knzx_item_zxqty"), app.Text("tv_knzx_item_lastsku")));

            app.Run("check cb_knzx_item_scanbox", "type mynv_knzx_item_qty 1");
            app.Enter("myet_knzx_item_sku", "CASE0001");
            // With the box checked, the scanned code goes through checkCaseCode and is then packed
            // with isScanBox true; Body reads the last doScanSkuInnerPack call.
            Assert.Equal("CASE0001", (string)app.Body("knzx.checkCaseCode")["caseCode"]);
            Assert.True((bool)app.Body("knzx.doScanSkuInnerPack")["isScanBox"]);

            app.Menu("btn_knzx_item_diff");
            Assert.Equal("ZX0001", (string)app.Body("knzx.showdifflist")["zxBillId"]);
            Assert.Equal(("BOX0001", "SKU0001", "2"), (app.Text("tv_knzx_diff_case:0"), app.Text("tv_knzx_diff_sku:0"), app.Text("tv_knzx_diff_qty:0")));
            app.Menu("btn_knzx_item_finish");
            Assert.Contains("toast: 单据ZX0001已完成", app.Run("dialog positive"));
            var finish = app.Body("knzx.finishbill");
            // ckkw is the location scanned earlier, A-01-01.
            Assert.Equal(("ZX0001", "WH01", "HZ01", "A-01-01", "2"), ((string)finish["billId"], (string)finish["ckId"], (string)finish["hzId"], (string)finish["ckkw"], (string)finish["packType"]));
            // The screen was started from the main screen by Open, so finishing returns there.
            Assert.IsType<MainActivity>(app.Current);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void CasePackingRefusesAnEmptyOrUnavailableCaseAndAScanBeforeTheCase()
        {
            // Only the availability check is overridden, and it answers avalible false.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.knzx.checkCaseCodeAvalible", "{\"flag\":\"success\",\"code\":\"0\",\"message\":\"\",\"avalible\":false}"));
            app.Open("KNZXAddBillActivity", "A030201", "库内装箱");
            app.Run("click btn_kunei_knzx_sureAddBill", "dialog positive");

            // An empty case code is refused with its own message.
            Assert.Contains("dialog: [消息] 箱号不能为空", app.Enter("myet_knzx_item_casecode", ""));
            Assert.Contains("dialog: [消息] 箱号BOX0009不可用", app.Enter("myet_knzx_item_casecode", "BOX0009"));
            // An unavailable case stops before the existence check.
            Assert.Equal(0, app.Calls("knzx.checkISExistsCaseCode"));
            // Without an accepted case, a SKU scan is refused and nothing is packed.
            Assert.Contains("dialog: [消息] 请先扫描箱号和库位", app.Enter("myet_knzx_item_sku", "SKU0001"));
            Assert.Equal(0, app.Calls("knzx.doScanSkuInnerPack"));
        }

        [Fact]
        public void TidyUpDifferencesListTheScannedLocationsAndReloadWhenPulled()
        {
            using var app = new AppSession();
            app.Open("KNLHDiffActivity", "A030202", "库内理货差异");

            // The two rows come from the showDiff call made when the screen opens.
            Assert.Equal(2, app.Rows("lv_knlh_diff_list"));
            Assert.Equal(("SKU0001", "A-01-01", "3", "[ST001]T恤"), (app.Text("kunei_knlh_diff_sku:0"), app.Text("kunei_knlh_diff_whlocation:0"), app.Text("kunei_knlh_diff_qty:0"), app.Text("kunei_knlh_diff_style:0")));
            app.Run("swipe lv_knlh_diff_list down");
            // Opening made one showDiff call and the pull-down made the second.
            Assert.Equal(2, app.Calls("knlh.showDiff"));
        }

        [Fact]
        public void DirectMoveDetailListsTheMovedSkus()
        {
            using var app = new AppSession();
            app.Open("ZJYWDetailActivity", "A030205", "直接移位明细");

            // The detail request is keyed by the logged-in user, sent as userId with a capital I.
            Assert.Equal("U01", (string)app.Body("zjyw.getzjywdetail")["userId"]);
            Assert.Equal(("SKU0002", "A-01-01", "A-02-01", "5"), (app.Text("tv_kunei_zjyw_detail_sku:0"), app.Text("tv_kunei_zjyw_detail_OutLoc:0"), app.Text("tv_kunei_zjyw_detail_InLoc:0"), app.Text("tv_kunei_zjyw_detail_qtyLoc:0")));
        }

        [Fact]
        public void PutAwayNoticeAddsAnSkuToTheChosenNoticeShowsItsLinesAndFinishes()
        {
            using var app = new AppSession();
            app.Open("SJTZActivity", "A030203", "上架通知");
            Assert.Equal(("1", "TZ0001"), (app.Text("tv_billCountTotal"), app.Text("goodshelevs_tv_FBillNo:0")));
            // Tapping the first row opens that notice's item screen.
            app.Run("item lv_goodshelves 0");

            Assert.IsType<SJTZItemActivity>(app.Current);
            Assert.Equal(("TZ0001", "TEMP01"), (app.Text("tv_sjtz_item_billid"), app.Text("tv_sjtz_item_origckkw")));
            // The typed quantity 4 is sent as qtyPlan, with scantype "sku".
            app.Run("type mynv_sjtz_item_qty 4");
            app.Enter("myet_sjtz_item_sku", "SKU0001");
            var scan = app.Body("sjtz.scanskuorbox");
            Assert.Equal(("TZ0001", "SKU0001", 4, "sku"), ((string)scan["billid"], (string)scan["sku"], (int)scan["qtyPlan"], (string)scan["scantype"]));
            // The planned total is 4 after this single scan.
            Assert.Equal(("4", "SKU0001"), (app.Text("tv_sjtz_item_qtyplantotal"), app.Text("tv_sjtz_item_lastsku")));

            app.Menu("btn_sjtz_item_detail");
            Assert.Equal("TZ0001", (string)app.Body("sjtz.showdetinfo.list")["billid"]);
            Assert.Equal(("SKU0001", "4"), (app.Text("kunei_sjtz_det_sku:0"), app.Text("kunei_sjtz_det_qtyinfo:0")));
            app.Menu("btn_sjtz_item_finish");
            Assert.Contains("toast: 单据TZ0001已完成", app.Run("dialog positive"));
            Assert.Equal(("TZ0001", "U01"), ((string)app.Body("sjtz.finishbill")["billid"], (string)app.Body("sjtz.finishbill")["userid"]));
            // Finishing returns to the notice list, which asks for the list again: two
            // getsuggestbill.list calls in all.
            Assert.IsType<SJTZActivity>(app.Current);
            Assert.Equal(2, app.Calls("sjtz.getsuggestbill.list"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void ANewPutAwayNoticeNeedsAKnownSourceLocationAndItsScanScreenRefusesAnEmptyScan()
        {
            using var app = new AppSession();
            app.Open("SJTZActivity", "A030203", "上架通知");
            app.Menu("btn_sjtz_addBill");

            // An unknown source location is refused with a toast before addbill is sent.
            Assert.Contains("toast: 调出库位NOLOC不存在!", app.Run("type myet_sjtz_addbill_origckkw NOLOC", "click btn_sjtz_addbill_sure"));
            Assert.Equal(0, app.Calls("sjtz.addbill"));
            // A known location, a memo and the confirmation create notice TZ0002 and open it.
            app.Run("type myet_sjtz_addbill_origckkw TEMP01", "type myet_sjtz_addbill_memo 补货", "click btn_sjtz_addbill_sure", "dialog positive");
            var add = app.Body("sjtz.addbill");
            Assert.Equal(("WH01", "HZ01", "U01", "TEMP01", "补货"), ((string)add["ckid"], (string)add["hzid"], (string)add["userid"], (string)add["origckkw"], (string)add["memo"]));
            Assert.IsType<SJTZItemActivity>(app.Current);
            Assert.Equal("TZ0002", app.Text("tv_sjtz_item_billid"));

            // On the new notice, an empty SKU scan is refused without a scanskuorbox request.
            Assert.Contains("dialog: [消息] 扫描的商品条码不能为空", app.Enter("myet_sjtz_item_sku", ""));
            Assert.Equal(0, app.Calls("sjtz.scanskuorbox"));
        }

        [Fact]
        public void OnSitePutAwayTakesStockFromTheExchangeLocationOntoTheScannedOneThenDetailAndFinish()
        {
            using var app = new AppSession();
            OpenXCSJ(app, "A030004", "现场上架", "XCSJ");
            // billType follows Params1 and dirId follows DirId from the start command.
            Assert.Equal(("XC0001", "XCSJ", "A030004"), (app.Text("xcsj_tv_BillId:0"), (string)app.Body("xcsj.getxcsjbilllist")["billType"], (string)app.Body("xcsj.getxcsjbilllist")["dirId"]));
            app.Run("item lv_xcsjlist 0");

            Assert.IsType<XCSJItemActivity2>(app.Current);
            // The title follows the bill type; in the take-down test, XCXJ gives 下架扫描.
            Assert.Equal(("上架扫描", "XC0001", "TEMP01"), (app.Text("tv_item_activity_layout_title"), app.Text("tv_xcsj_item_billid"), app.Text("tv_xcsj_item_jhkw")));
            // The location is scanned before the SKU, and the quantity typed in between is sent
            // with the SKU scan.
            app.Enter("myet_xcsj_item_loc", "A-01-02");
            app.Run("type mynv_xcsj_item_qty 2");
            app.Enter("myet_xcsj_item_sku", "SKU0001");
            var stock = app.Body("xcsj.XCGetStockBySkuAndCKKW");
            // The stock lookup is for the bill's TEMP01 location, not the scanned A-01-02:
            // put-away takes stock from TEMP01.
            Assert.Equal(("SKU0001", "TEMP01", "WH01"), ((string)stock["sku"], (string)stock["ckkw"], (string)stock["ckid"]));
            var scan = app.Body("xcsj.skuscan");
            // qtyTotal is 0, the total before this scan; after it, the screen shows 2 for both the
            // location and the bill.
            Assert.Equal(("XC0001", "A-01-02", "SKU0001", 2, 0, "XCSJ"), ((string)scan["billId"], (string)scan["location"], (string)scan["sku"], (int)scan["qty"], (int)scan["qtyTotal"], (string)scan["billType"]));
            // Stock 10 is the lookup's answer for TEMP01.
            Assert.Equal(("10", "2", "2", "SKU0001"), (app.Text("tv_xcsj_item_stock"), app.Text("tv_xcsj_item_qtyloc"), app.Text("tv_xcsj_item_qtytotal"), app.Text("tv_xcsj_item_lastsku")));

            app.Menu("btn_xcsj_item_detail");
            Assert.IsType<XCSJDetailActivity>(app.Current);
            Assert.Equal(("XC0001", "XCSJ"), ((string)app.Body("xcsj.getxcsjdetaillist")["billId"], (string)app.Body("xcsj.getxcsjdetaillist")["billType"]));
            Assert.Equal(("SKU0001", "A-01-02", "2"), (app.Text("tv_kunei_xcsj_detail_sku:0"), app.Text("tv_kunei_xcsj_detail_InLoc:0"), app.Text("tv_kunei_xcsj_detail_qtyLoc:0")));
            // The menu belongs to the item screen, so the detail screen is closed first.
            app.Run("back");
            app.Menu("btn_xcsj_item_finish");
            Assert.Contains("toast: 单据XC0001已完成", app.Run("dialog positive"));
            var finish = app.Body("xcsj.finishbill");
            Assert.Equal(("XC0001", "WH01", "HZ01", "XCSJ"), ((string)finish["billId"], (string)finish["ckId"], (string)finish["hzId"], (string)finish["billType"]));
            Assert.IsType<XCSJListActivity2>(app.Current);
            // The list reloads after finishing, which gives two getxcsjbilllist calls.
            Assert.Equal(2, app.Calls("xcsj.getxcsjbilllist"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void ANewTakeDownBillRefusesAScanBeforeAKnownLocationAndMoreThanTheLocationHolds()
        {
            using var app = new AppSession();
            OpenXCSJ(app, "A030008", "现场下架", "XCXJ");
            app.Menu("btn_kunei_xcsj_addbill");
            Assert.Equal("新增下架单", app.Text("tv_activity_layout_title"));
            app.Run("type myet_xcsj_addBill_Memo 下架", "click btn_kunei_xcsj_sureAddBill", "dialog positive");
            var add = app.Body("xcsj.addxcsjbill");
            // jhkw TEMP01 and moveReason M01 are not typed on this screen; only the memo is.
            Assert.Equal(("WH01", "HZ01", "TEMP01", "XCXJ", "M01", "下架"), ((string)add["ckId"], (string)add["hzId"], (string)add["jhkw"], (string)add["billType"], (string)add["moveReason"], (string)add["memo"]));
            Assert.IsType<XCSJItemActivity2>(app.Current);
            Assert.Equal(("下架扫描", "XC0002"), (app.Text("tv_item_activity_layout_title"), app.Text("tv_xcsj_item_billid")));

            // A SKU scanned before any location is refused, and each refusal dialog is dismissed
            // before the next step.
            Assert.Contains("dialog: [消息] 请先扫描库位", app.Enter("myet_xcsj_item_sku", "SKU0002"));
            app.Run("dialog positive");
            Assert.Contains("dialog: [消息] 库位NOLOC不存在!", app.Enter("myet_xcsj_item_loc", "NOLOC"));
            app.Run("dialog positive");
            app.Enter("myet_xcsj_item_loc", "A-01-01");
            Assert.Contains("dialog: [消息] 扫描的商品条码不能为空", app.Enter("myet_xcsj_item_sku", ""));
            app.Run("dialog positive", "type mynv_xcsj_item_qty 20");
            // The stock of 10 at A-01-01 is below the typed 20, so the scan is refused and skuscan
            // is never sent.
            Assert.Contains("dialog: [消息] 库位A-01-01商品SKU0002库存10不足20", app.Enter("myet_xcsj_item_sku", "SKU0002"));
            // Take-down checks the stock at the scanned location, where put-away checked TEMP01.
            Assert.Equal("A-01-01", (string)app.Body("xcsj.XCGetStockBySkuAndCKKW")["ckkw"]);
            Assert.Equal(0, app.Calls("xcsj.skuscan"));
        }

        [Fact]
        public void RelocationPutAwayCreatesTheBillScansOntoALocationAndFinishes()
        {
            using var app = new AppSession();
            // The same Params1 as on-site put-away, but with DirId A030006 the new bill opens
            // JHSJItemActivity instead of XCSJItemActivity2.
            OpenXCSJ(app, "A030006", "移位上架", "XCSJ");
            app.Menu("btn_kunei_xcsj_addbill");
            app.Run("click btn_kunei_xcsj_sureAddBill", "dialog positive");

            Assert.IsType<JHSJItemActivity>(app.Current);
            Assert.Equal("XCSJ", (string)app.Body("xcsj.addxcsjbill")["billType"]);
            app.Enter("myet_xcsj_item_loc", "A-02-01");
            // No quantity is typed, so qty is 1.
            app.Enter("myet_xcsj_item_sku", "SKU0003");
            var scan = app.Body("xcsj.skuscan");
            // XC0002 is the bill the add returned.
            Assert.Equal(("XC0002", "A-02-01", "SKU0003", 1), ((string)scan["billId"], (string)scan["location"], (string)scan["sku"], (int)scan["qty"]));
            app.Menu("btn_xcsj_item_finish");
            Assert.Contains("toast: 单据XC0002已完成", app.Run("dialog positive"));
            Assert.Equal("XC0002", (string)app.Body("xcsj.finishbill")["billId"]);
            // Finishing returns to the bill list.
            Assert.IsType<XCSJListActivity2>(app.Current);
        }

        [Fact]
        public void OfflineCollectionKeepsTheBillAndItsScansOnTheDeviceThenUploadsThemAndForgetsThem()
        {
            using var app = new AppSession();
            app.Open("LXCJActivity", "A030007", "离线采集");
            app.Menu("btn_lxcj_addBill");
            // Creating the bill sends no request; the bill is kept on the device and listed at
            // once.
            app.Run("type myet_lxcj_addbill_memo 盘点", "click btn_lxcj_addbill_sure");
            Assert.Equal(1, app.Rows("lv_kunei_lxcjlist"));
            string billId = app.Text("sjcj_tv_FBillNo:0");
            // The bill id is made on the device and starts with LX; the upload later sends it as
            // each line's billId.
            Assert.StartsWith("LX", billId);
            app.Run("item lv_kunei_lxcjlist 0");

            Assert.IsType<LXCJItemActivity>(app.Current);
            app.Enter("myet_lxcj_item_loc", "A-01-01");
            app.Run("type mynv_lxcj_item_qty 3");
            app.Enter("myet_lxcj_item_sku", "SKU0001");
            app.Enter("myet_lxcj_item_sku", "SKU0002");
            // The quantity 3 stays set for the second scan, so the scanned total is 3 + 3 = 6.
            Assert.Equal(("6", "SKU0002"), (app.Text("tv_lxcj_item_scanqty"), app.Text("tv_lxcj_item_lastsku")));
            // Nothing has reached the server before the upload.
            Assert.Equal(0, app.Calls("sjcj.addbill"));

            app.Menu("btn_lxcj_item_upload");
            Assert.Contains("toast: 上传成功,生成单据CJ0001", app.Run("dialog positive"));
            var upload = app.Body("sjcj.addbill");
            Assert.Equal(("WH01", "HZ01", "U01", "盘点"), ((string)upload["ckid"], (string)upload["hzid"], (string)upload["createEmp"], (string)upload["memo"]));
            // Lines are uploaded in scan order.
            Assert.Equal(new[] { "SKU0001", "SKU0002" }, upload["detlist"].Select(d => (string)d["sku"]));
            Assert.Equal((billId, "A-01-01", 3), ((string)upload["detlist"][0]["billId"], (string)upload["detlist"][0]["inLoc"], (int)upload["detlist"][0]["qtyIn"]));
            Assert.IsType<LXCJActivity>(app.Current);
            // After a successful upload, the bill is dropped from the device list.
            Assert.Equal(0, app.Rows("lv_kunei_lxcjlist"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void OfflineCollectionRefusesAnUnknownLocationAnEmptyScanANonPositiveQuantityAndAnEmptyUpload()
        {
            using var app = new AppSession();
            app.Open("LXCJActivity", "A030007", "离线采集");
            app.Menu("btn_lxcj_addBill");
            // The bill is created with an empty memo and opened from the first row.
            app.Run("click btn_lxcj_addbill_sure", "item lv_kunei_lxcjlist 0");

            Assert.Contains("dialog: [消息] 库位NOLOC不存在!", app.Enter("myet_lxcj_item_loc", "NOLOC"));
            Assert.Contains("dialog: [消息] 请先扫描库位", app.Enter("myet_lxcj_item_sku", "SKU0001"));
            app.Enter("myet_lxcj_item_loc", "A-01-01");
            Assert.Contains("dialog: [消息] 扫描的商品条码不能为空", app.Enter("myet_lxcj_item_sku", ""));
            app.Run("type mynv_lxcj_item_qty 0");
            // A quantity of 0 is refused before the SKU is counted, so the scanned total stays 0.
            Assert.Contains("dialog: [消息] 数量必须大于0", app.Enter("myet_lxcj_item_sku", "SKU0001"));
            Assert.Equal("0", app.Text("tv_lxcj_item_scanqty"));
            app.Menu("btn_lxcj_item_upload");
            // Uploading a bill with no scans is refused after its confirmation, and no
            // sjcj.addbill request is sent.
            Assert.Contains("dialog: [消息] 本单还没有采集数据", app.Run("dialog positive"));
            Assert.Equal(0, app.Calls("sjcj.addbill"));
        }
    }
}
