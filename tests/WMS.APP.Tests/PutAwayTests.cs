using System.Linq;
using System.Threading;
using Android.Widget;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // Put-away (issue 9): R11 THSJ, R14 ZTSJ/ZTSJ2, R15 ZXZTSJ, R16 SHSJ by suggestion, R17 ZDSJ, R18 SHTHXJZX,
    // R19 TBSHRK reservation, R21 B2BTHRK diff, R27 ZuPan/YWSJ/JiePan; each opened as its menu tile opens it.
    [Collection("device")]
    public class PutAwayTests
    {
        const string Fail = "{{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"{0}\"}}";

        static string Text(AppSession app, string id) => ((TextView)app.Host.FindView(id)).Text;

        static int Rows(AppSession app, string listId) => ((ListView)app.Host.FindView(listId)).Adapter?.Count ?? 0;

        static JObject Body(AppSession app, string method) => JObject.Parse(app.Server.Calls.Last(c => c.Method == method).Body);

        static bool Called(AppSession app, string method) => app.Server.Calls.Any(c => c.Method == "sjapi.iwms.pda." + method);

        // the item screens refuse a second Enter within 100 ms of real time (BaseItemActivity.CheckReEnter)
        static string Enter(AppSession app, string id, string text)
        {
            Thread.Sleep(120);
            return app.Run("type " + id + " " + text, "key " + id + " enter");
        }

        static string Menu(AppSession app, string button) => app.Run("click iv_item_PopOperation", "click " + button);

        [Fact]
        public void ReturnPutAwayFindsTheSuggestedLocationPutsTheSkuThereShowsTheDifferencesAndFinishes()
        {
            using var app = new AppSession();
            app.Open("THSJActivity", "A010113", "退货上架");
            app.Run("item lv_thsj_list 0");

            Assert.IsType<THSJItemActivity>(app.Current);
            Assert.Equal(("TH0001", "ST-TH0001", "SH-01"), (Text(app, "tv_thsj_item_billid"), Text(app, "tv_thsj_item_stockbillid"), Text(app, "tv_thsj_item_receiveckkw")));
            Enter(app, "myet_thsj_item_sku", "SKU0001");
            var search = Body(app, "sjapi.iwms.pda.thsj.scanskuforsearchinfo");
            Assert.Equal(("ST-TH0001", "SKU0001", "WH01"), ((string)search["locbillid"], (string)search["sku"], (string)search["ckid"]));
            Assert.Equal(("A-01-01", "3"), (Text(app, "tv_thsj_item_sugckkw"), Text(app, "tv_thsj_item_qtyplan")));

            app.Run("click btn_addnum");
            Enter(app, "myet_thsj_item_ckkw", "A-01-01");
            var scan = Body(app, "sjapi.iwms.pda.thsj.doscanbyskubox");
            Assert.Equal((2, "SH-01", "A-01-01", "A-01-01", "SKU0001", "ST-TH0001"), ((int)scan["scanqty"], (string)scan["receiveCkkw"], (string)scan["ckkw"], (string)scan["sugCkkw"], (string)scan["inputSku"], (string)scan["locbillid"]));
            Assert.Equal(("2", "SKU0001", ""), (Text(app, "tv_thsj_item_qtyscantotal"), Text(app, "tv_thsj_item_lastsku"), Text(app, "tv_thsj_item_sugckkw")));

            Menu(app, "btn_thsj_item_differences");
            Assert.Equal("TH0001", (string)Body(app, "sjapi.iwms.pda.thsj.showdiffinfo.list")["billid"]);
            Assert.Equal(("3", "2", "1"), (Text(app, "tv_thsj_item_diff_qtyplan"), Text(app, "tv_thsj_item_diff_qtyin"), Text(app, "tv_thsj_item_diff_qtydiff")));
            Assert.Equal(("SKU0001", "2/1"), (Text(app, "shouhuo_thsj_diff_sku:0"), Text(app, "shouhuo_thsj_diff_qtyinfo:0")));

            Menu(app, "btn_thsj_item_finishbillid");
            string output = app.Run("dialog positive");
            Assert.Equal("ST-TH0001", (string)Body(app, "sjapi.iwms.pda.thsj.finishbillid")["stockbillid"]);
            Assert.Contains("toast: 单据ST-TH0001已完成", output);
            Assert.IsType<THSJActivity>(app.Current);
            Assert.Equal(2, app.Server.Calls.Count(c => c.Method == "sjapi.iwms.pda.thsj.getnotbatchoutbill.list"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void ReturnPutAwayRefusesAnEmptyScanALocationBeforeTheSkuAndAnSkuTheServerDoesNotKnow()
        {
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.thsj.scanskuforsearchinfo", string.Format(Fail, "商品{{req.sku}}不在退货单中")));
            app.Open("THSJActivity", "A010113", "退货上架");
            app.Run("item lv_thsj_list 0");

            Assert.Contains("dialog: [消息] 扫描的商品条码不能为空", Enter(app, "myet_thsj_item_sku", ""));
            Assert.False(Called(app, "thsj.scanskuforsearchinfo"));
            Assert.Contains("dialog: [消息] 商品SKU9999不在退货单中", Enter(app, "myet_thsj_item_sku", "SKU9999"));
            Assert.Contains("dialog: [消息] 请先扫描商品条码", Enter(app, "myet_thsj_item_ckkw", "A-01-01"));
            Assert.False(Called(app, "thsj.doscanbyskubox"));
        }

        [Fact]
        public void GuidedPutAwayBySkuOntoAnotherLocationAndByBoxThenDifferencesAndFinish()
        {
            using var app = new AppSession();
            app.Open("ZDSJActivity", "A010109", "收货上架");
            app.Run("item lv_goodshelves 0");

            Assert.IsType<ZDSJItemActivity>(app.Current);
            Assert.Equal(("SJ0001", "U01"), ((string)Body(app, "sjapi.iwms.pda.zdsj.selectsuggestbill")["sugbillid"], (string)Body(app, "sjapi.iwms.pda.zdsj.selectsuggestbill")["userid"]));
            Enter(app, "myet_zdsj_item_sku", "SKU0001");
            Assert.Equal("SJL-SJ0001", (string)Body(app, "sjapi.iwms.pda.zdsj.scanskuforsearch")["locbillid"]);
            Assert.Equal(("A-01-01", "3"), (Text(app, "tv_zdsj_item_sugckkw"), Text(app, "tv_zdsj_item_qtyplan")));

            // another location than suggested: confirmed, the suggestion is changed first
            Assert.Contains("dialog: [提示] 扫描库位A-01-03不是建议库位A-01-01，是否更换建议库位？", Enter(app, "myet_zdsj_item_ckkw", "A-01-03"));
            app.Run("dialog positive");
            var change = Body(app, "sjapi.iwms.pda.zdsj.changesugloc");
            Assert.Equal(("SJ0001", "A-01-03", "SKU0001", "A-01-01"), ((string)change["sugBillId"], (string)change["ckkw"], (string)change["sku"], (string)change["sugLoc"]));
            var put = Body(app, "sjapi.iwms.pda.zdsj.scankwbyskubox");
            Assert.Equal(("A-01-03", "sku", "SKU0001", "SJ0001", 1), ((string)put["ckkw"], (string)put["inputType"], (string)put["inputSku"], (string)put["sugbillid"], (int)put["scanqty"]));
            Assert.Equal(("1", "SKU0001"), (Text(app, "tv_zdsj_item_qtyscantotal"), Text(app, "tv_zdsj_item_lastsku")));

            app.Run("check rb_zdsj_item_scanbox");
            Enter(app, "myet_zdsj_item_sku", "XM0001");
            Assert.Equal(("box", "XM0001"), ((string)Body(app, "sjapi.iwms.pda.zdsj.scanboxskuforinfo")["inputType"], (string)Body(app, "sjapi.iwms.pda.zdsj.scanboxskuforinfo")["sku"]));
            Enter(app, "myet_zdsj_item_ckkw", "A-01-02");
            put = Body(app, "sjapi.iwms.pda.zdsj.scankwbyskubox");
            Assert.Equal(("A-01-02", "box", "XM0001", "SKU0002"), ((string)put["ckkw"], (string)put["inputType"], (string)put["inputValue"], (string)put["inputSku"]));

            Menu(app, "btn_zdsj_item_differences");
            Assert.IsType<ZDSJDiffActivity>(app.Current);
            Assert.Equal(("5", "3", "2"), (Text(app, "layout_kunei_zdsj_diff_qtyplantotal"), Text(app, "layout_kunei_zdsj_diff_qtyintotal"), Text(app, "layout_kunei_zdsj_diff_qtydifftotal")));
            app.Run("back");
            Menu(app, "btn_zdsj_item_finishbillid");
            Assert.Contains("toast: 单据SJ0001已完成", app.Run("dialog positive"));
            var finish = Body(app, "sjapi.iwms.pda.zdsj.finishbill");
            Assert.Equal(("SJ0001", "WH01", "HZ01"), ((string)finish["billid"], (string)finish["ckid"], (string)finish["hzid"]));
            Assert.IsType<ZDSJActivity>(app.Current);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void GuidedPutAwayRefusesAnEmptyScanAndPutsNothingWhenTheOtherLocationIsNotConfirmed()
        {
            using var app = new AppSession();
            app.Open("ZDSJActivity", "A030001", "指导上架");
            app.Run("item lv_goodshelves 0");

            Assert.Contains("dialog: [消息] 扫描的商品条码不能为空", Enter(app, "myet_zdsj_item_sku", ""));
            Enter(app, "myet_zdsj_item_sku", "SKU0001");
            Enter(app, "myet_zdsj_item_ckkw", "A-01-09");
            app.Run("dialog negative");
            Assert.False(Called(app, "zdsj.changesugloc") || Called(app, "zdsj.scankwbyskubox"));
        }

        [Fact]
        public void OffShelfPackingTakesTheSuggestionIntoACaseThenDifferencesCaseDetailSuspendAndFinish()
        {
            using var app = new AppSession();
            app.Open("SHTHXJZXListActivity", "A010118", "收货退货下架装箱");
            app.Run("item lv_shouhuo_xjzxlist 0", "dialog positive");

            Assert.IsType<SHTHXJZXItemActivity>(app.Current);
            Assert.Equal("XJ0001", (string)Body(app, "sjapi.iwms.pda.shthxjzx.pickbill")["billId"]);
            Assert.True((bool)Body(app, "sjapi.iwms.pda.shthxjzx.getsuginfo")["orderBy"]);
            Assert.Equal(("A-01-01", "SKU0001", "0/1"), (Text(app, "tv_xjzx_item_nextloc"), Text(app, "tv_xjzx_item_sugsku"), Text(app, "tv_xjzx_item_totalqty")));
            // suspending the suggestion asks for the next one
            Menu(app, "btn_xjzx_item_guaqi");
            app.Run("dialog positive");
            var skip = Body(app, "sjapi.iwms.pda.shthxjzx.suginfoguaqi");
            Assert.Equal(("1", "SKU0001", "A-01-01"), ((string)skip["type"], (string)skip["sugSku"], (string)skip["sugLoc"]));

            Enter(app, "myet_xjzx_item_loc", "A-01-01");
            Enter(app, "myet_xjzx_item_casecode", "XM0001");
            Assert.Contains("dialog: [提示] 建议已全部下架，是否完成本单？", Enter(app, "myet_xjzx_item_sku", "SKU0001"));
            var scan = Body(app, "sjapi.iwms.pda.shthxjzx.scankwbyskubox");
            Assert.Equal(("XJ0001", "XJL0001", "A-01-01", "XM0001", "SKU0001", 1), ((string)scan["billId"], (string)scan["locBillId"], (string)scan["xjLoc"], (string)scan["caseCode"], (string)scan["Sku"], (int)scan["qty"]));
            Assert.Equal("1/1", Text(app, "tv_xjzx_item_totalqty"));
            app.Run("dialog negative");

            Menu(app, "btn_xjzx_item_differences");
            Assert.IsType<SHTHXJZXDiffActivity>(app.Current);
            Assert.Equal("diff", (string)Body(app, "sjapi.iwms.pda.shthxjzx.getdiffsku.list")["type"]);
            app.Run("back");
            Menu(app, "btn_xjzx_item_zxdetail");
            Assert.Equal(("zx", "XM0001"), ((string)Body(app, "sjapi.iwms.pda.shthxjzx.getdiffsku.list")["type"], Text(app, "shouhuo_xjzx_zxdetail_casecode:0")));
            app.Run("back");
            Menu(app, "btn_xjzx_item_finishbillid");
            Assert.Contains("toast: 单据XJ0001已完成", app.Run("dialog positive"));
            Assert.Equal(("XJL0001", "RT-0001"), ((string)Body(app, "sjapi.iwms.pda.shthxjzx.finishbill")["locBillId"], (string)Body(app, "sjapi.iwms.pda.shthxjzx.finishbill")["origBillId"]));
            Assert.IsType<SHTHXJZXListActivity>(app.Current);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void OffShelfPackingRefusesAnotherLocationThanSuggestedAndASkuBeforeLocationAndCase()
        {
            using var app = new AppSession();
            app.Open("SHTHXJZXListActivity", "A010118", "收货退货下架装箱");
            app.Run("item lv_shouhuo_xjzxlist 0", "dialog negative");

            Assert.Contains("dialog: [消息] 扫描库位A-01-09不是建议库位A-01-01", Enter(app, "myet_xjzx_item_loc", "A-01-09"));
            Assert.Contains("dialog: [消息] 请先扫描库位和箱码", Enter(app, "myet_xjzx_item_sku", "SKU0001"));
            Assert.False(Called(app, "shthxjzx.scankwbyskubox"));
        }

        [Fact]
        public void LoosePalletPutAwayShowsThePalletTheSuggestedLocationAndTheDifferences()
        {
            using var app = new AppSession();
            app.Open("ZXZTSJSanListActivity", "A010116", "整托上架散件");
            Assert.Equal("TP0001", Text(app, "shouhuo_zxztsj_detail_tpcode:0"));
            app.Run("item lv_zxztsjsanlist_list 0");

            Assert.IsType<ZXZTSJSanScanActivity>(app.Current);
            Assert.Equal(("ZT0001", "TP0001", "5"), (Text(app, "labSugBillId"), Text(app, "labtpcode"), Text(app, "labSugQty")));
            Assert.Contains("toast: 托盘TP0001内不包含条码SKU9999", Enter(app, "txtSku", "SKU9999"));
            Enter(app, "txtSku", "SKU0001");
            Assert.Equal("ZTL0001", (string)Body(app, "sjapi.iwms.pda.shouhuo.zxztsj.searchskuinfo")["LocBillId"]);
            Assert.Equal("A-01-01", Text(app, "labSugCkkw"));

            Menu(app, "btnDiff");
            Assert.IsType<ZXZTSJSanScanDiffActivity>(app.Current);
            var diff = Body(app, "sjapi.iwms.pda.shouhuo.zxztsj.difflist");
            Assert.Equal(("ZT0001", "ZTL0001", "U01"), ((string)diff["SugBillId"], (string)diff["LocBillId"], (string)diff["userId"]));
            Assert.Equal(2, Rows(app, "lv_zxztsj_sanscan_diff"));
            Assert.Equal(("SKU0001", "0/3"), (Text(app, "shouhuo_ykckfh_diff_sku:0"), Text(app, "shouhuo_ykckfh_diff_qtyinfo:0")));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void PutAwayBySuggestionShowsTheBoxsSuggestionAndRefusesAnEmptyBox()
        {
            using var app = new AppSession();
            app.Open("SHSJBySugItemActivity", "A030044", "补货上架");
            Assert.Equal("补货上架", Text(app, "tv_item_activity_layout_title"));

            Assert.Contains("toast: 箱码不能为空.", Enter(app, "myet_shsjbysug_xm", ""));
            Enter(app, "myet_shsjbysug_xm", "XM0001");
            var box = Body(app, "sjapi.iwms.pda.djsh.shsjbysug.scanbox");
            Assert.Equal(("XM0001", "WH01", "U01"), ((string)box["box"], (string)box["ckid"], (string)box["userid"]));
            Assert.Equal(("A-01-01", "SKU0001", "SJ0001", "SJL-SJ0001"), (Text(app, "tv_shsjbysug_scan_sugkw"), Text(app, "tv_shsjbysug_scan_sku"), Text(app, "tv_shsjbysug_scan_sugBillId"), Text(app, "tv_shsjbysug_scan_LocBillId")));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void WholePalletPutAwayReservesLocationsForThePalletAndPutsItAway()
        {
            using var app = new AppSession();
            app.Open("ZTSJActivity", "A010114", "整托上架");
            Assert.True(Called(app, "uc.getkq.list"));
            Assert.Contains("dialog: [消息] 上架数据为空，不能上架!", Menu(app, "btn_Done") + app.Run("dialog positive"));

            Enter(app, "txtTPId", "TP0001");
            var reserve = Body(app, "sjapi.iwms.pda.ztsj.yuyuekuwei.list");
            Assert.Equal(("TP0001", "KQ01"), ((string)reserve["tpId"], (string)reserve["whAreaId"][0]));
            Assert.Equal(("SKU0001", "A-01-01"), (Text(app, "shouhuo_ztsj_yuyue_sku:0"), Text(app, "shouhuo_ztsj_yuyue_loc:0")));
            Menu(app, "btn_Done");
            app.Run("dialog positive");
            var put = Body(app, "sjapi.iwms.pda.ztsj.doztsj");
            Assert.Equal(("TP0001", "SKU0001", "A-01-01"), ((string)put["tpId"], (string)put["sjList"][0]["SKU"], (string)put["sjList"][0]["JYKW"]));
            Assert.Equal(0, Rows(app, "lv_ztsj_list"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void SplitPalletPutAwayShowsTheCasesSuggestionAndRefusesAnEmptyCase()
        {
            using var app = new AppSession();
            app.Open("ZTSJActivity2", "A010115", "整托上架(拆零)");

            Assert.Contains("dialog: [消息] 箱码不能为空", Enter(app, "txtCasecode", ""));
            Enter(app, "txtCasecode", "XM0001");
            Assert.Equal("XM0001", (string)Body(app, "sjapi.iwms.pda.ztsj.tpOnToLoc")["casecode"]);
            Assert.Equal(("SKU0001", "A-01-02", "TR-XM0001"), (Text(app, "tv_shouhuo_ztsj_sku"), Text(app, "tv_shouhuo_ztsj_loc"), Text(app, "tv_shouhuo_ztsj_tracId")));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void PutAwayReservationComputesTheSuggestionAndCreatesTheSuggestionBill()
        {
            using var app = new AppSession();
            app.Open("TBSHRKYuYueActivity", "A010119", "收货上架预约");

            Assert.Contains("dialog: [消息] 请先生成建议明细", app.Run("click btn_tbshrk_yuyue_ok"));
            app.Run("dialog positive", "click btn_tbshrk_yuyue_calc");
            var calc = Body(app, "sjapi.iwms.pda.tbshrk.calcsuggest.list");
            Assert.Equal(("SJCL01", "KQ01", "WH01"), ((string)calc["sjcl"], (string)calc["kq"], (string)calc["ckid"]));
            Assert.Equal(("SKU0001", "A-01-01"), (Text(app, "tbshrkyuyue_tv_sku:0"), Text(app, "tbshrkyuyue_tv_sugloc:0")));
            Assert.Contains("dialog: [提示] 生成上架建议单SJ0002成功,点击确认关闭本页面.", app.Run("click btn_tbshrk_yuyue_ok"));
            Assert.Equal("A-01-01", (string)Body(app, "sjapi.iwms.pda.tbshrk.docreateontolocsuggest")["sugList"][0]["sugLoc"]);
            Assert.Contains("finish: TBSHRKYuYueActivity", app.Run("dialog positive"));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void ReturnReceivingDifferencesZuPanAndTheEmptyPalletScreensOpenFromTheMenu()
        {
            using var app = new AppSession();
            app.Open("B2BTHRKDiffActivity", "A010120", "B2B退货入库差异");
            Assert.Equal("U01", (string)Body(app, "sjapi.iwms.pda.b2bthrk.showdiffinfo.list")["userid"]);
            Assert.Equal((2, "3"), (Rows(app, "layout_b2bthrk_diff_list"), Text(app, "tv_b2bthrk_diff_qtyScan")));

            app.Run("back", "start ZuPanActivity DirId=A010121 DirName=组盘");
            Enter(app, "myet_chuku_b2cjy_item_scansku", "SKU0001");
            Assert.Equal(("SKU0001", 1), ((string)Body(app, "b2capi.iwms.pda.b2cjy.doscansku")["sku"], (int)Body(app, "b2capi.iwms.pda.b2cjy.doscansku")["qty"]));
            Assert.Equal("1/0", Text(app, "tv_chuku_b2cjy_item_sugqty"));

            app.Run("back", "start YWSJActivity DirId=A010122 DirName=移位上架");
            Assert.IsType<YWSJActivity>(app.Current);
            app.Run("back", "start JiePanActivity DirId=A010123 DirName=解盘");
            Assert.IsType<JiePanActivity>(app.Current);
            Assert.Empty(app.Host.Errors);
        }
    }
}
