/*
 * Drives each receiving screen end to end through an AppSession: open the function, pick or create
 * a bill, scan, check the diff view and finish. Each test asserts three things: what the screen
 * shows, the JSON body the app recorded for each server method (read with app.Body), and how often
 * a method was called (app.Calls). Output strings such as "dialog: ...", "toast: ..." and "finish:
 * X (result Ok)" come back from app.Run and app.Enter, and the asserts search them. The second
 * group of tests changes one server reply with ServerData.With, or ticks tb_verifySku, to reach
 * the refusal paths. The "device" collection keeps these tests from running in parallel with the
 * other device tests.
 */
using System.Linq;
using System.Threading;
using Android.Widget;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // Receiving with packing, cross-dock and inspection: 标准装箱 (BZZX), 浮动装箱 (GARBEFEN), 越库收货 (YKSH),
    // 越库分拣装箱 (YKFJZX), 入库质检 (RKZJ), 采购入库交接 (CGRKJJ).
    [Collection("device")]
    public class ReceivingPackingTests
    {
        /// <summary>
        /// Finishing is always three steps: open the pop-up operation menu, press the screen's own
        /// finish button, then confirm. Only the output of the confirming step is returned, because
        /// that step produces the toast and the finish line.
        /// </summary>
        static string Finish(AppSession app, string menuButton)
        {
            app.Run("click iv_item_PopOperation", "click " + menuButton);
            return app.Run("dialog positive");
        }

        [Fact]
        public void BZZXChoosesThePackingBillScansLocationAndSkuShowsTheDiffAndFinishes()
        {
            // Disposing the session at the end of the test tears down the host and the server it
            // started.
            using var app = new AppSession();
            app.Open("BZZXActivity", "A010107", "标准装箱");
            // Choosing the first listed bill and pressing 选择 in the dialog opens the scan screen
            // for that bill rather than creating a new one.
            app.Run("item lv_bzzx_list 0", "dialog 选择");
            Assert.IsType<BZZXItemActivity>(app.Current);
            // The header shows the packing bill id and the stock bill id that the scan request
            // later sends back as billid and stockbillid.
            Assert.Equal(("BZ0001", "ZX0001"), (app.Text("tv_bzzx_item_billid"), app.Text("tv_bzzx_item_stockbillid")));

            // The location has to be accepted before the SKU scan; the refusal test shows that
            // scanning a SKU first asks for the location instead.
            app.Run("type myet_bzzx_item_shkw SH-01");
            app.Enter("myet_bzzx_item_shkw");
            // The count box is filled before Enter on the SKU, so the scan sends qty 2 rather than
            // the default of 1 that the other screens send.
            app.Run("type myet_bzzx_item_sku SKU0001", "type mynv_bzzx_item_count 2");
            app.Enter("myet_bzzx_item_sku");
            var scan = app.Body("sjapi.iwms.pda.bzzx.doscanbyskubox");
            // The user id U01 comes from the login, not from this screen, and qty is read as an
            // int, so the body carries a number.
            Assert.Equal(("ZX0001", "BZ0001", "U01", "SH-01", "SKU0001", 2), ((string)scan["stockbillid"], (string)scan["billid"], (string)scan["userid"], (string)scan["shkw"], (string)scan["sku"], (int)scan["qty"]));
            // The screen repeats the server's reply: 2 of 10 for this SKU, 2 of 20 on the whole
            // bill, and 2 of 10 for case XM0001.
            Assert.Equal(("SKU0001 2/10", "2/20", "XM0001 2/10"), (app.Text("tv_bzzx_item_qty"), app.Text("tv_bzzx_item_total"), app.Text("tv_bzzx_item_casecode")));

            // The differences are shown as a dialog rather than a new screen, with totals from the
            // server reply: 20 planned minus 1 received leaves 19.
            Assert.Contains("dialog: [计划20 已收1 差异19]", app.Run("click iv_item_PopOperation", "click btn_bzzx_item_differences"));
            // The ":n" suffix picks the n-th row of the diff list. SKU0001 shows 1 of 9 and the
            // second row is SKU0002.
            Assert.Equal(("SKU0001", "1/9", "SKU0002"), (app.Text("shouhuo_bzzx_diff_sku:0"), app.Text("shouhuo_bzzx_diff_qtyinfo:0"), app.Text("shouhuo_bzzx_diff_sku:1")));

            // The diff dialog has to be dismissed before the operation menu can be opened again.
            app.Run("dialog positive");
            string output = Finish(app, "btn_bzzx_item_finishbillid");
            // The finish request sends the same bill pair that the header showed.
            Assert.Equal(("ZX0001", "BZ0001"), ((string)app.Body("sjapi.iwms.pda.bzzx.finishbillid")["stockbillid"], (string)app.Body("sjapi.iwms.pda.bzzx.finishbillid")["billid"]));
            Assert.Contains("toast: 单据BZ0001已完成", output);
            Assert.Contains("finish: BZZXItemActivity (result Ok)", output);
            // Two list requests were made: one when the function opened and one more after the
            // item screen closed with Ok.
            Assert.Equal(2, app.Calls("sjapi.iwms.pda.bzzx.getnotpurchasebill.list"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void GARBEFENCreatesABillShowsTheCasePacksASkuOfTheChosenBatchShowsTheDiffAndFinishes()
        {
            using var app = new AppSession();
            // The function id A010108 and the title are passed to the main screen by app.Open.
            app.Open("GARBEFENActivity", "A010108", "浮动装箱");
            // 新增 asks the server for a new bill; the batch list that follows is queried with the
            // stock bill TZ0002 from the server's answer.
            app.Run("item lv_garbefen_list 0", "dialog 新增");
            Assert.IsType<GARBEFENItemActivity>(app.Current);
            Assert.Equal("FD0001", (string)app.Body("sjapi.iwms.pda.garbefen.doaddnewstockbillid")["billid"]);
            Assert.Equal("TZ0002", (string)app.Body("sjapi.iwms.pda.garbefen.getbatchlist")["stockbillid"]);
            // The batch spinner is the view sp_content, and it holds three entries from
            // getbatchlist.
            Assert.Equal(3, ((Spinner)app.Host.FindView("sp_content")).Adapter.Count);

            // Selecting entry 1 of the batch spinner chooses B20240101, which the SKU scan then
            // sends as batchcode.
            app.Run("select mysp_garbefen_item_batch 1", "type myet_garbefen_item_shkw SH-01");
            app.Enter("myet_garbefen_item_shkw");
            app.Run("type myet_garbefen_item_casecode XM0009");
            app.Enter("myet_garbefen_item_casecode");
            // The case code is looked up on the server as soon as it is scanned, before any SKU.
            Assert.Equal("XM0009", (string)app.Body("sjapi.iwms.pda.garbefen.dogetcaseinfo")["casecode"]);
            // The case line joins supplier, SKU, batch, pack size and quantity from the
            // dogetcaseinfo reply.
            Assert.Equal("一号供应商 SKU0001 B20240101 10件/箱 10", app.Text("tv_garbefen_item_caseinfo"));

            app.Run("type myet_garbefen_item_sku SKU0001");
            app.Enter("myet_garbefen_item_sku");
            var scan = app.Body("sjapi.iwms.pda.garbefen.doscanbyskubox");
            // No count is typed here, so the scan sends qty 1.
            Assert.Equal(("TZ0002", "SH-01", "XM0009", "SKU0001", "B20240101", 1), ((string)scan["stockbillid"], (string)scan["shkw"], (string)scan["casecode"], (string)scan["sku"], (string)scan["batchcode"], (int)scan["qty"]));
            Assert.Equal(("SKU0001 1/10", "1/20"), (app.Text("tv_garbefen_item_qty"), app.Text("tv_garbefen_item_total")));

            Assert.Contains("dialog: [计划20 已收1 差异19]", app.Run("click iv_item_PopOperation", "click btn_garbefen_item_differences"));
            // Row 1 of the diff list shows 0 of 10 for the second SKU.
            Assert.Equal("0/10", app.Text("shouhuo_garbefen_diff_qtyinfo:1"));
            app.Run("dialog positive");
            string output = Finish(app, "btn_garbefen_item_finishbillid");
            Assert.Equal("TZ0002", (string)app.Body("sjapi.iwms.pda.garbefen.finishbillid")["stockbillid"]);
            Assert.Contains("finish: GARBEFENItemActivity (result Ok)", output);
            // The list method here is getnotepurchasebill.list, which differs from BZZX's
            // getnotpurchasebill.list; the count of 2 again means the list was loaded on open and
            // once more after the Ok finish.
            Assert.Equal(2, app.Calls("sjapi.iwms.pda.garbefen.getnotepurchasebill.list"));
        }

        [Fact]
        public void YKSHCreatesACrossDockBillScansShowsTheDiffScreenAndFinishes()
        {
            using var app = new AppSession();
            app.Open("YKSHActivity", "A010110", "越库收货");
            // On this screen the bill list is lv_goodshelves, and 新增 creates the cross-dock bill
            // YKSH0002 against note bill YK0001.
            app.Run("item lv_goodshelves 0", "dialog 新增");
            Assert.IsType<YKSHItemActivity>(app.Current);
            Assert.Equal(("YK0001", "YKSH0002"), (app.Text("tv_yksh_item_notebillid"), app.Text("tv_yksh_item_ykshbillid")));

            app.Run("type myet_yksh_item_shkw SH-01");
            app.Enter("myet_yksh_item_shkw");
            app.Run("type myet_yksh_item_sku SKU0001");
            app.Enter("myet_yksh_item_sku");
            var scan = app.Body("sjapi.iwms.pda.yksh.doscanbyskubox");
            // This screen's scan body uses camel-case keys (ykshBillId, noteBillId), while its
            // finish body below uses lower-case ykshbillid and billid.
            Assert.Equal(("YKSH0002", "YK0001", "SH-01", "SKU0001", 1), ((string)scan["ykshBillId"], (string)scan["noteBillId"], (string)scan["shkw"], (string)scan["sku"], (int)scan["qty"]));
            Assert.Equal(("SKU0001 1/10", "1/20"), (app.Text("tv_yksh_item_qty"), app.Text("tv_yksh_item_total")));

            // Unlike BZZX and GARBEFEN, the differences open a separate YKSHDiffActivity.
            app.Run("click iv_item_PopOperation", "click btn_yksh_item_differences");
            Assert.IsType<YKSHDiffActivity>(app.Current);
            // The three totals are plan, received and difference: 20 - 1 = 19.
            Assert.Equal(("20", "1", "19"), (app.Text("layout_shouhuo_yksh_diff_qtyplantotal"), app.Text("layout_shouhuo_yksh_diff_qtyintotal"), app.Text("layout_shouhuo_yksh_diff_qtydifftotal")));

            // Going back from the diff screen returns to the scan screen, so the pop-up menu there
            // can finish the bill.
            app.Run("back");
            string output = Finish(app, "btn_yksh_item_finishbillid");
            Assert.Equal(("YKSH0002", "YK0001"), ((string)app.Body("sjapi.iwms.pda.yksh.finishbillid")["ykshbillid"], (string)app.Body("sjapi.iwms.pda.yksh.finishbillid")["billid"]));
            Assert.Contains("finish: YKSHItemActivity (result Ok)", output);
            // After the Ok finish the list screen is the current activity again.
            Assert.IsType<YKSHActivity>(app.Current);
        }

        [Fact]
        public void YKFJZXSortsIntoACaseShowsTheDetailPrintsTheLabelSwitchesTheCaseAndFinishes()
        {
            using var app = new AppSession();
            app.Open("YKFJZXActivity", "A010111", "越库分拣装箱");
            // This function starts from a typed wave bill (BH0001) confirmed with Enter, not from
            // a list pick; the item screen then shows the sorting bill FJ0001.
            app.Run("type myet_shouhuo_ykshfjzx_item_smdh BH0001", "key myet_shouhuo_ykshfjzx_item_smdh enter");
            Assert.IsType<YKFJZXItemActivity>(app.Current);
            Assert.Equal("FJ0001", app.Text("tv_ykfjzx_item_disbillid"));

            // The case code must be scanned before the SKU, because the scan body carries
            // caseCode.
            app.Run("type myet_ykfjzx_item_casecode XH0001");
            app.Enter("myet_ykfjzx_item_casecode");
            app.Run("type myet_ykfjzx_item_sku SKU0001");
            app.Enter("myet_ykfjzx_item_sku");
            var scan = app.Body("sjapi.iwms.pda.ykfjzx.doscanbyskubox");
            // ckid WH01 is the warehouse chosen at login. pickType is sent as the string "1", not
            // as a number.
            Assert.Equal(("WH01", "BH0001", "FJ0001", "XH0001", "SKU0001", "1"), ((string)scan["ckid"], (string)scan["wavBillId"], (string)scan["disBillId"], (string)scan["caseCode"], (string)scan["sku"], (string)scan["pickType"]));
            // The reply assigns the SKU to cell 2 and outbound bill PS0001; the qty reads 1 of 5
            // and the total 1 of 20.
            Assert.Equal(("2", "SKU0001 1/5", "1/20", "PS0001"), (app.Text("tv_ykfjzx_item_cellno"), app.Text("tv_ykfjzx_item_qty"), app.Text("tv_ykfjzx_item_total"), app.Text("tv_ykfjzx_item_outbillid")));

            app.Run("click iv_item_PopOperation", "click btn_ykfjzx_item_detail");
            Assert.IsType<YKFJZXDetailActivity>(app.Current);
            // The detail screen shows total, read and waiting counts: 20 - 1 = 19 waiting.
            Assert.Equal(("20", "1", "19"), (app.Text("tv_shouhuo_ykfjzx_detail_sl_counts"), app.Text("tv_shouhuo_ykfjzx_detail_read_counts"), app.Text("tv_shouhuo_ykfjzx_detail_wait_counts")));

            app.Run("back");
            // Printing the case label shows its text in a dialog: case XH0001, box 1, 1 piece.
            Assert.Contains("箱标签：XH0001 第1箱 1件", app.Run("click iv_item_PopOperation", "click btn_ykfjzx_item_printcasecode"));
            Assert.Equal("XH0001", (string)app.Body("sjapi.iwms.pda.ykfjzx.printcasecode")["casecode"]);
            // Next box is sent through a yksh-named method and carries the sorting bill and the
            // current case.
            app.Run("dialog positive", "click iv_item_PopOperation", "click btn_ykfjzx_item_nextbox");
            Assert.Equal(("FJ0001", "XH0001"), ((string)app.Body("sjapi.iwms.pda.yksh.fjzxdonenextbox")["disBillId"], (string)app.Body("sjapi.iwms.pda.yksh.fjzxdonenextbox")["caseCode"]));
            // After switching boxes, the first edit box on the screen is empty again, ready for
            // the next case code.
            Assert.Equal("", app.Text("et_myedittext:0"));

            Assert.Contains("finish: YKFJZXItemActivity (result Ok)", Finish(app, "btn_ykfjzx_item_finishbillid"));
            Assert.Equal("FJ0001", (string)app.Body("sjapi.iwms.pda.ykfjzx.finishbillid")["disBillId"]);
            Assert.IsType<YKFJZXActivity>(app.Current);
        }

        [Fact]
        public void RKZJScansASkuWithTheChosenQualityResultShowsTheDiffAndFinishes()
        {
            using var app = new AppSession();
            app.Open("RKZJActivity", "A010112", "入库质检");
            // Quality inspection opens its item screen on a plain list tap, with no
            // choose-or-create dialog.
            app.Run("item lv_shouhuo_rkzj 0");
            Assert.IsType<RKZJItemActivity>(app.Current);
            Assert.Equal(("ZJ0001", "SJ0001", "ZJ-01"), (app.Text("tv_rkzj_item_billid"), app.Text("tv_rkzj_item_origbillid"), app.Text("tv_rkzj_item_ckkw")));
            // The second entry of the quality-result spinner reads 残品, and the scan below selects
            // that entry.
            Assert.Equal("残品", app.Text("tv_spinner_content:1"));

            // The result, SKU and count are all set before Enter, because the scan request carries
            // all three.
            app.Run("select mysp_rkzj_item_qcresult 1", "type myet_rkzj_item_sku SKU0001", "type mynv_rkzj_item_count 3");
            app.Enter("myet_rkzj_item_sku");
            var scan = app.Body("sjapi.iwms.pda.rkhzj.doscansku");
            // Entry 1 (残品) is sent as qcresult "CP". qty goes out as the string "3", and gys and
            // checktype come from the bill, not from this screen.
            Assert.Equal(("ZJ0001", "SJ0001", "SKU0001", "3", "CP", "GYS01", "0"), ((string)scan["billid"], (string)scan["origbillid"], (string)scan["sku"], (string)scan["qty"], (string)scan["qcresult"], (string)scan["gys"], (string)scan["checktype"]));
            // The quantity line repeats the server reply, which is why it reads 残品0 even though
            // the scan chose 残品.
            Assert.Equal("入库3 正品3 残品0", app.Text("tv_rkzj_item_qty"));

            app.Run("click iv_item_PopOperation", "click btn_rkzj_item_differences");
            Assert.IsType<RKZJDiffActivity>(app.Current);
            // The diff row shows 9 for SKU0001.
            Assert.Equal(("SKU0001", "9"), (app.Text("tv_rkzj_diff_sku:0"), app.Text("tv_rkzj_diff_qtydiff:0")));

            app.Run("back");
            string output = Finish(app, "btn_rkzj_item_finishbillid");
            Assert.Equal(("ZJ0001", "SJ0001"), ((string)app.Body("sjapi.iwms.pda.rkhzj.dofinishbill")["billId"], (string)app.Body("sjapi.iwms.pda.rkhzj.dofinishbill")["origbillid"]));
            Assert.Contains("finish: RKZJItemActivity (result Ok)", output);
            // The bill list was requested twice: once on open and once after the finish.
            Assert.Equal(2, app.Calls("sjapi.iwms.pda.rkhzj.dogetbillidlist"));
        }

        [Fact]
        public void CGRKJJRecordsASupplierHandover()
        {
            using var app = new AppSession();
            // This test logs in and then starts the activity by name, so it can pass Params1,
            // which app.Open does not take.
            app.Login();
            // Params1=CGRK makes this a supplier handover: the supplier field mysp_cgrkjj_provide
            // is shown and filled by typing. Spinner entry 1 of mysp_kdgs is the courier sent as
            // SF.
            app.Run("start CGRKJJActivity DirId=A010125 DirName=采购入库交接 Params1=CGRK", "select mysp_kdgs 1", "type mysp_cgrkjj_provide 一号供应商",
                "type myet_cgrkjj_qty 3", "type myet_cgrkjj_kdfee 12.5", "type myet_cgrkjj_kddh SF0001");
            // With CGRK the customer field is not on the screen at all.
            Assert.Null(app.Host.FindView("mysp_cgrkjj_customer"));

            // Enter on the tracking number submits the whole form; there is no separate save
            // button.
            string output = app.Run("key myet_cgrkjj_kddh enter");
            var bill = app.Body("sjapi.iwms.pda.cgrkjj.addbill");
            // The typed fee 12.5 arrives as a decimal and the pack count as an int. ckId and hzId
            // come from the login, and Params1 is sent as jjTpye.
            Assert.Equal(("WH01", "HZ01", "SF", "一号供应商", 3, 12.5m, "SF0001", "CGRK"), ((string)bill["ckId"], (string)bill["hzId"], (string)bill["shippingCode"], (string)bill["provide"], (int)bill["qty"], (decimal)bill["kdfee"], (string)bill["shippingSn"], (string)bill["jjTpye"]));
            Assert.Contains("toast: 生成新单据JJ0001成功.", output);
            // After a successful save the fifth edit box is cleared for the next handover.
            Assert.Equal("", app.Text("et_myedittext:4"));
        }

        [Fact]
        public void BZZXRefusesAMissingLocationOrSkuAZeroQuantityAndASkuMissingFromTheArchive()
        {
            using var app = new AppSession();
            app.Login();
            // tb_verifySku is ticked before the function starts, which turns on the unknown-SKU
            // refusal further down. The typed SKU is there to show that the location check comes
            // first.
            app.Run("check tb_verifySku", "start BZZXActivity DirId=A010107 DirName=标准装箱", "item lv_bzzx_list 0", "dialog 选择", "type myet_bzzx_item_sku SKU0001");

            // Each refusal is a message dialog that has to be dismissed with dialog positive
            // before the next attempt.
            Assert.Contains("dialog: [消息] 请扫描收货库位", app.Enter("myet_bzzx_item_sku"));
            app.Run("dialog positive", "type myet_bzzx_item_shkw SH-01", "type myet_bzzx_item_sku ");
            // A blank SKU ("type ... " with nothing after it) is refused once a location is
            // present.
            Assert.Contains("dialog: [消息] 扫描的条码不能为空", app.Enter("myet_bzzx_item_sku"));
            app.Run("dialog positive", "type myet_bzzx_item_sku SKU0001", "type mynv_bzzx_item_count 0");
            // A count of 0 is refused because the minimum is 1.
            Assert.Contains("dialog: [消息] 扫描的数量不能小于1", app.Enter("myet_bzzx_item_sku"));
            app.Run("dialog positive", "type myet_bzzx_item_sku NOSUCHSKU", "type mynv_bzzx_item_count 1");
            // NOSUCHSKU is refused on the device, with no scan request sent.
            Assert.Contains("dialog: [消息] 扫描条码NOSUCHSKU不存在!", app.Enter("myet_bzzx_item_sku"));
            // None of the four refused scans reached the server.
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.bzzx.doscanbyskubox"));
        }

        [Fact]
        public void GARBEFENRefusesAnEmptyCaseAndShowsTheServersAnswerForAnUnknownCase()
        {
            // The replaced reply fails with a message template; {{req.casecode}} is filled from
            // the request, so XM9999 comes back as 箱码XM9999不存在.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.garbefen.dogetcaseinfo", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"箱码{{req.casecode}}不存在\"}"));
            app.Open("GARBEFENActivity", "A010108", "浮动装箱");
            app.Run("item lv_garbefen_list 0", "dialog 选择", "type myet_garbefen_item_casecode ");

            // An empty case code is refused on the device without a lookup.
            Assert.Contains("dialog: [消息] 请扫描箱码", app.Enter("myet_garbefen_item_casecode"));
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.garbefen.dogetcaseinfo"));
            app.Run("dialog positive", "type myet_garbefen_item_casecode XM9999");
            // The server's failure message is shown as it came back.
            Assert.Contains("dialog: [消息] 箱码XM9999不存在", app.Enter("myet_garbefen_item_casecode"));
            // After the failure, the second edit box is left empty.
            Assert.Equal("", app.Text("et_myedittext:1"));
        }

        [Fact]
        public void CGRKJJCustomerHandoverRefusesAMissingCompanyOrCustomerAndAWrongPackCount()
        {
            using var app = new AppSession();
            app.Login();
            // Params1=THRK turns the screen into a customer handover under A010505.
            app.Run("start CGRKJJActivity DirId=A010505 DirName=客户入库交接 Params1=THRK", "type myet_cgrkjj_kddh SF0001");
            // With THRK the supplier field is not on the screen, and a customer field is used
            // instead.
            Assert.Null(app.Host.FindView("mysp_cgrkjj_provide"));

            // The checks run in order on each Enter: courier company first, then customer, then
            // pack count; each attempt fixes one and hits the next.
            Assert.Contains("dialog: [消息] 请选择快递公司.", app.Run("key myet_cgrkjj_kddh enter"));
            Assert.Contains("dialog: [消息] 请填写客户.", app.Run("dialog positive", "select mysp_kdgs 1", "key myet_cgrkjj_kddh enter"));
            // The pack count 三 is not a number, so it is refused as a wrong count.
            Assert.Contains("dialog: [消息] 请填写正确的包数.", app.Run("dialog positive", "type mysp_cgrkjj_customer 一号客户", "type myet_cgrkjj_qty 三", "key myet_cgrkjj_kddh enter"));
            // All three refusals stopped before the addbill request.
            Assert.Equal(0, app.Calls("sjapi.iwms.pda.cgrkjj.addbill"));
        }
    }
}
