/*
 * Runs each put-away screen as its menu tile opens it and checks the request bodies, the bound
 * texts and the screen changes, both along the normal path and for scans that must be refused.
 * Refusal tests rely on Called to assert that no request reached the server, and they use Fail to
 * stub server failures. Each test owns its session and disposes it at the end.
 */
using System.Linq;
using System.Threading;
using Android.Widget;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // Put-away: THSJ, ZTSJ/ZTSJ2, ZXZTSJ, SHSJ by suggestion, ZDSJ, SHTHXJZX,
    // TBSHRK reservation, B2BTHRK diff, ZuPan/YWSJ/JiePan; each opened as its menu tile opens it.
    [Collection("device")]
    public class PutAwayTests
    {
        /// <summary>
        /// In string.Format the doubled braces turn into single JSON braces and {0} takes the
        /// message. Braces inside the argument are not processed, so {{req.sku}} reaches the server
        /// stub intact. "X" gives {"flag":"failure","code":"1","message":"X"}.
        /// </summary>
        const string Fail = "{{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"{0}\"}}";

        /// <summary>
        /// Adds the sjapi.iwms.pda. prefix, so callers pass the short method name; b2capi methods
        /// can't be checked with it.
        /// </summary>
        static bool Called(AppSession app, string method) => app.Server.Calls.Any(c => c.Method == "sjapi.iwms.pda." + method);

        [Fact]
        public void ReturnPutAwayFindsTheSuggestedLocationPutsTheSkuThereShowsTheDifferencesAndFinishes()
        {
            using var app = new AppSession();
            app.Open("THSJActivity", "A010113", "退货上架");
            // Row 0 of the return list opens bill TH0001 with stock bill ST-TH0001 and receiving
            // location SH-01.
            app.Run("item lv_thsj_list 0");

            Assert.IsType<THSJItemActivity>(app.Current);
            Assert.Equal(("TH0001", "ST-TH0001", "SH-01"), (app.Text("tv_thsj_item_billid"), app.Text("tv_thsj_item_stockbillid"), app.Text("tv_thsj_item_receiveckkw")));
            // Scanning the SKU first asks where it goes, by stock bill, SKU and warehouse; the
            // reply suggests A-01-01 for 3.
            app.Enter("myet_thsj_item_sku", "SKU0001");
            var search = app.Body("sjapi.iwms.pda.thsj.scanskuforsearchinfo");
            Assert.Equal(("ST-TH0001", "SKU0001", "WH01"), ((string)search["locbillid"], (string)search["sku"], (string)search["ckid"]));
            Assert.Equal(("A-01-01", "3"), (app.Text("tv_thsj_item_sugckkw"), app.Text("tv_thsj_item_qtyplan")));

            // btn_addnum raises the quantity from 1 to 2 before the location scan, so scanqty is
            // 2. The put carries the receiving, scanned and suggested locations, and the
            // suggestion is cleared afterwards.
            app.Run("click btn_addnum");
            app.Enter("myet_thsj_item_ckkw", "A-01-01");
            var scan = app.Body("sjapi.iwms.pda.thsj.doscanbyskubox");
            Assert.Equal((2, "SH-01", "A-01-01", "A-01-01", "SKU0001", "ST-TH0001"), ((int)scan["scanqty"], (string)scan["receiveCkkw"], (string)scan["ckkw"], (string)scan["sugCkkw"], (string)scan["inputSku"], (string)scan["locbillid"]));
            Assert.Equal(("2", "SKU0001", ""), (app.Text("tv_thsj_item_qtyscantotal"), app.Text("tv_thsj_item_lastsku"), app.Text("tv_thsj_item_sugckkw")));

            app.Menu("btn_thsj_item_differences");
            // Differences show plan 3, in 2, difference 1, with row 0 showing SKU0001 at 2/1.
            Assert.Equal("TH0001", (string)app.Body("sjapi.iwms.pda.thsj.showdiffinfo.list")["billid"]);
            Assert.Equal(("3", "2", "1"), (app.Text("tv_thsj_item_diff_qtyplan"), app.Text("tv_thsj_item_diff_qtyin"), app.Text("tv_thsj_item_diff_qtydiff")));
            Assert.Equal(("SKU0001", "2/1"), (app.Text("shouhuo_thsj_diff_sku:0"), app.Text("shouhuo_thsj_diff_qtyinfo:0")));

            app.Menu("btn_thsj_item_finishbillid");
            string output = app.Run("dialog positive");
            // Finishing sends the stock bill, not TH0001; after the toast the list screen is back
            // and has loaded its list twice.
            Assert.Equal("ST-TH0001", (string)app.Body("sjapi.iwms.pda.thsj.finishbillid")["stockbillid"]);
            Assert.Contains("toast: 单据ST-TH0001已完成", output);
            Assert.IsType<THSJActivity>(app.Current);
            Assert.Equal(2, app.Server.Calls.Count(c => c.Method == "sjapi.iwms.pda.thsj.getnotbatchoutbill.list"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void ReturnPutAwayRefusesAnEmptyScanALocationBeforeTheSkuAndAnSkuTheServerDoesNotKnow()
        {
            // The stub fills {{req.sku}}, so the refusal reads 商品SKU9999不在退货单中.
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.thsj.scanskuforsearchinfo", string.Format(Fail, "商品{{req.sku}}不在退货单中")));
            app.Open("THSJActivity", "A010113", "退货上架");
            app.Run("item lv_thsj_list 0");

            // An empty SKU is refused before any request. After the server refuses SKU9999 there
            // is still no SKU to place, so the location scan is refused too and nothing is put
            // away.
            Assert.Contains("dialog: [消息] 扫描的商品条码不能为空", app.Enter("myet_thsj_item_sku", ""));
            Assert.False(Called(app, "thsj.scanskuforsearchinfo"));
            Assert.Contains("dialog: [消息] 商品SKU9999不在退货单中", app.Enter("myet_thsj_item_sku", "SKU9999"));
            Assert.Contains("dialog: [消息] 请先扫描商品条码", app.Enter("myet_thsj_item_ckkw", "A-01-01"));
            Assert.False(Called(app, "thsj.doscanbyskubox"));
        }

        [Fact]
        public void GuidedPutAwayBySkuOntoAnotherLocationAndByBoxThenDifferencesAndFinish()
        {
            using var app = new AppSession();
            app.Open("ZDSJActivity", "A010109", "收货上架");
            app.Run("item lv_goodshelves 0");

            Assert.IsType<ZDSJItemActivity>(app.Current);
            // Row 0 opens bill SJ0001; selectsuggestbill carries the bill and the user.
            Assert.Equal(("SJ0001", "U01"), ((string)app.Body("sjapi.iwms.pda.zdsj.selectsuggestbill")["sugbillid"], (string)app.Body("sjapi.iwms.pda.zdsj.selectsuggestbill")["userid"]));
            app.Enter("myet_zdsj_item_sku", "SKU0001");
            Assert.Equal("SJL-SJ0001", (string)app.Body("sjapi.iwms.pda.zdsj.scanskuforsearch")["locbillid"]);
            Assert.Equal(("A-01-01", "3"), (app.Text("tv_zdsj_item_sugckkw"), app.Text("tv_zdsj_item_qtyplan")));

            // another location than suggested: confirmed, the suggestion is changed first
            Assert.Contains("dialog: [提示] 扫描库位A-01-03不是建议库位A-01-01，是否更换建议库位？", app.Enter("myet_zdsj_item_ckkw", "A-01-03"));
            // The positive answer sends changesugloc with the old suggestion A-01-01 and the new
            // A-01-03, then scankwbyskubox puts 1 with input type sku at A-01-03.
            app.Run("dialog positive");
            var change = app.Body("sjapi.iwms.pda.zdsj.changesugloc");
            Assert.Equal(("SJ0001", "A-01-03", "SKU0001", "A-01-01"), ((string)change["sugBillId"], (string)change["ckkw"], (string)change["sku"], (string)change["sugLoc"]));
            var put = app.Body("sjapi.iwms.pda.zdsj.scankwbyskubox");
            Assert.Equal(("A-01-03", "sku", "SKU0001", "SJ0001", 1), ((string)put["ckkw"], (string)put["inputType"], (string)put["inputSku"], (string)put["sugbillid"], (int)put["scanqty"]));
            Assert.Equal(("1", "SKU0001"), (app.Text("tv_zdsj_item_qtyscantotal"), app.Text("tv_zdsj_item_lastsku")));

            // In box mode the box code is looked up first with input type box. The put then sends
            // the box as inputValue and the SKU from the reply, SKU0002, as inputSku.
            app.Run("check rb_zdsj_item_scanbox");
            app.Enter("myet_zdsj_item_sku", "XM0001");
            Assert.Equal(("box", "XM0001"), ((string)app.Body("sjapi.iwms.pda.zdsj.scanboxskuforinfo")["inputType"], (string)app.Body("sjapi.iwms.pda.zdsj.scanboxskuforinfo")["sku"]));
            app.Enter("myet_zdsj_item_ckkw", "A-01-02");
            put = app.Body("sjapi.iwms.pda.zdsj.scankwbyskubox");
            Assert.Equal(("A-01-02", "box", "XM0001", "SKU0002"), ((string)put["ckkw"], (string)put["inputType"], (string)put["inputValue"], (string)put["inputSku"]));

            app.Menu("btn_zdsj_item_differences");
            Assert.IsType<ZDSJDiffActivity>(app.Current);
            // Difference totals are 5 planned, 3 in and 2 short; back returns to the item screen
            // for the finish menu.
            Assert.Equal(("5", "3", "2"), (app.Text("layout_kunei_zdsj_diff_qtyplantotal"), app.Text("layout_kunei_zdsj_diff_qtyintotal"), app.Text("layout_kunei_zdsj_diff_qtydifftotal")));
            app.Run("back");
            app.Menu("btn_zdsj_item_finishbillid");
            Assert.Contains("toast: 单据SJ0001已完成", app.Run("dialog positive"));
            var finish = app.Body("sjapi.iwms.pda.zdsj.finishbill");
            // Finish carries the bill, warehouse WH01 and hzid HZ01, and the list screen comes
            // back afterwards.
            Assert.Equal(("SJ0001", "WH01", "HZ01"), ((string)finish["billid"], (string)finish["ckid"], (string)finish["hzid"]));
            Assert.IsType<ZDSJActivity>(app.Current);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void GuidedPutAwayRefusesAnEmptyScanAndPutsNothingWhenTheOtherLocationIsNotConfirmed()
        {
            using var app = new AppSession();
            // A030001 opens the same ZDSJ screens from another tile.
            app.Open("ZDSJActivity", "A030001", "指导上架");
            app.Run("item lv_goodshelves 0");

            Assert.Contains("dialog: [消息] 扫描的商品条码不能为空", app.Enter("myet_zdsj_item_sku", ""));
            app.Enter("myet_zdsj_item_sku", "SKU0001");
            app.Enter("myet_zdsj_item_ckkw", "A-01-09");
            // Declining the other-location prompt must send neither the change nor the put.
            app.Run("dialog negative");
            Assert.False(Called(app, "zdsj.changesugloc") || Called(app, "zdsj.scankwbyskubox"));
        }

        [Fact]
        public void OffShelfPackingTakesTheSuggestionIntoACaseThenDifferencesCaseDetailSuspendAndFinish()
        {
            using var app = new AppSession();
            app.Open("SHTHXJZXListActivity", "A010118", "收货退货下架装箱");
            // Row 0 asks a question first. After the positive answer the suggestion request has
            // orderBy true; the next test answers negative and still reaches the item screen.
            app.Run("item lv_shouhuo_xjzxlist 0", "dialog positive");

            Assert.IsType<SHTHXJZXItemActivity>(app.Current);
            Assert.Equal("XJ0001", (string)app.Body("sjapi.iwms.pda.shthxjzx.pickbill")["billId"]);
            Assert.True((bool)app.Body("sjapi.iwms.pda.shthxjzx.getsuginfo")["orderBy"]);
            Assert.Equal(("A-01-01", "SKU0001", "0/1"), (app.Text("tv_xjzx_item_nextloc"), app.Text("tv_xjzx_item_sugsku"), app.Text("tv_xjzx_item_totalqty")));
            // suspending the suggestion asks for the next one
            app.Menu("btn_xjzx_item_guaqi");
            // Suspending confirms first and then sends type "1" with the suggested SKU and
            // location.
            app.Run("dialog positive");
            var skip = app.Body("sjapi.iwms.pda.shthxjzx.suginfoguaqi");
            Assert.Equal(("1", "SKU0001", "A-01-01"), ((string)skip["type"], (string)skip["sugSku"], (string)skip["sugLoc"]));

            // Location, then case, then SKU. The last scan brings the count to 1/1, and the app
            // offers to finish the bill; the negative answer keeps the bill open.
            app.Enter("myet_xjzx_item_loc", "A-01-01");
            app.Enter("myet_xjzx_item_casecode", "XM0001");
            Assert.Contains("dialog: [提示] 建议已全部下架，是否完成本单？", app.Enter("myet_xjzx_item_sku", "SKU0001"));
            var scan = app.Body("sjapi.iwms.pda.shthxjzx.scankwbyskubox");
            Assert.Equal(("XJ0001", "XJL0001", "A-01-01", "XM0001", "SKU0001", 1), ((string)scan["billId"], (string)scan["locBillId"], (string)scan["xjLoc"], (string)scan["caseCode"], (string)scan["Sku"], (int)scan["qty"]));
            Assert.Equal("1/1", app.Text("tv_xjzx_item_totalqty"));
            app.Run("dialog negative");

            // Differences and case detail both use getdiffsku.list, with type diff or zx; the case
            // detail shows XM0001 in row 0.
            app.Menu("btn_xjzx_item_differences");
            Assert.IsType<SHTHXJZXDiffActivity>(app.Current);
            Assert.Equal("diff", (string)app.Body("sjapi.iwms.pda.shthxjzx.getdiffsku.list")["type"]);
            app.Run("back");
            app.Menu("btn_xjzx_item_zxdetail");
            Assert.Equal(("zx", "XM0001"), ((string)app.Body("sjapi.iwms.pda.shthxjzx.getdiffsku.list")["type"], app.Text("shouhuo_xjzx_zxdetail_casecode:0")));
            app.Run("back");
            app.Menu("btn_xjzx_item_finishbillid");
            Assert.Contains("toast: 单据XJ0001已完成", app.Run("dialog positive"));
            // Finish sends the location bill XJL0001 and the original bill RT-0001, and the list
            // screen comes back.
            Assert.Equal(("XJL0001", "RT-0001"), ((string)app.Body("sjapi.iwms.pda.shthxjzx.finishbill")["locBillId"], (string)app.Body("sjapi.iwms.pda.shthxjzx.finishbill")["origBillId"]));
            Assert.IsType<SHTHXJZXListActivity>(app.Current);
            Assert.Empty(app.Host.Errors);

            // a bill handed on by the task centre carries its original bill as well
            app.Run("start SHTHXJZXListActivity DirId=A010118 DirName=收货退货下架装箱 FromTaskCenter:bool=true OrigBillId=XJ0001", "dialog positive");
            Assert.Equal("RT-0001", ((SHTHXJZXItemActivity)app.Current).origBillId);
        }

        [Fact]
        public void OffShelfPackingRefusesAnotherLocationThanSuggestedAndASkuBeforeLocationAndCase()
        {
            using var app = new AppSession();
            app.Open("SHTHXJZXListActivity", "A010118", "收货退货下架装箱");
            app.Run("item lv_shouhuo_xjzxlist 0", "dialog negative");

            // A location other than A-01-01 is refused outright, with no offer to change the
            // suggestion as the guided put-away makes.
            Assert.Contains("dialog: [消息] 扫描库位A-01-09不是建议库位A-01-01", app.Enter("myet_xjzx_item_loc", "A-01-09"));
            // A SKU is refused until both the location and the case have been scanned, so
            // scankwbyskubox is never sent.
            Assert.Contains("dialog: [消息] 请先扫描库位和箱码", app.Enter("myet_xjzx_item_sku", "SKU0001"));
            Assert.False(Called(app, "shthxjzx.scankwbyskubox"));
        }

        [Fact]
        public void LoosePalletPutAwayShowsThePalletTheSuggestedLocationAndTheDifferences()
        {
            using var app = new AppSession();
            app.Open("ZXZTSJSanListActivity", "A010116", "整托上架散件");
            // The list shows pallet TP0001 on loading, and row 0 opens its scan screen with bill
            // ZT0001, pallet TP0001 and 5 suggested.
            Assert.Equal("TP0001", app.Text("shouhuo_zxztsj_detail_tpcode:0"));
            app.Run("item lv_zxztsjsanlist_list 0");

            Assert.IsType<ZXZTSJSanScanActivity>(app.Current);
            Assert.Equal(("ZT0001", "TP0001", "5"), (app.Text("labSugBillId"), app.Text("labtpcode"), app.Text("labSugQty")));
            // A SKU not on the pallet is refused by a toast. A listed SKU is looked up with
            // LocBillId ZTL0001 and gets location A-01-01.
            Assert.Contains("toast: 托盘TP0001内不包含条码SKU9999", app.Enter("txtSku", "SKU9999"));
            app.Enter("txtSku", "SKU0001");
            Assert.Equal("ZTL0001", (string)app.Body("sjapi.iwms.pda.shouhuo.zxztsj.searchskuinfo")["LocBillId"]);
            Assert.Equal("A-01-01", app.Text("labSugCkkw"));

            app.Menu("btnDiff");
            Assert.IsType<ZXZTSJSanScanDiffActivity>(app.Current);
            // The diff request sends both bill ids and the user; the screen lists two rows, the
            // first SKU0001 at 0/3.
            var diff = app.Body("sjapi.iwms.pda.shouhuo.zxztsj.difflist");
            Assert.Equal(("ZT0001", "ZTL0001", "U01"), ((string)diff["SugBillId"], (string)diff["LocBillId"], (string)diff["userId"]));
            Assert.Equal(2, app.Rows("lv_zxztsj_sanscan_diff"));
            Assert.Equal(("SKU0001", "0/3"), (app.Text("shouhuo_ykckfh_diff_sku:0"), app.Text("shouhuo_ykckfh_diff_qtyinfo:0")));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void PutAwayBySuggestionShowsTheBoxsSuggestionAndRefusesAnEmptyBox()
        {
            using var app = new AppSession();
            app.Open("SHSJBySugItemActivity", "A030044", "补货上架");
            // The title shown is the DirName passed in, 补货上架.
            Assert.Equal("补货上架", app.Text("tv_item_activity_layout_title"));

            // An empty box is refused with a toast, not a dialog. A box scan sends box, warehouse
            // and user, and fills the suggested location, the SKU and both bill ids.
            Assert.Contains("toast: 箱码不能为空.", app.Enter("myet_shsjbysug_xm", ""));
            app.Enter("myet_shsjbysug_xm", "XM0001");
            var box = app.Body("sjapi.iwms.pda.djsh.shsjbysug.scanbox");
            Assert.Equal(("XM0001", "WH01", "U01"), ((string)box["box"], (string)box["ckid"], (string)box["userid"]));
            Assert.Equal(("A-01-01", "SKU0001", "SJ0001", "SJL-SJ0001"), (app.Text("tv_shsjbysug_scan_sugkw"), app.Text("tv_shsjbysug_scan_sku"), app.Text("tv_shsjbysug_scan_sugBillId"), app.Text("tv_shsjbysug_scan_LocBillId")));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void WholePalletPutAwayReservesLocationsForThePalletAndPutsItAway()
        {
            using var app = new AppSession();
            app.Open("ZTSJActivity", "A010114", "整托上架");
            // Opening loads the area list, and Done on an empty list is refused with a dialog.
            Assert.True(Called(app, "uc.getkq.list"));
            Assert.Contains("dialog: [消息] 上架数据为空，不能上架!", app.Menu("btn_Done") + app.Run("dialog positive"));

            app.Enter("txtTPId", "TP0001");
            // The pallet scan sends the pallet with area KQ01 as an array in whAreaId; row 0 shows
            // SKU0001 at A-01-01.
            var reserve = app.Body("sjapi.iwms.pda.ztsj.yuyuekuwei.list");
            Assert.Equal(("TP0001", "KQ01"), ((string)reserve["tpId"], (string)reserve["whAreaId"][0]));
            Assert.Equal(("SKU0001", "A-01-01"), (app.Text("shouhuo_ztsj_yuyue_sku:0"), app.Text("shouhuo_ztsj_yuyue_loc:0")));
            app.Menu("btn_Done");
            app.Run("dialog positive");
            // After confirmation, Done sends each row in sjList with SKU and JYKW, and the list is
            // emptied afterwards.
            var put = app.Body("sjapi.iwms.pda.ztsj.doztsj");
            Assert.Equal(("TP0001", "SKU0001", "A-01-01"), ((string)put["tpId"], (string)put["sjList"][0]["SKU"], (string)put["sjList"][0]["JYKW"]));
            Assert.Equal(0, app.Rows("lv_ztsj_list"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void SplitPalletPutAwayShowsTheCasesSuggestionAndRefusesAnEmptyCase()
        {
            using var app = new AppSession();
            app.Open("ZTSJActivity2", "A010115", "整托上架(拆零)");

            // This variant scans a case, not a pallet; an empty case is refused, and a scan of
            // XM0001 shows its SKU, location and tracking id.
            Assert.Contains("dialog: [消息] 箱码不能为空", app.Enter("txtCasecode", ""));
            app.Enter("txtCasecode", "XM0001");
            Assert.Equal("XM0001", (string)app.Body("sjapi.iwms.pda.ztsj.tpOnToLoc")["casecode"]);
            Assert.Equal(("SKU0001", "A-01-02", "TR-XM0001"), (app.Text("tv_shouhuo_ztsj_sku"), app.Text("tv_shouhuo_ztsj_loc"), app.Text("tv_shouhuo_ztsj_tracId")));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void PutAwayReservationComputesTheSuggestionAndCreatesTheSuggestionBill()
        {
            using var app = new AppSession();
            app.Open("TBSHRKYuYueActivity", "A010119", "收货上架预约");

            // Confirming before any calculation is refused with 请先生成建议明细.
            Assert.Contains("dialog: [消息] 请先生成建议明细", app.Run("click btn_tbshrk_yuyue_ok"));
            app.Run("dialog positive", "click btn_tbshrk_yuyue_calc");
            // Calculation sends plan SJCL01, area KQ01 and warehouse WH01, and lists SKU0001 at
            // A-01-01.
            var calc = app.Body("sjapi.iwms.pda.tbshrk.calcsuggest.list");
            Assert.Equal(("SJCL01", "KQ01", "WH01"), ((string)calc["sjcl"], (string)calc["kq"], (string)calc["ckid"]));
            Assert.Equal(("SKU0001", "A-01-01"), (app.Text("tbshrkyuyue_tv_sku:0"), app.Text("tbshrkyuyue_tv_sugloc:0")));
            Assert.Contains("dialog: [提示] 生成上架建议单SJ0002成功,点击确认关闭本页面.", app.Run("click btn_tbshrk_yuyue_ok"));
            // Confirming creates bill SJ0002 from the suggested rows, and the final positive
            // answer closes the screen.
            Assert.Equal("A-01-01", (string)app.Body("sjapi.iwms.pda.tbshrk.docreateontolocsuggest")["sugList"][0]["sugLoc"]);
            Assert.Contains("finish: TBSHRKYuYueActivity", app.Run("dialog positive"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void ReturnReceivingDifferencesZuPanAndTheEmptyPalletScreensOpenFromTheMenu()
        {
            using var app = new AppSession();
            app.Open("B2BTHRKDiffActivity", "A010120", "B2B退货入库差异");
            // The return-receiving diff loads by user: two rows, 3 scanned.
            Assert.Equal("U01", (string)app.Body("sjapi.iwms.pda.b2bthrk.showdiffinfo.list")["userid"]);
            Assert.Equal((2, "3"), (app.Rows("layout_b2bthrk_diff_list"), app.Text("tv_b2bthrk_diff_qtyScan")));

            app.Run("back", "start ZuPanActivity DirId=A010121 DirName=组盘");
            // ZuPan scans through the b2cjy field and method: one SKU scan sends qty 1 and shows
            // 1/0.
            app.Enter("myet_chuku_b2cjy_item_scansku", "SKU0001");
            Assert.Equal(("SKU0001", 1), ((string)app.Body("b2capi.iwms.pda.b2cjy.doscansku")["sku"], (int)app.Body("b2capi.iwms.pda.b2cjy.doscansku")["qty"]));
            Assert.Equal("1/0", app.Text("tv_chuku_b2cjy_item_sugqty"));

            app.Run("back", "start YWSJActivity DirId=A010122 DirName=移位上架");
            // YWSJ and JiePan are only checked to open as the current screen without any host
            // error.
            Assert.IsType<YWSJActivity>(app.Current);
            app.Run("back", "start JiePanActivity DirId=A010123 DirName=解盘");
            Assert.IsType<JiePanActivity>(app.Current);
            Assert.Empty(app.Host.Errors);
        }
    }
}
