/*
 * Exercises three query screens of the statistics menu by opening each with its menu id and title,
 * typing or scanning a code, and pressing Enter. Each success test checks the request body the
 * stub server records and the rows the list shows. Each refusal test swaps one method's reply for
 * a failure whose {{req.…}} placeholder echoes the request. It also checks that an empty field is
 * refused locally with no server call.
 */
using System.Linq;
using Android.Widget;
using Newtonsoft.Json.Linq;
using WMS.APP.And;
using Xunit;

namespace WMS.APP.Tests
{
    // The query functions of the 统计 menu: Q1 库存批次查询 (StockBacthSearchActivity), Q3 订单查询 (OrderQueryActivity),
    // Q4 商品关联库位查询 (SkuCkkwQueryActivity). Each: scan or type a code, press Enter, see what the server found.
    [Collection("device")]
    public class QueryTests
    {
        [Fact]
        public void OrderQueryShowsTheOrdersStateAndLinesForATypedOrScannedBill()
        {
            using var app = new AppSession();
            app.Open("OrderQueryActivity", "A040102", "订单查询");
            Assert.Equal("订单查询", app.Text("tv_activity_layout_title"));

            app.Run("type myEt_danhao SO0001", "key myEt_danhao enter");

            var body = app.Body("sjapi.iwms.pda.ddcx.getsku.list");
            // Unlike the stock queries, this body's bill key is camel-cased as billId.
            Assert.Equal(("WH01", "HZ01", "U01", "SO0001"), ((string)body["ckid"], (string)body["hzid"], (string)body["userid"], (string)body["billId"]));
            // Each header text carries its label prefix along with the value.
            Assert.Equal("订单状态：已验货", app.Text("tv_ddcx_billStatus"));
            Assert.Equal("验货人：U01", app.Text("tv_ddcx_checkEmp"));
            Assert.Equal("收货人：张三", app.Text("tv_ddcx_receiver"));
            Assert.Equal(2, app.Rows("lv_ddcx_list"));
            Assert.Equal(("SKU0001", "2", "A-01-01"), (app.Text("ddcx_tv_sku:0"), app.Text("ddcx_tv_qty:0"), app.Text("ddcx_tv_kw:0")));
            Assert.Equal(("SKU0002", "1", "A-01-02"), (app.Text("ddcx_tv_sku:1"), app.Text("ddcx_tv_qty:1"), app.Text("ddcx_tv_kw:1")));

            // the phone camera fills the field; Enter queries it
            app.Run("scan SO0002", "click iv_openPhoneScan", "key myEt_danhao enter");
            // A second Enter sends a new query whose body carries the scanned bill.
            Assert.Equal("SO0002", (string)app.Body("sjapi.iwms.pda.ddcx.getsku.list")["billId"]);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void OrderQueryRefusesAnEmptyBillAndReportsOneTheServerDoesNotKnow()
        {
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.ddcx.getsku.list", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"订单{{req.billId}}不存在\"}"));
            app.Open("OrderQueryActivity", "A040102", "订单查询");

            // Enter on an empty field is refused by a toast before any request.
            string output = app.Run("key myEt_danhao enter");
            Assert.Contains("toast: 请扫描单号", output);
            Assert.DoesNotContain(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.ddcx.getsku.list");

            output = app.Run("type myEt_danhao SO9999", "key myEt_danhao enter");
            // The order screen shows its own fixed message, not the server's text, which would
            // name SO9999.
            Assert.Contains("dialog: [消息] 获取单据失败!", output);
            Assert.Equal(0, app.Rows("lv_ddcx_list"));
        }

        [Fact]
        public void SkuLocationQueryListsTheLocationsOfTheScannedSku()
        {
            using var app = new AppSession();
            app.Open("SkuCkkwQueryActivity", "A040104", "商品关联库位查询");

            app.Run("type myEt_danhao SKU0001", "key myEt_danhao enter");

            // One key, skuorcasecode, carries either an item barcode or a case code, matching the
            // empty-field toast.
            Assert.Equal("SKU0001", (string)app.Body("sjapi.iwms.pda.spkwcx.getskukw.list")["skuorcasecode"]);
            Assert.Equal(2, app.Rows("lv_spkwcx_list"));
            Assert.Equal(("SKU0001", "A-01-01", "一号仓", "一号货主"), (app.Text("spkwcx_tv_sku:0"), app.Text("spkwcx_tv_ckkw:0"), app.Text("spkwcx_tv_warehouse:0"), app.Text("spkwcx_tv_consignor:0")));
            // The second row belongs to case C0001, whose location differs from the first row's.
            Assert.Equal(("B-02-03", "C0001"), (app.Text("spkwcx_tv_ckkw:1"), app.Text("spkwcx_tv_casecode:1")));
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void SkuLocationQueryRefusesAnEmptyScanAndShowsTheServersRefusal()
        {
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.spkwcx.getskukw.list", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"条码{{req.skuorcasecode}}不存在\"}"));
            app.Open("SkuCkkwQueryActivity", "A040104", "商品关联库位查询");

            string output = app.Run("key myEt_danhao enter");
            Assert.Contains("toast: 请扫描箱码/条码", output);
            Assert.DoesNotContain(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.spkwcx.getskukw.list");

            output = app.Run("type myEt_danhao NOSUCHSKU", "key myEt_danhao enter");
            // Unlike the order query, this screen shows the server's message in the dialog as
            // sent.
            Assert.Contains("dialog: [消息] 条码NOSUCHSKU不存在", output);
            Assert.Equal(0, app.Rows("lv_spkwcx_list"));
        }

        [Fact]
        public void BatchStockQueryShowsTheTotalsAndEachBatchAndQueriesAgainWhenPulled()
        {
            using var app = new AppSession();
            app.Open("StockBacthSearchActivity", "A040101", "库存批次查询");
            // This screen's title sits in a differently named view from the other query screens.
            Assert.Equal("库存批次查询", app.Text("tv_item_activity_layout_title"));

            app.Run("type txt_stockbatchsearch_sku SKU0001", "key txt_stockbatchsearch_sku enter");

            var body = app.Body("sjapi.iwms.pda.kwcx.getaccstockbatchbysku.list");
            // fuzzyQuery is false while its box is unticked.
            Assert.Equal(("WH01", "HZ01", "U01", "SKU0001", false), ((string)body["ckid"], (string)body["hzid"], (string)body["userid"], (string)body["sku"], (bool)body["fuzzyQuery"]));
            Assert.Equal(("15", "12"), (app.Text("txt_stockbatchsearch_confirmQty"), app.Text("txt_stockbatchsearch_QtyValidTotal")));
            Assert.Equal(2, app.Rows("lv_stockbatchsearch"));
            Assert.Equal(("[A-01-01]A区01排01位", "批次:B20240501", "库存数:10", "可用数:8"),
                (app.Text("tv_stockbatchsearch_location:0"), app.Text("tv_stockbatchsearch_batchcode:0"), app.Text("tv_stockbatchsearch_stocknum:0"), app.Text("tv_stockbatchsearch_availablenum:0")));
            Assert.Equal("批次:B20240503", app.Text("tv_stockbatchsearch_batchcode:1"));

            // pull to refresh: the same code is queried again, now fuzzily as the box is ticked
            app.Run("check cb_stockbatch_search_fuzzyQuery", "swipe rl_stockbatchsearch down");
            // The pull re-sends the code still in the field, making two calls in all.
            Assert.Equal(2, app.Server.Calls.Count(c => c.Method == "sjapi.iwms.pda.kwcx.getaccstockbatchbysku.list"));
            // Body reads the latest call, so this is the pulled query with the box now ticked.
            Assert.True((bool)app.Body("sjapi.iwms.pda.kwcx.getaccstockbatchbysku.list")["fuzzyQuery"]);
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void BatchStockQueryRefusesAnEmptyScanAndClearsTheTotalsWhenTheServerRefuses()
        {
            using var app = new AppSession(ServerData.With("sjapi.iwms.pda.kwcx.getaccstockbatchbysku.list", "{\"flag\":\"failure\",\"code\":\"1\",\"message\":\"条码{{req.sku}}不存在\"}"));
            app.Open("StockBacthSearchActivity", "A040101", "库存批次查询");

            string output = app.Run("key txt_stockbatchsearch_sku enter");
            Assert.Contains("toast: 请扫描条码", output);
            Assert.DoesNotContain(app.Server.Calls, c => c.Method == "sjapi.iwms.pda.kwcx.getaccstockbatchbysku.list");

            output = app.Run("type txt_stockbatchsearch_sku NOSUCHSKU", "key txt_stockbatchsearch_sku enter");
            // The server's text is shown after the "查询失败:" prefix.
            Assert.Contains("toast: 查询失败:条码NOSUCHSKU不存在", output);
            // A refused query resets both totals to 0 and leaves the list empty.
            Assert.Equal(("0", "0"), (app.Text("txt_stockbatchsearch_confirmQty"), app.Text("txt_stockbatchsearch_QtyValidTotal")));
            Assert.Equal(0, app.Rows("lv_stockbatchsearch"));
        }
    }
}
