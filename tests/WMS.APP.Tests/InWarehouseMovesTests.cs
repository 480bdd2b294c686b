using System.Linq;
using System.Threading;
using Android.Widget;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // In-warehouse moves and collection (issue 13): K4 KNZX case packing, K5 KNLH diff, K7 SJTZ put-away notice,
    // K8 XCSJ on-site put-away/take-down, K9 JHSJ relocation put-away, K10 LXCJ offline collection, K11 ZJYW detail;
    // each opened as its menu tile opens it.
    [Collection("device")]
    public class InWarehouseMovesTests
    {
        static string Text(AppSession app, string id) => ((TextView)app.Host.FindView(id)).Text;

        static int Rows(AppSession app, string listId) => ((ListView)app.Host.FindView(listId)).Adapter?.Count ?? 0;

        static JObject Body(AppSession app, string method) => JObject.Parse(app.Server.Calls.Last(c => c.Method == "sjapi.iwms.pda." + method).Body);

        static int Calls(AppSession app, string method) => app.Server.Calls.Count(c => c.Method == "sjapi.iwms.pda." + method);

        // the item screens refuse a second Enter within 100 ms of real time (BaseItemActivity.CheckReEnter)
        static string Enter(AppSession app, string id, string text)
        {
            Thread.Sleep(120);
            return app.Run("type " + id + " " + text, "key " + id + " enter");
        }

        static string Menu(AppSession app, string button) => app.Run("click iv_item_PopOperation", "click " + button);

        // XCSJListActivity2 as its tiles open it: Params1 XCSJ (上架) or XCXJ (下架)
        static void OpenXCSJ(AppSession app, string dirId, string dirName, string params1)
        {
            app.Login();
            app.Run(string.Format("start XCSJListActivity2 DirId={0} DirName={1} MenuId={0} Params1={2} Params2= OpType:int=0", dirId, dirName, params1));
        }

        [Fact]
        public void CasePackingCreatesTheBillPacksAnSkuAndACaseIntoANewCaseShowsTheDifferencesAndFinishes()
        {
            using var app = new AppSession();
            app.Open("KNZXAddBillActivity", "A030201", "库内装箱");
            app.Run("click btn_kunei_knzx_sureAddBill", "dialog positive");

            Assert.IsType<KNZXItemActivity>(app.Current);
            var add = Body(app, "knzx.addbill");
            Assert.Equal(("WH01", "HZ01", "U01", "R01", "2"), ((string)add["ckid"], (string)add["hzid"], (string)add["userid"], (string)add["casecoderule"], (string)add["packtype"]));
            Assert.Equal("ZX0001", Text(app, "tv_knzx_item_billid"));

            Enter(app, "myet_knzx_item_casecode", "BOX0001");
            Assert.Equal("BOX0001", (string)Body(app, "knzx.checkCaseCodeAvalible")["caseCode"]);
            Assert.Equal(("ZX0001", "BOX0001"), ((string)Body(app, "knzx.checkISExistsCaseCode")["billId"], (string)Body(app, "knzx.checkISExistsCaseCode")["caseCode"]));
            Assert.Equal("0", Text(app, "tv_knzx_item_zxqty"));
            Enter(app, "myet_knzx_item_loc", "A-01-01");
            app.Run("type mynv_knzx_item_qty 2");
            Enter(app, "myet_knzx_item_sku", "SKU0001");
            var scan = Body(app, "knzx.doScanSkuInnerPack");
            Assert.Equal(("ZX0001", "BOX0001", "A-01-01", "SKU0001", false, 2, "R01"), ((string)scan["zxBillId"], (string)scan["casecode"], (string)scan["scanloc"], (string)scan["sku"], (bool)scan["isScanBox"], (int)scan["scanQty"], (string)scan["caseCodeRule"]));
            Assert.Equal(("2", "SKU0001"), (Text(app, "tv_knzx_item_zxqty"), Text(app, "tv_knzx_item_lastsku")));

            app.Run("check cb_knzx_item_scanbox", "type mynv_knzx_item_qty 1");
            Enter(app, "myet_knzx_item_sku", "CASE0001");
            Assert.Equal("CASE0001", (string)Body(app, "knzx.checkCaseCode")["caseCode"]);
            Assert.True((bool)Body(app, "knzx.doScanSkuInnerPack")["isScanBox"]);

            Menu(app, "btn_knzx_item_diff");
            Assert.Equal("ZX0001", (string)Body(app, "knzx.showdifflist")["zxBillId"]);
            Assert.Equal(("BOX0001", "SKU0001", "2"), (Text(app, "tv_knzx_diff_case:0"), Text(app, "tv_knzx_diff_sku:0"), Text(app, "tv_knzx_diff_qty:0")));
            Menu(app, "btn_knzx_item_finish");
            Assert.Contains("toast: 单据ZX0001已完成", app.Run("dialog positive"));
            var finish = Body(app, "knzx.finishbill");
            Assert.Equal(("ZX0001", "WH01", "HZ01", "A-01-01", "2"), ((string)finish["billId"], (string)finish["ckId"], (string)finish["hzId"], (string)finish["ckkw"], (string)finish["packType"]));
            Assert.IsType<MainActivity>(app.Current);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void CasePackingRefusesAnEmptyOrUnavailableCaseAndAScanBeforeTheCase()
        {
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.knzx.checkCaseCodeAvalible", "{\"flag\":\"success\",\"code\":\"0\",\"message\":\"\",\"avalible\":false}"));
            app.Open("KNZXAddBillActivity", "A030201", "库内装箱");
            app.Run("click btn_kunei_knzx_sureAddBill", "dialog positive");

            Assert.Contains("dialog: [消息] 箱号不能为空", Enter(app, "myet_knzx_item_casecode", ""));
            Assert.Contains("dialog: [消息] 箱号BOX0009不可用", Enter(app, "myet_knzx_item_casecode", "BOX0009"));
            Assert.Equal(0, Calls(app, "knzx.checkISExistsCaseCode"));
            Assert.Contains("dialog: [消息] 请先扫描箱号和库位", Enter(app, "myet_knzx_item_sku", "SKU0001"));
            Assert.Equal(0, Calls(app, "knzx.doScanSkuInnerPack"));
        }

        [Fact]
        public void TidyUpDifferencesListTheScannedLocationsAndReloadWhenPulled()
        {
            using var app = new AppSession();
            app.Open("KNLHDiffActivity", "A030202", "库内理货差异");

            Assert.Equal(2, Rows(app, "lv_knlh_diff_list"));
            Assert.Equal(("SKU0001", "A-01-01", "3", "[ST001]T恤"), (Text(app, "kunei_knlh_diff_sku:0"), Text(app, "kunei_knlh_diff_whlocation:0"), Text(app, "kunei_knlh_diff_qty:0"), Text(app, "kunei_knlh_diff_style:0")));
            app.Run("swipe lv_knlh_diff_list down");
            Assert.Equal(2, Calls(app, "knlh.showDiff"));
        }

        [Fact]
        public void DirectMoveDetailListsTheMovedSkus()
        {
            using var app = new AppSession();
            app.Open("ZJYWDetailActivity", "A030205", "直接移位明细");

            Assert.Equal("U01", (string)Body(app, "zjyw.getzjywdetail")["userId"]);
            Assert.Equal(("SKU0002", "A-01-01", "A-02-01", "5"), (Text(app, "tv_kunei_zjyw_detail_sku:0"), Text(app, "tv_kunei_zjyw_detail_OutLoc:0"), Text(app, "tv_kunei_zjyw_detail_InLoc:0"), Text(app, "tv_kunei_zjyw_detail_qtyLoc:0")));
        }

        [Fact]
        public void PutAwayNoticeAddsAnSkuToTheChosenNoticeShowsItsLinesAndFinishes()
        {
            using var app = new AppSession();
            app.Open("SJTZActivity", "A030203", "上架通知");
            Assert.Equal(("1", "TZ0001"), (Text(app, "tv_billCountTotal"), Text(app, "goodshelevs_tv_FBillNo:0")));
            app.Run("item lv_goodshelves 0");

            Assert.IsType<SJTZItemActivity>(app.Current);
            Assert.Equal(("TZ0001", "TEMP01"), (Text(app, "tv_sjtz_item_billid"), Text(app, "tv_sjtz_item_origckkw")));
            app.Run("type mynv_sjtz_item_qty 4");
            Enter(app, "myet_sjtz_item_sku", "SKU0001");
            var scan = Body(app, "sjtz.scanskuorbox");
            Assert.Equal(("TZ0001", "SKU0001", 4, "sku"), ((string)scan["billid"], (string)scan["sku"], (int)scan["qtyPlan"], (string)scan["scantype"]));
            Assert.Equal(("4", "SKU0001"), (Text(app, "tv_sjtz_item_qtyplantotal"), Text(app, "tv_sjtz_item_lastsku")));

            Menu(app, "btn_sjtz_item_detail");
            Assert.Equal("TZ0001", (string)Body(app, "sjtz.showdetinfo.list")["billid"]);
            Assert.Equal(("SKU0001", "4"), (Text(app, "kunei_sjtz_det_sku:0"), Text(app, "kunei_sjtz_det_qtyinfo:0")));
            Menu(app, "btn_sjtz_item_finish");
            Assert.Contains("toast: 单据TZ0001已完成", app.Run("dialog positive"));
            Assert.Equal(("TZ0001", "U01"), ((string)Body(app, "sjtz.finishbill")["billid"], (string)Body(app, "sjtz.finishbill")["userid"]));
            Assert.IsType<SJTZActivity>(app.Current);
            Assert.Equal(2, Calls(app, "sjtz.getsuggestbill.list"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void ANewPutAwayNoticeNeedsAKnownSourceLocationAndItsScanScreenRefusesAnEmptyScan()
        {
            using var app = new AppSession();
            app.Open("SJTZActivity", "A030203", "上架通知");
            Menu(app, "btn_sjtz_addBill");

            Assert.Contains("toast: 调出库位NOLOC不存在!", app.Run("type myet_sjtz_addbill_origckkw NOLOC", "click btn_sjtz_addbill_sure"));
            Assert.Equal(0, Calls(app, "sjtz.addbill"));
            app.Run("type myet_sjtz_addbill_origckkw TEMP01", "type myet_sjtz_addbill_memo 补货", "click btn_sjtz_addbill_sure", "dialog positive");
            var add = Body(app, "sjtz.addbill");
            Assert.Equal(("WH01", "HZ01", "U01", "TEMP01", "补货"), ((string)add["ckid"], (string)add["hzid"], (string)add["userid"], (string)add["origckkw"], (string)add["memo"]));
            Assert.IsType<SJTZItemActivity>(app.Current);
            Assert.Equal("TZ0002", Text(app, "tv_sjtz_item_billid"));

            Assert.Contains("dialog: [消息] 扫描的商品条码不能为空", Enter(app, "myet_sjtz_item_sku", ""));
            Assert.Equal(0, Calls(app, "sjtz.scanskuorbox"));
        }

        [Fact]
        public void OnSitePutAwayTakesStockFromTheExchangeLocationOntoTheScannedOneThenDetailAndFinish()
        {
            using var app = new AppSession();
            OpenXCSJ(app, "A030004", "现场上架", "XCSJ");
            Assert.Equal(("XC0001", "XCSJ", "A030004"), (Text(app, "xcsj_tv_BillId:0"), (string)Body(app, "xcsj.getxcsjbilllist")["billType"], (string)Body(app, "xcsj.getxcsjbilllist")["dirId"]));
            app.Run("item lv_xcsjlist 0");

            Assert.IsType<XCSJItemActivity2>(app.Current);
            Assert.Equal(("上架扫描", "XC0001", "TEMP01"), (Text(app, "tv_item_activity_layout_title"), Text(app, "tv_xcsj_item_billid"), Text(app, "tv_xcsj_item_jhkw")));
            Enter(app, "myet_xcsj_item_loc", "A-01-02");
            app.Run("type mynv_xcsj_item_qty 2");
            Enter(app, "myet_xcsj_item_sku", "SKU0001");
            var stock = Body(app, "xcsj.XCGetStockBySkuAndCKKW");
            Assert.Equal(("SKU0001", "TEMP01", "WH01"), ((string)stock["sku"], (string)stock["ckkw"], (string)stock["ckid"]));
            var scan = Body(app, "xcsj.skuscan");
            Assert.Equal(("XC0001", "A-01-02", "SKU0001", 2, 0, "XCSJ"), ((string)scan["billId"], (string)scan["location"], (string)scan["sku"], (int)scan["qty"], (int)scan["qtyTotal"], (string)scan["billType"]));
            Assert.Equal(("10", "2", "2", "SKU0001"), (Text(app, "tv_xcsj_item_stock"), Text(app, "tv_xcsj_item_qtyloc"), Text(app, "tv_xcsj_item_qtytotal"), Text(app, "tv_xcsj_item_lastsku")));

            Menu(app, "btn_xcsj_item_detail");
            Assert.IsType<XCSJDetailActivity>(app.Current);
            Assert.Equal(("XC0001", "XCSJ"), ((string)Body(app, "xcsj.getxcsjdetaillist")["billId"], (string)Body(app, "xcsj.getxcsjdetaillist")["billType"]));
            Assert.Equal(("SKU0001", "A-01-02", "2"), (Text(app, "tv_kunei_xcsj_detail_sku:0"), Text(app, "tv_kunei_xcsj_detail_InLoc:0"), Text(app, "tv_kunei_xcsj_detail_qtyLoc:0")));
            app.Run("back");
            Menu(app, "btn_xcsj_item_finish");
            Assert.Contains("toast: 单据XC0001已完成", app.Run("dialog positive"));
            var finish = Body(app, "xcsj.finishbill");
            Assert.Equal(("XC0001", "WH01", "HZ01", "XCSJ"), ((string)finish["billId"], (string)finish["ckId"], (string)finish["hzId"], (string)finish["billType"]));
            Assert.IsType<XCSJListActivity2>(app.Current);
            Assert.Equal(2, Calls(app, "xcsj.getxcsjbilllist"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void ANewTakeDownBillRefusesAScanBeforeAKnownLocationAndMoreThanTheLocationHolds()
        {
            using var app = new AppSession();
            OpenXCSJ(app, "A030008", "现场下架", "XCXJ");
            Menu(app, "btn_kunei_xcsj_addbill");
            Assert.Equal("新增下架单", Text(app, "tv_activity_layout_title"));
            app.Run("type myet_xcsj_addBill_Memo 下架", "click btn_kunei_xcsj_sureAddBill", "dialog positive");
            var add = Body(app, "xcsj.addxcsjbill");
            Assert.Equal(("WH01", "HZ01", "TEMP01", "XCXJ", "M01", "下架"), ((string)add["ckId"], (string)add["hzId"], (string)add["jhkw"], (string)add["billType"], (string)add["moveReason"], (string)add["memo"]));
            Assert.IsType<XCSJItemActivity2>(app.Current);
            Assert.Equal(("下架扫描", "XC0002"), (Text(app, "tv_item_activity_layout_title"), Text(app, "tv_xcsj_item_billid")));

            Assert.Contains("dialog: [消息] 请先扫描库位", Enter(app, "myet_xcsj_item_sku", "SKU0002"));
            app.Run("dialog positive");
            Assert.Contains("dialog: [消息] 库位NOLOC不存在!", Enter(app, "myet_xcsj_item_loc", "NOLOC"));
            app.Run("dialog positive");
            Enter(app, "myet_xcsj_item_loc", "A-01-01");
            Assert.Contains("dialog: [消息] 扫描的商品条码不能为空", Enter(app, "myet_xcsj_item_sku", ""));
            app.Run("dialog positive", "type mynv_xcsj_item_qty 20");
            Assert.Contains("dialog: [消息] 库位A-01-01商品SKU0002库存10不足20", Enter(app, "myet_xcsj_item_sku", "SKU0002"));
            Assert.Equal("A-01-01", (string)Body(app, "xcsj.XCGetStockBySkuAndCKKW")["ckkw"]);
            Assert.Equal(0, Calls(app, "xcsj.skuscan"));
        }

        [Fact]
        public void RelocationPutAwayCreatesTheBillScansOntoALocationAndFinishes()
        {
            using var app = new AppSession();
            OpenXCSJ(app, "A030006", "移位上架", "XCSJ");
            Menu(app, "btn_kunei_xcsj_addbill");
            app.Run("click btn_kunei_xcsj_sureAddBill", "dialog positive");

            Assert.IsType<JHSJItemActivity>(app.Current);
            Assert.Equal("XCSJ", (string)Body(app, "xcsj.addxcsjbill")["billType"]);
            Enter(app, "myet_xcsj_item_loc", "A-02-01");
            Enter(app, "myet_xcsj_item_sku", "SKU0003");
            var scan = Body(app, "xcsj.skuscan");
            Assert.Equal(("XC0002", "A-02-01", "SKU0003", 1), ((string)scan["billId"], (string)scan["location"], (string)scan["sku"], (int)scan["qty"]));
            Menu(app, "btn_xcsj_item_finish");
            Assert.Contains("toast: 单据XC0002已完成", app.Run("dialog positive"));
            Assert.Equal("XC0002", (string)Body(app, "xcsj.finishbill")["billId"]);
            Assert.IsType<XCSJListActivity2>(app.Current);
        }

        [Fact]
        public void OfflineCollectionKeepsTheBillAndItsScansOnTheDeviceThenUploadsThemAndForgetsThem()
        {
            using var app = new AppSession();
            app.Open("LXCJActivity", "A030007", "离线采集");
            Menu(app, "btn_lxcj_addBill");
            app.Run("type myet_lxcj_addbill_memo 盘点", "click btn_lxcj_addbill_sure");
            Assert.Equal(1, Rows(app, "lv_kunei_lxcjlist"));
            string billId = Text(app, "sjcj_tv_FBillNo:0");
            Assert.StartsWith("LX", billId);
            app.Run("item lv_kunei_lxcjlist 0");

            Assert.IsType<LXCJItemActivity>(app.Current);
            Enter(app, "myet_lxcj_item_loc", "A-01-01");
            app.Run("type mynv_lxcj_item_qty 3");
            Enter(app, "myet_lxcj_item_sku", "SKU0001");
            Enter(app, "myet_lxcj_item_sku", "SKU0002");
            Assert.Equal(("6", "SKU0002"), (Text(app, "tv_lxcj_item_scanqty"), Text(app, "tv_lxcj_item_lastsku")));
            Assert.Equal(0, Calls(app, "sjcj.addbill"));

            Menu(app, "btn_lxcj_item_upload");
            Assert.Contains("toast: 上传成功,生成单据CJ0001", app.Run("dialog positive"));
            var upload = Body(app, "sjcj.addbill");
            Assert.Equal(("WH01", "HZ01", "U01", "盘点"), ((string)upload["ckid"], (string)upload["hzid"], (string)upload["createEmp"], (string)upload["memo"]));
            Assert.Equal(new[] { "SKU0001", "SKU0002" }, upload["detlist"].Select(d => (string)d["sku"]));
            Assert.Equal((billId, "A-01-01", 3), ((string)upload["detlist"][0]["billId"], (string)upload["detlist"][0]["inLoc"], (int)upload["detlist"][0]["qtyIn"]));
            Assert.IsType<LXCJActivity>(app.Current);
            Assert.Equal(0, Rows(app, "lv_kunei_lxcjlist"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void OfflineCollectionRefusesAnUnknownLocationAnEmptyScanANonPositiveQuantityAndAnEmptyUpload()
        {
            using var app = new AppSession();
            app.Open("LXCJActivity", "A030007", "离线采集");
            Menu(app, "btn_lxcj_addBill");
            app.Run("click btn_lxcj_addbill_sure", "item lv_kunei_lxcjlist 0");

            Assert.Contains("dialog: [消息] 库位NOLOC不存在!", Enter(app, "myet_lxcj_item_loc", "NOLOC"));
            Assert.Contains("dialog: [消息] 请先扫描库位", Enter(app, "myet_lxcj_item_sku", "SKU0001"));
            Enter(app, "myet_lxcj_item_loc", "A-01-01");
            Assert.Contains("dialog: [消息] 扫描的商品条码不能为空", Enter(app, "myet_lxcj_item_sku", ""));
            app.Run("type mynv_lxcj_item_qty 0");
            Assert.Contains("dialog: [消息] 数量必须大于0", Enter(app, "myet_lxcj_item_sku", "SKU0001"));
            Assert.Equal("0", Text(app, "tv_lxcj_item_scanqty"));
            Menu(app, "btn_lxcj_item_upload");
            Assert.Contains("dialog: [消息] 本单还没有采集数据", app.Run("dialog positive"));
            Assert.Equal(0, Calls(app, "sjcj.addbill"));
        }
    }
}
