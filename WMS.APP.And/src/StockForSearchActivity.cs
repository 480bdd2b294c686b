/*
 * Looks up stock by location for a barcode passed in by the caller, shows one row per location
 * plus stock totals, and returns the location the user taps. On create it reads the directory name
 * and barcode from the intent, wires up the pull-to-refresh layout and the list, and runs the
 * lookup once. The Enter key and pull-to-refresh run it again. The lookup checks the barcode,
 * calls the query service on a background task, then updates the list, totals and refresh state on
 * the UI thread. Tapping a row returns Ok with that row's ckkw under "CKKW" and closes the screen.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

using WMS.APP.And.Activitys;
using WMS.APP.BLL;
using WMS.App.ApiClient.Query.KWCX;
using WMS.App.ApiClient.Query.XZCX;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 库存查询
    /// </summary>
    [Activity(Label = "库位查询", Theme = "@style/Transparent")]
    public class StockForSearchActivity : BaseActivity, View.IOnClickListener,IOnPullListener
    {
        private RefreshLayout rl_stocksearch;
        private ListView lv_stocksearch;
        private StockForSearchListViewAdapter adapter;
        private MyEditTextView txtSku;
        private string dirName;
        private string sku;
        private TextView txtQtyTotal;
        private TextView txtQtyValidTotal;
        private TextView txtB2CLockTotal;
        /// <summary>
        /// Holds the outcome of the latest lookup until it is passed to StopRefresh, then goes back
        /// to false so each lookup starts from false.
        /// </summary>
        private bool refreshSuccess = false;
        private MyDialog dialog;

        public override int GetLayoutResId()
        {
            return Resource.Layout.ItemList;
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = Intent;
            // DirName only prefixes the title; Sku prefills the barcode field that the first
            // lookup reads.
            dirName = intent.GetStringExtra("DirName");
            sku = intent.GetStringExtra("Sku");
            InitView();
        }

        private void InitView()
        {
            SetTitle(this, dirName + "-商品库存");
            dialog = new MyDialog(this);
            rl_stocksearch = FindViewById<RefreshLayout>(Resource.Id.rl_stocksearch);
            rl_stocksearch.SetOnPullListener(this);

            lv_stocksearch = FindViewById<ListView>(Resource.Id.lv_stocksearch);
            // The row comes from the adapter built by the last successful response, so the
            // returned location matches the row shown at that position.
            lv_stocksearch.ItemClick += (sender, e) =>
            {
                WMS.App.ApiClient.Query.KWCX.GetAccStockBySkuListInfo info = adapter.list[e.Position];
                Intent _intent = new Intent();
                _intent.PutExtra("CKKW", info.ckkw);
                SetResult(Result.Ok, _intent);
                Finish();
            };

            txtSku = FindViewById<MyEditTextView>(Resource.Id.txtSku);
            txtSku.Content_text = sku;

            txtQtyTotal = FindViewById<TextView>(Resource.Id.txtQtyTotal);
            txtQtyValidTotal = FindViewById<TextView>(Resource.Id.txtQtyValidTotal);
            txtB2CLockTotal = FindViewById<TextView>(Resource.Id.txtB2CLockTotal);
            // Hidden, though each lookup still fills in its text.
            txtB2CLockTotal.Visibility = ViewStates.Gone;
            OnScanSkuForSearchHandler();
        }

        /// <summary>
        /// Enter runs the lookup and is still handed to the base class; any other key goes straight
        /// to the base class.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Enter)
            {
                OnScanSkuForSearchHandler();
                return base.OnKeyUp(keyCode, e);
            }
            else
            {
                return base.OnKeyUp(keyCode, e);
            }
        }

        private void OnScanSkuForSearchHandler()
        {
            string inputText = txtSku.Content_text;
            if (string.IsNullOrEmpty(inputText))
            {
                MessageBox.ShowToastMessage(this, "请扫描条码", ToastLength.Short);
                return;
            }

            // VerifySku may turn the scanned value into a different sku, so the request uses
            // result.Sku while the error shows the value as scanned.
            var result = ArchiveUtil.VerifySku(this, inputText);
            if (!result.IsSucessed)
            {
                MessageBox.ShowToastMessage(this, $"条码{result.OriginalValue}不存在", ToastLength.Short);
                return;
            }
            inputText = result.Sku;

            dialog.ShowDialog();

            // Declared outside the task so the continuation can read them; if the task fails
            // before assigning one, it stays null and the continuation reports a failure.
            KWCXWebClient request = null;
            KWCXGetAccStockBySkuRequest requestEntity = null;
            KWCXGetAccStockBySkuResponse response = null;

            // ContinueWith runs whether or not the task faulted, and every view update inside it
            // is sent back with RunOnUiThread.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
             {
                 request = new KWCXWebClient();
                 requestEntity = new KWCXGetAccStockBySkuRequest
                 {
                     ckid = HomeContext.CurrentUser.WorkWhCode,
                     hzid = HomeContext.CurrentUser.HZID,
                     sku = inputText,
                     userid = HomeContext.CurrentUser.UserID,
                     fuzzyQuery = false
                 };
                 // The body is the JSON of the entity itself, so it is built only after all query
                 // fields are set.
                 requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
                 response = request.Execute(requestEntity);
             }).ContinueWith(task =>
             {
                 RunOnUiThread(() =>
                 {
                      dialog.CloseDialog();
                      // Null means the client was never created, so no response can exist either.
                      if (request == null)
                      {
                          MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                          rl_stocksearch.StopRefresh(refreshSuccess);
                          return;
                      }
                      if (response == null)
                      {
                          MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                          rl_stocksearch.StopRefresh(refreshSuccess);
                          return;
                      }
                      // The flag is compared without regard to case against the client's success
                      // constant.
                      if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                      {
                          // The adapter is replaced even when the list is null or empty, which
                          // clears rows left from an earlier search.
                          adapter = new StockForSearchListViewAdapter(this, response.accstocklist);
                          lv_stocksearch.Adapter = adapter;
                          if (response.accstocklist != null && response.accstocklist.Count > 0)
                          {
                              // All three totals come from the first row only.
                              txtQtyTotal.Text = response.accstocklist[0].qtytotal.ToString();
                              txtQtyValidTotal.Text = response.accstocklist[0].qtyvalidtotal.ToString();
                              txtB2CLockTotal.Text = response.accstocklist[0].qtyb2clocktotal.ToString();

                              // Selecting the text lets the next scan overwrite the barcode.
                              txtSku.SelectAll();

                              refreshSuccess = true;
                          }
                          else
                          {
                              MessageBox.ShowToastMessage(this, $"未找到条码：{requestEntity.sku}", ToastLength.Short);
                              txtSku.SelectAll();

                              refreshSuccess = false;
                          }
                      }
                      else
                      {
                          MessageBox.ShowToastMessage(this, $"查询失败:{response.message}", ToastLength.Short);
                          txtSku.SelectAll();
                          refreshSuccess = false;
                      }
                      // The refresh indicator stops with this lookup's outcome on every path that
                      // reaches here.
                      rl_stocksearch.StopRefresh(refreshSuccess);
                      refreshSuccess = false;
                 });
             });
        }

        public void OnClick(View v)
        {
            int id = v.Id;
        }

        /// <summary>
        /// Pull-to-refresh repeats the lookup with whatever the barcode field now holds.
        /// </summary>
        public void OnRefresh()
        {
            OnScanSkuForSearchHandler();
        }

        /// <summary>
        /// Nothing is paged in, because one response carries every row.
        /// </summary>
        public void OnLoadMore()
        {
        }
    }
}
