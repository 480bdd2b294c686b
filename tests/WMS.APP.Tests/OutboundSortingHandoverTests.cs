/*
 * Runs the outbound sorting, picking and handover screens end to end. Each test opens a screen
 * through AppSession with a function code and title, types or scans values, and then checks the
 * JSON body the app sent to a named server method, the texts bound to views, and which screens
 * were opened or finished. Later tests check scans that must be refused before any request. They
 * also check server failures injected through ServerData.With, whose {{req.x}} placeholders are
 * filled from the request, as the BC9999 message shows.
 */
using System.Linq;
using System.Threading;
using Android.Widget;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // Outbound sorting, picking and handover: 二次分拣 (ECFJ B2B/B2C), 拣货单拣货 (B2CJH), 快递交接 (KDJJ),
    // 出库交接 (CKJJ), 交接 (CKJJSS), 装车交接 (ZCJJNew), 指导下架差异 (ZDXJ), B2B小件复检装箱明细.
    [Collection("device")]
    public class OutboundSortingHandoverTests
    {
        [Fact]
        public void B2BSortingByPickCarShowsTheCellThenTheDifferencesThenFinishes()
        {
            using var app = new AppSession();
            // ECFJActivity serves several sorting variants; this code and title select B2B by pick
            // car, so the pick-car field is used and B2BECFJItemActivity follows.
            app.Open("ECFJActivity", "A020351", "B2B二次分拣(拣货车)");
            app.Run("type myet_chuku_ecfj_item_pickcarno JHC01", "key myet_chuku_ecfj_item_pickcarno enter");
            Assert.IsType<B2BECFJItemActivity>(app.Current);
            // The car scan sends biztype "1" with the warehouse and user of the session; the car's
            // bill BC0001 then shows as the current bill.
            var car = app.Body("sjapi.iwms.pda.b2becfj.doscanpickcarno");
            Assert.Equal(("JHC01", "1", "WH01", "U01"), ((string)car["pickCarNO"], (string)car["biztype"], (string)car["ckid"], (string)car["userId"]));
            Assert.Equal("BC0001", app.Text("tv_ecfj_item_billid"));

            // One scan sends qty 1 with DistributeType "1"; the reply places the SKU in cell 2
            // with 1 of 3 scanned.
            app.Run("type myet_ecfj_item_sku SKU0001", "key myet_ecfj_item_sku enter");
            var scan = app.Body("sjapi.iwms.pda.b2becfj.doscansku");
            Assert.Equal(("BC0001", "SKU0001", 1, "1"), ((string)scan["billId"], (string)scan["sku"], (int)scan["qty"], (string)scan["DistributeType"]));
            Assert.Equal(("2", "3", "1", "[ST001]T恤"), (app.Text("myet_ecfj_item_cellNum"), app.Text("tv_ecfj_item_informtotal"), app.Text("tv_ecfj_item_scantotal"), app.Text("tv_ecfj_item_style")));

            // Differences open as their own screen: plan 4, picked 2, difference 2 over two rows,
            // with row 0 showing SKU0001 at 1/3.
            app.Run("click iv_item_PopOperation", "click btn_ecfj_item_differences");
            Assert.IsType<B2BECFJDetailActivity>(app.Current);
            Assert.Equal("BC0001", (string)app.Body("sjapi.iwms.pda.b2becfj.showdiff.list")["billId"]);
            Assert.Equal(("4", "2", "2", 2), (app.Text("tv_QtyPlanTotal"), app.Text("tv_QtyPickTotal"), app.Text("tv_QtyDiffTotal"), app.Rows("layout_chuku_b2becfj_detail_list")));
            Assert.Equal(("SKU0001", "1/3"), (app.Text("tv_chuku_b2becfj_detail_sku:0"), app.Text("tv_chuku_b2becfj_detail_qtyPlan:0")));

            // Back returns to the item screen. Finishing asks first, and only the positive answer
            // sends dofinishbillid and finishes the item screen with result Ok, which leaves
            // ECFJActivity on top.
            app.Run("back", "click iv_item_PopOperation", "click btn_ecfj_item_finishbillid");
            string output = app.Run("dialog positive");
            Assert.Equal("BC0001", (string)app.Body("sjapi.iwms.pda.b2becfj.dofinishbillid")["billId"]);
            Assert.Contains("finish: B2BECFJItemActivity (result Ok)", output);
            Assert.IsType<ECFJActivity>(app.Current);
            // The host must have recorded no errors over the whole flow.
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void B2CSortingByBillPrintsTheCompleteOrderShowsTheDifferencesAndFinishes()
        {
            using var app = new AppSession();
            app.Open("ECFJActivity", "A020505", "B2C二次分拣");
            // By-bill variants scan the bill number in myEt_ecfj_danhao in place of a car, and
            // send biztype "0" where the B2B car scan sent "1".
            app.Run("type myEt_ecfj_danhao BC0002", "key myEt_ecfj_danhao enter");
            Assert.IsType<B2CECFJItemActivity>(app.Current);
            Assert.Equal(("BC0002", "0"), ((string)app.Body("sjapi.iwms.pda.b2cecfj.doscanbillid")["billid"], (string)app.Body("sjapi.iwms.pda.b2cecfj.doscanbillid")["biztype"]));

            // A single SKU scan records the item in cell 4 with 2 of 2 scanned and also triggers
            // doprintorder for order SO0003 with the function code; the toast confirms the print.
            string output = app.Run("type myet_ecfj_item_sku SKU0001", "key myet_ecfj_item_sku enter");
            var scan = app.Body("sjapi.iwms.pda.b2cecfj.doscansku");
            Assert.Equal(("FJC0001", "SKU0001", "WH01", "HZ01"), ((string)scan["disBillid"], (string)scan["sku"], (string)scan["ckId"], (string)scan["hzId"]));
            Assert.Equal(("4", "2", "2"), (app.Text("myet_ecfj_item_cellNum"), app.Text("tv_ecfj_item_informtotal"), app.Text("tv_ecfj_item_scantotal")));
            Assert.Equal(("SO0003", "A020505"), ((string)app.Body("sjapi.iwms.pda.b2cecfj.doprintorder")["orderId"], (string)app.Body("sjapi.iwms.pda.b2cecfj.doprintorder")["dirId"]));
            Assert.Contains("toast: 订单SO0003的快递单已打印", output);

            // Here the differences come as a dialog, not a new screen: plan 3, sorted 2,
            // difference 1, listing SKU0003 at 0/1 still to pick at A-02-01.
            output = app.Run("click iv_item_PopOperation", "click btn_b2cecfj_item_differences");
            Assert.Contains("dialog: [计划3 已分2 差异1]", output);
            Assert.Equal(("SKU0003", "0/1", "A-02-01"), (app.Text("tv_chuku_b2becfj_detail_sku"), app.Text("tv_chuku_b2becfj_detail_qtyPlan"), app.Text("tv_chuku_b2becfj_detail_pickKwId")));

            // The first positive closes the differences dialog. Finishing then sends the sorting
            // bill FJC0001 as disBillId, not the scanned BC0002.
            app.Run("dialog positive", "click iv_item_PopOperation", "click btn_b2cecfj_item_finishbillid");
            output = app.Run("dialog positive");
            Assert.Equal("FJC0001", (string)app.Body("sjapi.iwms.pda.b2cecfj.dofinishbillid")["disBillId"]);
            Assert.Contains("finish: B2CECFJItemActivity (result Ok)", output);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void B2CSortingByPickCarPrintsAnOrderChosenFromTheHandoverAreaThenGoesToTheNextCar()
        {
            using var app = new AppSession();
            app.Open("ECFJActivity", "A020555", "B2C二次分拣(拣货车)");
            app.Run("type myet_chuku_ecfj_item_pickcarno JHC02", "key myet_chuku_ecfj_item_pickcarno enter");
            Assert.Equal("BC0002", app.Text("tv_ecfj_item_billid"));

            // Printing from the menu sends the sorting bill and lists the returned orders as
            // dialog items, such as SO0003 in cell 4; choosing item 0 prints that order.
            string output = app.Run("click iv_item_PopOperation", "click btn_b2cecfj_item_printorder");
            Assert.Equal("FJC0001", (string)app.Body("sjapi.iwms.pda.b2cecfj.doprintorderId")["disBillId"]);
            Assert.Contains("items: SO0003 格口4", output);
            Assert.Contains("toast: 订单SO0003的快递单已打印", app.Run("dialog item 0"));

            // Next pick car sends the same car, the function code and billType 0, finishes the
            // item screen, and leaves the second et_myedittext of the returned screen empty for
            // the next scan.
            output = app.Run("click iv_item_PopOperation", "click btn_b2cecfj_item_nextpickcar");
            var next = app.Body("sjapi.iwms.pda.b2cecfj.donextpickcarno");
            Assert.Equal(("JHC02", "A020555", 0), ((string)next["pickCarNO"], (string)next["dirId"], (int)next["billType"]));
            Assert.Contains("finish: B2CECFJItemActivity (result Ok)", output);
            Assert.Equal("", app.Text("et_myedittext:1"));
        }

        [Fact]
        public void PickBillPicksAtTheSuggestedLocationMovesOnSuspendsAndCompletes()
        {
            using var app = new AppSession();
            app.Open("B2CJHListActivity", "A020502", "拣货单拣货");
            // Row 0 asks for confirmation; the item screen then fetches the suggestions for
            // JHD0001: location A-01-01, SKU0001 at 0/2, next location A-02-01.
            app.Run("item lv_chuku_b2cjhlist 0", "dialog positive");
            Assert.IsType<B2CJHItemV2Activity>(app.Current);
            Assert.Equal("JHD0001", (string)app.Body("b2capi.iwms.pda.b2cjh.fetchtop2suginfo_jhv2")["billid"]);
            Assert.Equal(("A-01-01", "SKU0001", "0/2", "A-02-01"), (app.Text("tv_chuku_b2cjh_item_sugckkw"), app.Text("tv_chuku_b2cjh_item_sugsku"), app.Text("tv_chuku_b2cjh_item_sugqty"), app.Text("tv_chuku_b2cjh_item_nxtsugckkw")));

            // The location is scanned before the SKU. The request carries both the scanned and the
            // suggested location, plus order SO0005 and cell 1, and the count moves to 1/2.
            app.Run("type myet_chuku_b2cjh_item_ckkw A-01-01", "key myet_chuku_b2cjh_item_ckkw enter", "type myet_chuku_b2cjh_item_scansku SKU0001");
            app.Enter("myet_chuku_b2cjh_item_scansku");
            var scan = app.Body("b2capi.iwms.pda.b2cjh.doscanskubox_jhv2");
            Assert.Equal(("A-01-01", "A-01-01", "SKU0001", "SO0005", 1), ((string)scan["ckkw"], (string)scan["sugloc"], (string)scan["sku"], (string)scan["orderid"], (int)scan["cellno"]));
            Assert.Equal(("1/2", "SKU0001"), (app.Text("tv_chuku_b2cjh_item_sugqty"), app.Text("tv_chuku_b2cjh_item_prescansku")));

            // The differences dialog shows plan 3, picked 1 and suspended 0, and the list below it
            // reads 差异数:1.
            string output = app.Run("click iv_item_PopOperation", "click btn_b2cjh_item_differences");
            Assert.Contains("dialog: [计划3 已拣1 挂起0]", output);
            Assert.Equal("差异数:1", app.Text("chuku_b2cjh_diffitems_qtydiff"));

            // Next location sends the current suggestion A-01-01 as sugLoc, and the screen moves
            // on to A-02-01 with SKU0003.
            app.Run("dialog positive", "click iv_item_PopOperation", "click btn_b2cjh_item_nextckkw");
            Assert.Equal("A-01-01", (string)app.Body("b2capi.iwms.pda.b2cjh.donextckkwv2")["sugLoc"]);
            Assert.Equal(("A-02-01", "SKU0003"), (app.Text("tv_chuku_b2cjh_item_sugckkw"), app.Text("tv_chuku_b2cjh_item_sugsku")));
            // Suspending confirms first and then sends the order of the current suggestion,
            // SO0006; the toast names it.
            output = app.Run("click iv_item_PopOperation", "click btn_b2cjh_item_suspend", "dialog positive");
            Assert.Equal("SO0006", (string)app.Body("b2capi.iwms.pda.b2cjh.suspendorderid_jhv2")["orderid"]);
            Assert.Contains("toast: 订单SO0006已挂起", output);

            output = app.Run("click iv_item_PopOperation", "click btn_b2cjh_item_finish", "dialog positive");
            Assert.Equal("JHD0001", (string)app.Body("b2capi.iwms.pda.b2cjh.completewavpickbill_jh")["billid"]);
            Assert.Contains("finish: B2CJHItemV2Activity (result Ok)", output);
            // Two list fetches show that the list was loaded again after the item screen finished,
            // not only when it opened.
            Assert.Equal(2, app.Server.Calls.Count(c => c.Method == "b2capi.iwms.pda.b2cjh.getbillwavpicklist_jh"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void ExpressHandoverScansWaybillsIntoHandoverBillsOnBothScreens()
        {
            using var app = new AppSession();
            app.Open("KDJJActivity", "A020601", "快递交接");
            // Spinner index 1 selects courier code SF. The first scan goes out with an empty
            // kdjjbillid, and the reply opens handover bill KDJJ0001 with one parcel.
            app.Run("select sp_content 1", "type myet_chuku_kdjj_scan SF0001", "key myet_chuku_kdjj_scan enter");
            var scan = app.Body("sjapi.iwms.pda.kdjj.doscankdbillid");
            Assert.Equal(("SF0001", "SF", ""), ((string)scan["kdbillid"], (string)scan["shippingcode"], (string)scan["kdjjbillid"]));
            Assert.Equal(("KDJJ0001", "1", "杭州市西湖区文三路1号"), (app.Text("tv_kdjj_labbillid"), app.Text("tv_chuku_kdjj_billtotalnum"), app.Text("tv_kdjj_address")));
            // Finishing the bill clears the bill label and resets the count to 0, so the next scan
            // starts a fresh bill.
            app.Run("click iv_item_PopOperation", "click btn_chuku_kdjj_finishBillId");
            Assert.Equal(("", "0"), (app.Text("tv_kdjj_labbillid"), app.Text("tv_chuku_kdjj_billtotalnum")));

            // The second variant first asks doqueryshippingcode for the waybill's courier, then
            // scans with that code; the courier's name fills the first et_myedittext.
            app.Run("back", "start KDJJActivity2 DirId=A020602 DirName=快递交接(二)", "type myet_chuku_kdjj_scan SF0002", "key myet_chuku_kdjj_scan enter");
            Assert.Equal("SF0002", (string)app.Body("sjapi.iwms.pda.kdjj.doqueryshippingcode")["kdbillid"]);
            Assert.Equal("SF", (string)app.Body("sjapi.iwms.pda.kdjj.doscankdbillid2")["shippingcode"]);
            Assert.Equal(("KDJJ0002", "顺丰速运"), (app.Text("tv_kdjj_labbillid"), app.Text("et_myedittext:0")));
        }

        [Fact]
        public void ExpressHandoverTwoPutsAnotherCouriersParcelOnANewBill()
        {
            // The stubbed reply echoes the scanned number as the courier code, so scanning SF and
            // then YTO yields two different couriers.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.kdjj.doqueryshippingcode", "{\"flag\":\"success\",\"code\":\"0\",\"message\":\"\",\"shippingcode\":\"{{req.kdbillid}}\"}"));
            app.Login();
            app.Run("start KDJJActivity2 DirId=A020602 DirName=快递交接(二)");
            app.Enter("myet_chuku_kdjj_scan", "SF");
            Assert.Equal("KDJJ0002", app.Text("tv_kdjj_labbillid"));
            // A parcel of another courier is sent with an empty kdjjbillid, so it does not join
            // KDJJ0002.
            app.Enter("myet_chuku_kdjj_scan", "YTO");
            Assert.Equal(("YTO", ""), ((string)app.Body("sjapi.iwms.pda.kdjj.doscankdbillid2")["shippingcode"], (string)app.Body("sjapi.iwms.pda.kdjj.doscankdbillid2")["kdjjbillid"]));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void OutboundHandoverScansACaseIntoTheBillShowsItsDetailAndCompletes()
        {
            using var app = new AppSession();
            app.Open("CKJJItemActivity", "A020603", "出库交接");
            // Route and courier come from the two spinners, then the warehouse from the
            // multi-select dialog; without a route the case scan is refused, as the empty-scan
            // test shows.
            app.Run("select sp_content 1", "select sp_content:1 1", "click layout_multispinner", "dialog item 0", "dialog positive");
            string output = app.Run("type txt_chuku_ckjj_item_casecode CASE0001", "key txt_chuku_ckjj_item_casecode enter");
            // The case is sent with scanType true, route L01, courier code DB and the selected
            // warehouse WH01; one row and a total of 1 follow.
            var scan = app.Body("sjapi.iwms.pda.ckjj.dockjjoperation");
            Assert.Equal(("CASE0001", "L01", "DB", "WH01", true), ((string)scan["caseCode"], (string)scan["lineCode"], (string)scan["shippingCode"], (string)scan["selectCKID"], (bool)scan["scanType"]));
            Assert.Contains("toast: 交接成功!", output);
            Assert.Equal(("1", 1), (app.Text("tv_chuku_ckjj_item_qtyTotal"), app.Rows("lv_ckjj_item_list")));

            // Detail opens for bill JJ0001 and lists the case with its waybill.
            app.Run("click iv_item_PopOperation", "click btn_chuku_ckjj_detail");
            Assert.IsType<CKJJDetailActivity>(app.Current);
            Assert.Equal("JJ0001", (string)app.Body("sjapi.iwms.pda.ckjj.getdetailoperation")["billId"]);
            Assert.Equal(("JJ0001", "CASE0001", "SF0001"), (app.Text("tv_chuku_ckjj_detail_billid"), app.Text("ckjj_detail_tv_caseCode"), app.Text("ckjj_detail_tv_kdbillid")));

            // Done completes JJ0001 and finishes the item screen without any dialog being
            // answered.
            output = app.Run("back", "click iv_item_PopOperation", "click btn_chuku_ckjj_done");
            Assert.Equal("JJ0001", (string)app.Body("sjapi.iwms.pda.ckjj.completeoperation")["billId"]);
            Assert.Contains("finish: CKJJItemActivity", output);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void OutboundHandoverByCarScansACaseOnTheLoadingAndTheOutFirstScreens()
        {
            using var app = new AppSession();
            app.Open("CKJJItem2Activity", "A020604", "出库交接(二)");
            // The by-car screen needs the car number typed before the case. The reply fills the
            // bill, the source bill, a total of 3 with 1 scanned, and the customer.
            app.Run("select sp_content 1", "select sp_content:1 1", "type me_chuku_ckjj_item_CarNo 浙A12345", "type me_chuku_ckjj_item_CaseCode CASE0001", "key me_chuku_ckjj_item_CaseCode enter");
            var scan = app.Body("sjapi.iwms.pda.ckjj.dockjjcasecode");
            Assert.Equal(("CASE0001", "浙A12345", "L01", "SF"), ((string)scan["caseCode"], (string)scan["carNo"], (string)scan["lineCode"], (string)scan["shippingCode"]));
            Assert.Equal(("JJ0002", "CK0001", "3", "1", "星河商贸"), (app.Text("tv_chuku_ckjj_item_billid"), app.Text("tv_chuku_ckjj_item_origbillid"), app.Text("tv_chuku_ckjj_qtytotal"), app.Text("tv_chuku_ckjj_qtyscan"), app.Text("tv_chuku_ckjj_item_customer")));
            app.Run("click iv_item_PopOperation", "click pda_popupwindow_item1_btn");
            Assert.IsType<CKJJDetailActivity>(app.Current);
            Assert.Equal("JJ0002", (string)app.Body("sjapi.iwms.pda.ckjj.getdetailoperation")["billId"]);
            // The second popup button finishes the item screen directly.
            Assert.Contains("finish: CKJJItem2Activity", app.Run("back", "click iv_item_PopOperation", "click pda_popupwindow_item2_btn"));

            // The out-first variant calls dockjjcasecodexck instead and shows progress as handed
            // bills over total outbound bills, here 1 of 2.
            app.Run("start CKJJItem2XCKActivity DirId=A020605 DirName=出库交接(先出库)", "select sp_content 1", "select sp_content:1 1",
                "type me_chuku_ckjj_item_CarNo 浙A12345", "type me_chuku_ckjj_item_CaseCode CASE0001", "key me_chuku_ckjj_item_CaseCode enter");
            Assert.Equal("CASE0001", (string)app.Body("sjapi.iwms.pda.ckjj.dockjjcasecodexck")["caseCode"]);
            Assert.Equal(("JJ0003", "已交接单数(1)/总出库单数(2)"), (app.Text("tv_chuku_ckjj_item_billid"), app.Text("tv_chuku_ckjj_item_customer_Progress")));
        }

        [Fact]
        public void HandoverSSScanShowsTheHandoverCountAndTheOrder()
        {
            using var app = new AppSession();
            app.Open("CKJJSSActivity", "A020606", "交接");
            // One case scan sends the case and the user; the toast names the case, and the count
            // reads 1/3 with customer, outbound bill and shipping style filled.
            string output = app.Run("type et_chuku_ckjj_ss_casecode CASE0001", "key et_chuku_ckjj_ss_casecode enter");
            Assert.Equal(("CASE0001", "U01"), ((string)app.Body("sjapi.iwms.pda.ckjjss.dockjjmwcasecode")["caseCode"], (string)app.Body("sjapi.iwms.pda.ckjjss.dockjjmwcasecode")["userId"]));
            Assert.Contains("toast: 箱CASE0001交接成功", output);
            Assert.Equal(("1/3", "C001", "SO0008", "顺丰速运"), (app.Text("tv_chuku_ckjj_ss_jjnum"), app.Text("tv_chuku_ckjj_ss_customer"), app.Text("tv_chuku_ckjj_ss_outbillid"), app.Text("tv_chuku_ckjj_ss_shippingstyle")));
        }

        [Fact]
        public void TruckLoadingScansACaseWithItsWeightShowsTheDiffAndDetailAndFinishes()
        {
            using var app = new AppSession();
            app.Open("ZCJJNewItemActivity", "A020607", "装车交接");
            // The weight is typed after the case and the request goes out on its enter; 8.5 is
            // sent as a decimal and shown as 8.50.
            app.Run("type myet_chuku_zcjj_item_caseCode CASE0001", "key myet_chuku_zcjj_item_caseCode enter", "type myet_zcjj_item_weight 8.5", "key myet_zcjj_item_weight enter");
            var scan = app.Body("sjapi.iwms.pda.zcjjnew.scancasecode");
            Assert.Equal(("CASE0001", 8.5m, "U01"), ((string)scan["caseCode"], (decimal)scan["weight"], (string)scan["userId"]));
            Assert.Equal(("CASE0001", "12", "8.50", "2", "仓管员U01"), (app.Text("tv_chuku_zcjjnew_item_lastcase"), app.Text("tv_chuku_zcjjnew_item_qty"), app.Text("tv_chuku_zcjjnew_item_weight"), app.Text("tv_chuku_zcjjnew_item_casesurplus"), app.Text("tv_chuku_zcjjnew_item_scanemp")));

            app.Run("click iv_item_PopOperation", "click btn_chuku_zcjjnew_Diff");
            Assert.IsType<ZCJJNewDiffActivity>(app.Current);
            // The diff screen shows total 3, surplus 2 and two rows, the first being CASE0002.
            Assert.Equal(("3", "2", 2, "CASE0002"), (app.Text("tv_chuku_zcjjnew_diff_total"), app.Text("tv_chuku_zcjjnew_diff_surplus"), app.Rows("lv_chuku_zcjjnew_diff"), app.Text("chuku_zcjjnew_diff_casecode")));
            app.Run("back", "click iv_item_PopOperation", "click btn_chuku_zcjjnew_Detail");
            Assert.IsType<ZCJJNewDetailActivity>(app.Current);
            // The detail screen calls scandetail twice, with type "0" then "1", in that order.
            Assert.Equal(new[] { "0", "1" }, app.Server.Calls.Where(c => c.Method == "sjapi.iwms.pda.zcjjnew.scandetail").Select(c => (string)JObject.Parse(c.Body)["type"]));
            Assert.Equal(("CASE0001", "8.50", "ZC0001"), (app.Text("chuku_zcjjnew_detail_casecode"), app.Text("chuku_zcjjnew_detail_weight"), app.Text("chuku_zcjjnew_detail_jjBillId")));

            // Done confirms, sends only the user to finish, toasts and closes the item screen.
            string output = app.Run("back", "click iv_item_PopOperation", "click btn_chuku_zcjjnew_Done", "dialog positive");
            Assert.Equal("U01", (string)app.Body("sjapi.iwms.pda.zcjjnew.finish")["userId"]);
            Assert.Contains("toast: 完成交接单成功.", output);
            Assert.Contains("finish: ZCJJNewItemActivity", output);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void GuidedPickingDiffListsTheShortSkus()
        {
            using var app = new AppSession();
            app.Open("ZDXJDiffActivity", "A020303", "指导下架差异");
            // The diff list loads on opening with only the user id: 5 planned, 3 taken, 2 short
            // over two rows.
            Assert.Equal("U01", (string)app.Body("sjapi.iwms.pda.zdxj.getdiffsku.list")["userid"]);
            Assert.Equal(("5", "3", "2", 2), (app.Text("layout_kunei_zdxj_diff_qtyplantotal"), app.Text("layout_kunei_zdxj_diff_qtyintotal"), app.Text("layout_kunei_zdxj_diff_qtydifftotal"), app.Rows("layout_kunei_zdxj_diff_list")));
            Assert.Equal(("SKU0001", "[ST001]T恤"), (app.Text("kunei_zdxj_diff_sku"), app.Text("kunei_zdxj_diff_style")));
        }

        [Fact]
        public void SmallItemRecheckDetailListsTheSortedSkusWithTheirCells()
        {
            using var app = new AppSession();
            app.Open("B2BXJECFJZXDetailActivity", "A020608", "B2B小件复检装箱明细");
            // Loads on opening by user: plan 3, sorted 2, difference 1 in one row, SKU0002 at 2/3
            // in customer cell K01.
            Assert.Equal("U01", (string)app.Body("sjapi.iwms.pda.b2bxjecfjzx.showdiff.list")["userId"]);
            Assert.Equal(("3", "2", "1", 1), (app.Text("tv_QtyPlanTotal"), app.Text("tv_QtyPickTotal"), app.Text("tv_QtyDiffTotal"), app.Rows("layout_chuku_b2bxjecfjzx_detail_list")));
            Assert.Equal(("SKU0002", "2/3", "K01"), (app.Text("tv_chuku_b2becfjzx_detail_sku"), app.Text("tv_chuku_b2becfjzx_detail_qtyPlan"), app.Text("tv_chuku_b2becfjzx_detail_customerCellNo")));
        }

        [Fact]
        public void EmptyScansAndAZeroQuantityAreRefusedWithoutARequest()
        {
            using var app = new AppSession();
            app.Open("ECFJActivity", "A020301", "B2B二次分拣");
            // Each check runs in the screen before any request: an empty bill, an empty SKU, then
            // a quantity pushed below 1.
            Assert.Contains("dialog: [消息] 请扫描单号.", app.Run("key myEt_ecfj_danhao enter", "dialog positive"));
            app.Run("type myEt_ecfj_danhao BC0001", "key myEt_ecfj_danhao enter");
            Assert.Contains("dialog: [消息] 扫描的Sku不能为空", app.Enter("myet_ecfj_item_sku"));
            // btn_subnum lowers the default quantity of 1 to 0, which the scan refuses, so
            // doscansku is never sent.
            app.Run("dialog positive", "click btn_subnum", "type myet_ecfj_item_sku SKU0001");
            Assert.Contains("dialog: [消息] 扫描的数量不能小于1", app.Enter("myet_ecfj_item_sku"));
            Assert.DoesNotContain(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.b2becfj.doscansku");

            // The remaining screens are started directly by name with their parameters, and each
            // empty field is refused with its own message.
            app.Run("dialog positive", "start B2CJHItemV2Activity DirId=A020502 wavPickBillId=JHD0001");
            Assert.Contains("dialog: [消息] 请扫描库位", app.Enter("myet_chuku_b2cjh_item_ckkw"));
            app.Run("dialog positive", "start ZCJJNewItemActivity DirId=A020607 DirName=装车交接");
            Assert.Contains("dialog: [消息] 箱码不能为空!", app.Run("key myet_chuku_zcjj_item_caseCode enter"));
            app.Run("dialog positive", "start KDJJActivity DirId=A020601 DirName=快递交接");
            Assert.Contains("dialog: [消息] 请扫描快递单号.", app.Run("key myet_chuku_kdjj_scan enter"));
            app.Run("dialog positive", "start CKJJItemActivity DirId=A020603 DirName=出库交接", "type txt_chuku_ckjj_item_casecode CASE0001");
            Assert.Contains("dialog: [消息] 请选择路线", app.Run("key txt_chuku_ckjj_item_casecode enter"));
            // The ?? guard lets recorded calls without a method name, such as the archive GET,
            // pass through the check.
            Assert.DoesNotContain(app.Server.Calls, c => new[] { "doscanskubox_jhv2", "zcjjnew.scancasecode", "kdjj.doscan", "ckjj.dockjj" }.Any(m => (c.Method ?? "").Contains(m)));
        }

        [Fact]
        public void ASkuMissingFromTheArchiveIsRefusedWhenSkuVerificationIsOn()
        {
            using var app = new AppSession();
            app.Login();
            // Verification is switched on in the main screen before sorting opens, so the scanned
            // SKU is looked up in the downloaded archive and an unknown one stops the scan before
            // doscansku.
            app.Run("check tb_verifySku", "start ECFJActivity DirId=A020505 DirName=B2C二次分拣", "type myEt_ecfj_danhao BC0002", "key myEt_ecfj_danhao enter");
            string output = app.Run("type myet_ecfj_item_sku NOSUCHSKU", "key myet_ecfj_item_sku enter");
            Assert.Contains("dialog: [消息] 扫描条码NOSUCHSKU不存在!", output);
            Assert.DoesNotContain(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.b2cecfj.doscansku");
        }

        [Fact]
        public void AnUnknownBillIsRefusedByTheServerAndTheScreenStaysForTheNextScan()
        {
            // The stubbed failure fills {{req.billid}} from the request, so the message names
            // BC9999.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.b2becfj.doscanbillid", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"单据{{req.billid}}不存在\"}"));
            app.Open("ECFJActivity", "A020301", "B2B二次分拣");
            string output = app.Run("type myEt_ecfj_danhao BC9999", "key myEt_ecfj_danhao enter");
            Assert.Contains("dialog: [消息] 单据BC9999不存在", output);
            Assert.IsType<ECFJActivity>(app.Current);
            // The screen stays on ECFJActivity and the scan field is emptied for the next scan.
            Assert.Equal("", app.Text("et_myedittext"));
        }
    }
}
