/*
 * Covers the stock-take flows: list, pick or create a bill, count location by location on the scan
 * screen, then show the differences and finish. Enter goes through the local helper, which runs
 * the typing steps first and returns only the Enter output. Tests with changed server replies
 * (ServerData.With) reach the recount, zero-and-recount, owner-choice and unknown-case branches.
 * Bodies are read with app.Body and checked field by field.
 */
using System.Linq;
using System.Threading;
using Android.Widget;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // Stock-takes: 仓库盘点 (CKPD), 盘点单 and its work groups (PDD/PDWork), 装箱盘点 (PDZX).
    // Each: pick the bill from the list (or create it), count on the scan screen, look at the differences, finish.
    [Collection("device")]
    public class StockTakeTests
    {
        // the scan screens ignore an Enter within 100 ms of the last one (BaseItemActivity.CheckReEnter, real time)
        static string Enter(AppSession app, string id, params string[] before)
        {
            // The typing steps run before Enter, so the field values are in place when Enter is
            // handled.
            app.Run(before);
            return app.Enter(id);
        }

        [Fact]
        public void CKPDCountsALocationOfTheChosenSerialAndShowsTheDifferences()
        {
            using var app = new AppSession();
            app.Open("CKPDActivity", "A030101", "仓库盘点");
            // The list row shows the bill and its counting way (明盘) before the bill is chosen.
            Assert.Equal(("PD0001", "明盘"), (app.Text("tv_ckpd_billid:0"), app.Text("tv_ckpd_pandWay:0")));
            app.Run("item lv_kunei_ckpdlist 0", "dialog 选择");
            Assert.IsType<CKPDItemActivity>(app.Current);
            // The header joins the bill, serial S0001 and serial name 一组; the suggestion line
            // names the location and the SKU to count.
            Assert.Equal(("PD0001 [S0001]一组", "建议库位:K-01-01 商品:SKU0001"), (app.Text("tv_ckpd_item_billid"), app.Text("tv_ckpd_item_sug")));

            Enter(app, "myet_ckpd_item_loc", "type myet_ckpd_item_loc K-01-01");
            // Scanning a location checks it against the bill on the server before any SKU can be
            // counted.
            Assert.Equal(("PD0001", "K-01-01"), ((string)app.Body("sjapi.iwms.pda.ckpd.chkExistsCKKWPandList")["billId"], (string)app.Body("sjapi.iwms.pda.ckpd.chkExistsCKKWPandList")["loc"]));
            // The location's stock is listed from the reply: SKU0001 with 5.
            Assert.Equal(("SKU0001", "5"), (app.Text("tv_ckpd_sku:0"), app.Text("tv_ckpd_qty:0")));

            Enter(app, "myet_ckpd_item_sku", "type myet_ckpd_item_sku SKU0001", "type mynv_ckpd_item_qty 2");
            var scan = app.Body("sjapi.iwms.pda.ckpd.scankwbyskubox");
            // The serial number and name chosen for the bill travel with every SKU scan, and the
            // count goes out as the int qtyscan.
            Assert.Equal(("WH01", "U01", "PD0001", "K-01-01", "SKU0001", 2, "S0001", "一组"), ((string)scan["ckid"], (string)scan["userid"], (string)scan["billId"], (string)scan["loc"], (string)scan["sku"], (int)scan["qtyscan"], (string)scan["serialNum"], (string)scan["serialName"]));
            Assert.Equal(("2/2/2/2", "SKU0001", "库存:5"), (app.Text("tv_ckpd_item_qty"), app.Text("tv_ckpd_item_lastsku"), app.Text("tv_ckpd_item_stock")));
            // The detail list is requested again after a scan with isFirst false.
            Assert.False((bool)app.Body("sjapi.iwms.pda.ckpd.getCpDetList")["isFirst"]);

            app.Run("click iv_item_PopOperation", "click btn_ckpd_item_finish");
            Assert.Equal("PD0001", (string)app.Body("sjapi.iwms.pda.ckpd.showdiffinfo.list")["billId"]);
            // The finish menu item shows the differences: book 5, counted 2, so the difference is
            // 2 - 5 = -3.
            Assert.Equal(("账面:5 实盘:2 差异:-3", "SKU0001", "2"), (app.Text("tv_ckpd_item_total"), app.Text("tv_ckpd_diff_sku:0"), app.Text("tv_ckpd_diff_qty:0")));

            // Going back from the function closes the item screen with Ok; the bill list was then
            // requested twice, once on open and once after.
            Assert.Contains("finish: CKPDItemActivity (result Ok)", app.Run("click iv_item_BackToLastDir"));
            Assert.Equal(2, app.Calls("sjapi.iwms.pda.ckpd.getbillList"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void CKPDRecountsAnAlreadyCountedLocationAndRefusesAnEmptyScanAWrongQuantityAndAnUnknownSku()
        {
            // A failure reply for the location check is what makes the screen ask to delete and
            // recount; {{req.loc}} is filled with K-01-01.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.ckpd.chkExistsCKKWPandList", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"库位{{req.loc}}已盘点\"}"));
            app.Login();
            // tb_verifySku is ticked before the function starts, which turns on the unknown-SKU
            // toast below.
            app.Run("check tb_verifySku", "start CKPDActivity DirId=A030101 DirName=仓库盘点", "item lv_kunei_ckpdlist 0", "dialog 选择");

            // Enter on an empty location gives a toast, not a dialog.
            Assert.Contains("toast: 请扫描库位", Enter(app, "myet_ckpd_item_loc"));
            Assert.Contains("dialog: [提示] 库位K-01-01已盘点，是否删除后重新盘点?", Enter(app, "myet_ckpd_item_loc", "type myet_ckpd_item_loc K-01-01"));
            // Confirming the recount sends delExistsCkkwPandList for the same bill and location.
            app.Run("dialog positive");
            Assert.Equal(("PD0001", "K-01-01"), ((string)app.Body("sjapi.iwms.pda.ckpd.delExistsCkkwPandList")["billId"], (string)app.Body("sjapi.iwms.pda.ckpd.delExistsCkkwPandList")["loc"]));

            Assert.Contains("toast: 请扫描条码", Enter(app, "myet_ckpd_item_sku"));
            // A count of 0 is refused: only positive numbers pass.
            Assert.Contains("toast: 请输入正数!", Enter(app, "myet_ckpd_item_sku", "type myet_ckpd_item_sku SKU0001", "type mynv_ckpd_item_qty 0"));
            Assert.Contains("toast: 条码NOSUCHSKU不存在", Enter(app, "myet_ckpd_item_sku", "type myet_ckpd_item_sku NOSUCHSKU", "type mynv_ckpd_item_qty 1"));
            // None of the three SKU refusals sent a scan.
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.ckpd.scankwbyskubox"));
        }

        [Fact]
        public void CKPDCreatesTheNewBillForTheChosenOwner()
        {
            // The owner list is replaced with two owners, the first marked as default, so choosing
            // the second one shows the selection is really sent.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.uc.gethz.list", "{\"flag\":\"success\",\"code\":\"0\",\"message\":\"\",\"data\":[{\"hzId\":\"HZ01\",\"hzName\":\"一号货主\",\"isDefault\":true},{\"hzId\":\"HZ02\",\"hzName\":\"二号货主\",\"isDefault\":false}]}"));
            app.Login();
            app.Run("start CKPDActivity DirId=A030101 DirName=仓库盘点");
            // New bills are created from the screen's menu, not from the list dialog.
            app.Menu("btn_ckpd_addBill");
            // sp_content:2 is the third spinner of that name, the owner spinner; entry 1 is 二号货主,
            // sent as HZ02.
            app.Run("select sp_content:2 1", "type myet_ckpd_addbill_operatename 一组", "click btn_kunei_ckpd_sureAddBill", "dialog positive");
            Assert.Equal("HZ02", (string)app.Body("sjapi.iwms.pda.ckpd.addbill")["hzid"]);
        }

        [Fact]
        public void PDDAnalysesCreatesABillThenAGroupCountsAndTheBillIsFinished()
        {
            using var app = new AppSession();
            app.Open("PDDActivity", "A030102", "盘点单");
            Assert.Equal(("PDD0001", "5", "盲盘"), (app.Text("tv_pdd_billid:0"), app.Text("tv_pdd_stockqty:0"), app.Text("tv_pdd_pandWay:0")));
            // A long press on the bill opens its menu; the summary analysis runs only after the
            // dialog is confirmed.
            Assert.Contains("toast: 盘点单PDD0001汇总分析完成", app.Run("longclick kuneipanddmain_lv_list 0", "click kunei_pdpd_calcAnalysis", "dialog positive"));

            app.Run("click iv_item_PopOperation", "click kunei_creat_menunewpdd", "select sp_content:2 1", "type myet_pdd_addbill_memo 复盘", "click btn_pdd_addbill_sure");
            string output = app.Run("dialog positive");
            var add = app.Body("sjapi.iwms.pda.pdd.addpandbill");
            // Every field is sent as a string; hzid is HZ01 and the memo is the typed 复盘.
            Assert.Equal(("WH01", "U01", "1", "0", "2", "HZ01", "复盘"), ((string)add["ckid"], (string)add["userid"], (string)add["pandType"], (string)add["pandWay"], (string)add["pandStrategy"], (string)add["hzid"], (string)add["memo"]));
            Assert.Contains("toast: 生成新盘点单PDD0002", output);
            // The add-bill screen closes with Ok once the server returns the new bill number
            // PDD0002.
            Assert.Contains("finish: PDDAddBillActivity (result Ok)", output);

            // A plain tap on the bill opens its work groups; they are requested for the bill and
            // the staff id S001.
            app.Run("item kuneipanddmain_lv_list 0");
            Assert.IsType<PDWorkActivity>(app.Current);
            Assert.Equal(("PDD0001", "S001"), ((string)app.Body("sjapi.iwms.pda.pdd.pdworkbilllist")["pdBillId"], (string)app.Body("sjapi.iwms.pda.pdd.pdworkbilllist")["staffId"]));
            // A group has to be picked from the list before locations can be scanned, as the next
            // test shows.
            app.Run("item lv_pdwork_item_list 0");
            Assert.Equal(("PDD0001 小组:PW0001", "建议库位:K-01-01"), (app.Text("tv_pdwork_item_billid"), app.Text("tv_pdwork_item_sugloc")));

            Enter(app, "myet_pdwork_item_loc", "type myet_pdwork_item_loc K-01-01");
            // Location scans here go through pdscanpandloc with the group's work bill, not the
            // stock bill.
            Assert.Equal(("PW0001", "K-01-01"), ((string)app.Body("sjapi.iwms.pda.pdd.pdscanpandloc")["pdWorkBillId"], (string)app.Body("sjapi.iwms.pda.pdd.pdscanpandloc")["pandLoc"]));
            Enter(app, "myet_pdwork_item_sku", "type myet_pdwork_item_sku SKU0001", "type mynv_pdwork_item_qty 2");
            var scan = app.Body("sjapi.iwms.pda.pdd.pdworkscanskubox");
            Assert.Equal(("PW0001", "K-01-01", "SKU0001", 2), ((string)scan["pdWorkBillId"], (string)scan["ckkw"], (string)scan["sku"], (int)scan["qtyscan"]));
            // The scan updates the four-part quantity line and the last SKU.
            Assert.Equal(("2/2/2/2", "SKU0001"), (app.Text("tv_pdwork_item_qty"), app.Text("tv_pdwork_item_lastsku")));

            app.Run("click iv_item_PopOperation", "click btn_pdwork_diff");
            // The group's diff row shows counted 2 out of 5.
            Assert.Equal(("SKU0001", "2/5"), (app.Text("tv_pdd_diffdetail_sku:0"), app.Text("tv_pdd_diffdetail_qty:0")));
            // Marking the group's scanning as finished only toasts; the whole bill is finished
            // with the next command.
            Assert.Contains("toast: 小组PW0001已完成", app.Run("click iv_item_PopOperation", "click btn_pdwork_scanfinish"));

            output = app.Run("click iv_item_PopOperation", "click btn_pdwork_finish", "dialog positive");
            // The bill-level finish sends noDtAnswer as false.
            Assert.Equal(("PDD0001", false), ((string)app.Body("sjapi.iwms.pda.pdd.pdfinishpandworkbill")["billid"], (bool)app.Body("sjapi.iwms.pda.pdd.pdfinishpandworkbill")["noDtAnswer"]));
            Assert.Contains("finish: PDWorkActivity (result Ok)", output);
            // The bill list was requested three times, at points where the list screen refreshes
            // during this test.
            Assert.Equal(3, app.Calls("sjapi.iwms.pda.pdd.getbilllist"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void PDWorkWantsAGroupFirstZeroesACountedLocationAndRefusesAWrongQuantity()
        {
            // hadPandDt true in the reply means the location already has count lines, which
            // triggers the zero-and-recount prompt.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.pdd.pdscanpandloc", "{\"flag\":\"success\",\"code\":\"0\",\"message\":\"\",\"hadPandDt\":true}"));
            app.Open("PDDActivity", "A030102", "盘点单");
            app.Run("item kuneipanddmain_lv_list 0");

            // With no group selected, the location scan stops on the device with no request sent.
            Assert.Contains("toast: 请先选择盘点小组", Enter(app, "myet_pdwork_item_loc", "type myet_pdwork_item_loc K-01-01"));
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.pdd.pdscanpandloc"));
            app.Run("item lv_pdwork_item_list 0");
            // Enter is pressed again without retyping; the K-01-01 typed before is still in the
            // field.
            Assert.Contains("dialog: [提示] 库位K-01-01已有盘点明细，是否归零重盘?", Enter(app, "myet_pdwork_item_loc"));
            Assert.Contains("toast: 库位已归零.", app.Run("dialog positive"));
            // Confirming sends pddeletepanddt for the group and the location.
            Assert.Equal(("PW0001", "K-01-01"), ((string)app.Body("sjapi.iwms.pda.pdd.pddeletepanddt")["pdWorkBillId"], (string)app.Body("sjapi.iwms.pda.pdd.pddeletepanddt")["pandLoc"]));

            // Zero is refused as on the other scan screens, and no SKU scan is sent.
            Assert.Contains("toast: 请输入正数!", Enter(app, "myet_pdwork_item_sku", "type myet_pdwork_item_sku SKU0001", "type mynv_pdwork_item_qty 0"));
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.pdd.pdworkscanskubox"));
        }

        [Fact]
        public void PDZXAddsASerialCountsACaseSavesItAndShowsTheDifferences()
        {
            using var app = new AppSession();
            app.Open("PDZXActivity", "A030103", "装箱盘点");
            // 新增 here adds a counting serial to the chosen bill, and the add-serial screen is
            // opened first.
            app.Run("item lv_kunei_ckpdlist 0", "dialog 新增");
            Assert.IsType<PDZXAddSerialActivity>(app.Current);
            // The operator name typed on the add-serial screen becomes the serial name sent with
            // each scan.
            app.Run("type myet_ckpd_addSerial_operatename 二组", "click btn_kunei_ckpd_NextStep");
            Assert.IsType<PDZXItemActivity>(app.Current);
            Assert.Equal("PD0001", (string)app.Body("sjapi.iwms.pda.pdzx.doselectbillid")["billid"]);
            // The header ends with "]" plus the serial name; the part before it is not asserted.
            Assert.EndsWith("]二组", app.Text("tv_pdzx_item_billid"));

            Enter(app, "myet_pdzx_item_loc", "type myet_pdzx_item_loc K-01-01");
            Assert.Equal("K-01-01", (string)app.Body("sjapi.iwms.pda.pdzx.chkExistsCKKWPandList")["loc"]);
            // A case scan makes two checks: checkExistsCaseCode for the bill, then
            // checkIsExistsCaseDetail for the case.
            Enter(app, "myet_pdzx_item_case", "type myet_pdzx_item_case C0001");
            Assert.Equal(("C0001", "PD0001"), ((string)app.Body("sjapi.iwms.pda.pdzx.checkIsExistsCaseDetail")["caseCode"], (string)app.Body("sjapi.iwms.pda.pdzx.checkExistsCaseCode")["billid"]));
            // The SKU goes into the case scanned above, so a case must already be scanned, as the
            // next test shows.
            Enter(app, "myet_pdzx_item_sku", "type myet_pdzx_item_sku SKU0001", "type mynv_pdzx_item_qty 2");
            var scan = app.Body("sjapi.iwms.pda.pdzx.scankwbyskubox");
            Assert.Equal(("PD0001", "C0001", "K-01-01", "SKU0001", 2, "二组"), ((string)scan["billId"], (string)scan["caseCode"], (string)scan["loc"], (string)scan["sku"], (int)scan["qtyscan"], (string)scan["serialName"]));
            Assert.Equal(("2", "SKU0001"), (app.Text("tv_pdzx_item_qty"), app.Text("tv_pdzx_item_lastsku")));

            // A case is saved explicitly before finishing; the save sends the case and the bill.
            Assert.Contains("toast: 箱C0001已保存", app.Run("click iv_item_PopOperation", "click btn_pdzx_item_savecase"));
            Assert.Equal(("C0001", "PD0001"), ((string)app.Body("sjapi.iwms.pda.pdzx.saveScanCase")["caseCode"], (string)app.Body("sjapi.iwms.pda.pdzx.saveScanCase")["billid"]));
            app.Run("click iv_item_PopOperation", "click btn_pdzx_item_finish");
            // The differences are listed per case: book 5, counted 2, difference -3.
            Assert.Equal(("账面:5 实盘:2 差异:-3", "C0001", "2"), (app.Text("tv_pdzx_item_total"), app.Text("tv_pdzx_diff_caseCode:0"), app.Text("tv_pdzx_diff_qty:0")));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void PDZXRefusesAnUnknownCaseASkuBeforeTheCaseAndAWrongQuantity()
        {
            // The case check is replaced by a failure reply, so scanning C9999 stops at the first
            // check.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.pdzx.checkExistsCaseCode", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"箱号{{req.caseCode}}不存在\"}"));
            app.Open("PDZXActivity", "A030103", "装箱盘点");
            app.Run("item lv_kunei_ckpdlist 0", "dialog 选择");

            // A SKU scanned before any location or case is refused with one combined toast.
            Assert.Contains("toast: 请扫描库位和箱号", Enter(app, "myet_pdzx_item_sku", "type myet_pdzx_item_sku SKU0001"));
            Enter(app, "myet_pdzx_item_loc", "type myet_pdzx_item_loc K-01-01");
            Assert.Contains("dialog: [消息] 箱号C9999不存在", Enter(app, "myet_pdzx_item_case", "type myet_pdzx_item_case C9999"));
            // Because the first case check failed, the second one was never sent.
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.pdzx.checkIsExistsCaseDetail"));
            // A refused SKU scan sends no request.
            Assert.Contains("toast: 请输入正数!", Enter(app, "myet_pdzx_item_sku", "type myet_pdzx_item_sku SKU0001", "type mynv_pdzx_item_qty 0"));
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.pdzx.scankwbyskubox"));
        }
    }
}
