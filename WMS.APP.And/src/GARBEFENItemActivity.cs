/*
 * Runs the floating-box packing scan screen for one notice bill and its adjustment bill, both read
 * from the starting Intent. On creation it loads the bill's batches into a spinner. Enter presses
 * then move the operator through receiving location, case code and item barcode, and each step is
 * chosen by which field has focus. Case lookup, batch loading, the difference list and bill
 * completion call GARBEFENWebClient on the calling thread. Item packing runs on a background task
 * and posts its result back to the UI thread. The menu view built in CreateMenu offers the
 * difference list and, after confirmation, bill completion, which leaves the screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.GARBEFEN;
using WMS.App.ApiClient.UserControl;
using static WMS.App.ApiClient.ShouHuo.GARBEFEN.GARBEFENDataEntity;

namespace WMS.APP.And
{
    /// <summary>
    /// 浮动装箱-扫描：扫描收货库位、浮动箱码，选择批次，扫描商品条码和数量装箱，查看差异，完成单据
    /// </summary>
    [Activity(Label = "浮动装箱", Theme = "@style/Transparent")]
    public class GARBEFENItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary> 通知单号 </summary>
        string billId = string.Empty;
        /// <summary> 调整单号 </summary>
        string stockBillId = string.Empty;
        /// <summary> 目录名称 </summary>
        string dirName = string.Empty;

        /// <summary>
        /// Menu buttons live in the separately inflated menu layout, so they are found in
        /// CreateMenu rather than InitView; both send clicks to OnClick.
        /// </summary>
        Button btn_garbefen_item_differences;
        Button btn_garbefen_item_finishbillid;

        /// <summary>
        /// Scan inputs in the order the Enter handler walks them: receiving location, case code,
        /// batch, item barcode and count. The three TextViews show results from the case lookup and
        /// from packing.
        /// </summary>
        MyEditTextView myet_garbefen_item_shkw;
        MyEditTextView myet_garbefen_item_casecode;
        TextView tv_garbefen_item_caseinfo;
        MySpinner mysp_garbefen_item_batch;
        MyEditTextView myet_garbefen_item_sku;
        MyNumberView mynv_garbefen_item_count;
        TextView tv_garbefen_item_qty;
        TextView tv_garbefen_item_total;

        #region 虚拟方法重载
        public override View CreateMenu()
        {
            // Inflated without a parent view. This activity is the click listener for both
            // buttons, and OnClick tells them apart by view Id.
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_garbefen_item, null);
            btn_garbefen_item_differences = view.FindViewById<Button>(Resource.Id.btn_garbefen_item_differences);
            btn_garbefen_item_finishbillid = view.FindViewById<Button>(Resource.Id.btn_garbefen_item_finishbillid);
            btn_garbefen_item_differences.SetOnClickListener(this);
            btn_garbefen_item_finishbillid.SetOnClickListener(this);
            return view;
        }

        public override int GetLayoutResId() => Resource.Layout.activity_garbefen_item;
        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Extras must be read before InitView, because it displays both bill numbers and
            // GetBatchList sends them; each uses ConvertString with an empty-string default.
            billId = Intent.GetStringExtra("BillId").ConvertString("");
            stockBillId = Intent.GetStringExtra("StockBillId").ConvertString("");
            dirName = Intent.GetStringExtra("DirName").ConvertString("");
            InitView();
        }

        /// <summary>
        /// 初始化视图
        /// </summary>
        void InitView()
        {
            SetTitle(this, dirName);
            FindViewById<TextView>(Resource.Id.tv_garbefen_item_billid).Text = billId;
            FindViewById<TextView>(Resource.Id.tv_garbefen_item_stockbillid).Text = stockBillId;
            myet_garbefen_item_shkw = FindViewById<MyEditTextView>(Resource.Id.myet_garbefen_item_shkw);
            myet_garbefen_item_casecode = FindViewById<MyEditTextView>(Resource.Id.myet_garbefen_item_casecode);
            tv_garbefen_item_caseinfo = FindViewById<TextView>(Resource.Id.tv_garbefen_item_caseinfo);
            mysp_garbefen_item_batch = FindViewById<MySpinner>(Resource.Id.mysp_garbefen_item_batch);
            mysp_garbefen_item_batch.SetTitle = "批        次";
            myet_garbefen_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_garbefen_item_sku);
            mynv_garbefen_item_count = FindViewById<MyNumberView>(Resource.Id.mynv_garbefen_item_count);
            tv_garbefen_item_qty = FindViewById<TextView>(Resource.Id.tv_garbefen_item_qty);
            tv_garbefen_item_total = FindViewById<TextView>(Resource.Id.tv_garbefen_item_total);
            // Batches are loaded once, before focus goes to location, so the spinner shows the
            // list as it was when the screen opened.
            GetBatchList();
            myet_garbefen_item_shkw.RequestFocus();
        }

        /// <summary>
        /// 获取单据的批次列表
        /// </summary>
        void GetBatchList()
        {
            // The first spinner entry is a placeholder with an empty code, which stays selected
            // until the operator picks a batch.
            var batchs = new List<MySpinnerConver> { new MySpinnerConver { code = "", text = "请选择批次" } };
            var request = new GARBEFENWebClient();
            // InnerBody carries the request's own JSON, so every field must be set before
            // SerializeObject is called.
            var requestEntity = new RKZXGetBatchListRequest { stockbillid = stockBillId, billid = billId, userid = HomeContext.CurrentUser.UserID };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            // Execute returns the response directly, so the spinner is filled only after the
            // server answers.
            var response = request.Execute(requestEntity);
            // Only the first table is read. A non-success flag or a missing table leaves just the
            // placeholder. Each row's first column becomes both code and text, so rows B01 and B02
            // give placeholder, B01, B02.
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase) && response.batchData != null && response.batchData.Tables.Count > 0)
            {
                foreach (DataRow row in response.batchData.Tables[0].Rows)
                {
                    batchs.Add(new MySpinnerConver { code = row[0].ConvertString(""), text = row[0].ConvertString("") });
                }
            }
            mysp_garbefen_item_batch.Adapter = new MySpinnerAdapter(this, batchs);
        }

        #region 菜单事件
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_garbefen_item_differences://差异
                    ShowDiffList();
                    pw.Dismiss();
                    break;
                // FinishBillId runs only when the operator confirms, and cancel does nothing. The
                // Dismiss call that follows runs as soon as the dialog is shown, not after the
                // choice.
                case Resource.Id.btn_garbefen_item_finishbillid://完成单据
                    MessageBox.ShowConfirmMessage(this, "提示", "确定完成本单？", "确定", (sender, e) =>
                    {
                        FinishBillId();
                    }, "取消", (sender, e) =>
                    {
                    }, Android.Resource.Attribute.AlertDialogIcon);
                    pw.Dismiss();
                    break;
            }
        }
        #endregion

        #region 回车事件
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Only Enter keys that pass CheckReEnter start the handler, which is not awaited.
            // Every key still goes on to the base implementation.
            if (keyCode == Keycode.Enter && CheckReEnter())
            {
                OnKeyUpEnterHandlerAsync();
            }
            return base.OnKeyUp(keyCode, e);
        }

        protected override async Task OnKeyUpEnterHandlerCoreAsync()
        {
            // A non-empty location only moves focus to the case field and sends no request, and an
            // empty one does nothing. Focus anywhere else, such as the batch spinner, ignores
            // Enter.
            if (myet_garbefen_item_shkw.IsFocused && !string.IsNullOrEmpty(myet_garbefen_item_shkw.Content_text.Trim()))//库位
            {
                myet_garbefen_item_casecode.RequestFocus();
            }
            else if (myet_garbefen_item_casecode.IsFocused)//箱码
            {
                DoGetCaseInfo();
            }
            else if (myet_garbefen_item_sku.IsFocused)//条码
            {
                DoScanBySkuBox();
            }
        }

        /// <summary>
        /// 扫描箱码，显示箱信息
        /// </summary>
        void DoGetCaseInfo()
        {
            // An empty case code is rejected locally, with an error sound and no request.
            string casecode = myet_garbefen_item_casecode.Content_text.Trim();
            if (string.IsNullOrEmpty(casecode))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "请扫描箱码");
                return;
            }
            var request = new GARBEFENWebClient();
            var requestEntity = new RKZXDoGetCaseInfoRequest { stockbillid = stockBillId, billid = billId, userid = HomeContext.CurrentUser.UserID, casecode = casecode };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            var response = request.Execute(requestEntity);
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // Shows provider, SKU, batch, case info and quantity separated by spaces, then
                // moves to barcode entry. On failure the case field is cleared for a rescan.
                tv_garbefen_item_caseinfo.Text = $"{response.providename} {response.sku} {response.batchcode} {response.caseinfo} {response.qtynum}";
                myet_garbefen_item_sku.RequestFocus();
            }
            else
            {
                myet_garbefen_item_casecode.Clear();
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }

        /// <summary>
        /// 扫描商品条码装箱
        /// </summary>
        void DoScanBySkuBox()
        {
            // All inputs are read on the UI thread before any background work. Checks run in the
            // order location, case, barcode, count, and only the first two move focus back to the
            // missing field.
            string shkw = myet_garbefen_item_shkw.Content_text.Trim();
            string casecode = myet_garbefen_item_casecode.Content_text.Trim();
            string sku = myet_garbefen_item_sku.Content_text.Trim();
            int qty = mynv_garbefen_item_count.Value;
            if (string.IsNullOrEmpty(shkw))
            {
                myet_garbefen_item_shkw.RequestFocus();
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "请扫描收货库位");
                return;
            }
            if (string.IsNullOrEmpty(casecode))
            {
                myet_garbefen_item_casecode.RequestFocus();
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "请扫描箱码");
                return;
            }
            if (string.IsNullOrEmpty(sku))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "扫描的条码不能为空");
                return;
            }
            if (qty <= 0)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "扫描的数量不能小于1");
                return;
            }
            // VerifySku maps the scanned barcode to a SKU, and scanResult.Sku rather than the raw
            // scan is what the server receives.
            ScanResult scanResult = ArchiveUtil.VerifySku(this, sku);
            if (!scanResult.IsSucessed)
            {
                myet_garbefen_item_sku.Clear();
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, $"扫描条码{sku}不存在!");
                return;
            }

            var request = new GARBEFENWebClient();
            var requestEntity = new RKZXDoScanBySkuBoxRequest
            {
                stockbillid = stockBillId,
                billid = billId,
                userid = HomeContext.CurrentUser.UserID,
                shkw = shkw,
                casecode = casecode,
                sku = scanResult.Sku,
                batchcode = mysp_garbefen_item_batch.SelectValue,
                qty = qty
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                // The dialog is shown before the task starts and closed in the continuation's
                // finally, so it closes on success, failure, null response or exception.
                dialog.ShowDialog();
                // Execute runs on a worker thread. The continuation goes back through
                // RunOnUiThread because it updates views.
                Task.Factory.StartNew(() =>
                {
                    return request.Execute(requestEntity);
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // If Execute threw, reading Result rethrows here, and the catch below
                            // reports it as a generic failure.
                            var response = task.Result;
                            // A null response shows a toast, and finally still closes the dialog.
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // Shows the last SKU with its packed/planned count, such as "A1
                                // 3/10", and the bill-wide packed/planned total, such as "25/100".
                                tv_garbefen_item_qty.Text = $"{response.lastsku} {response.qtyin}/{response.qtyplan}";
                                tv_garbefen_item_total.Text = $"{response.qtyintotal}/{response.qtyplantotal}";
                                myet_garbefen_item_sku.Clear();
                                myet_garbefen_item_sku.RequestFocus();
                                // A full box clears the case field and case info and moves focus
                                // there, overriding the barcode focus just set, so the next scan
                                // starts a new box.
                                if (response.isfullbox)//满箱，扫描下一箱
                                {
                                    MusicPlayerUtil.MusicPlayOK(this);
                                    MessageBox.ShowToastMessage(this, $"箱{response.casecode}已装满");
                                    myet_garbefen_item_casecode.Clear();
                                    tv_garbefen_item_caseinfo.Text = string.Empty;
                                    myet_garbefen_item_casecode.RequestFocus();
                                }
                            }
                            else
                            {
                                // A failed pack clears only the barcode, so location, case and
                                // batch stay for a retry.
                                myet_garbefen_item_sku.Clear();
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, response.message);
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception)
            {
                // Catches only failures while starting the task; the UI-thread continuation has
                // its own handler.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }
        #endregion

        /// <summary>
        /// 查看差异
        /// </summary>
        void ShowDiffList()
        {
            // Runs on the calling thread. A null difflist shows as an empty list, and the title
            // shows totals, such as 计划100 已收90 差异10.
            var request = new GARBEFENWebClient();
            var requestEntity = new RKZXShowDiffListRequest { billid = billId, userid = HomeContext.CurrentUser.UserID };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            var response = request.Execute(requestEntity);
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                var listView = new ListView(this) { Adapter = new GARBEFENDiffListViewAdapter(this, response.difflist ?? new List<RKZXShowDiffInfo>()) };
                new AlertDialog.Builder(this)
                    .SetTitle($"计划{response.qtyplantotal} 已收{response.qtyintotal} 差异{response.qtydifftotal}")
                    .SetView(listView)
                    .SetPositiveButton("确定", (sender, e) => { })
                    .Show();
            }
            else
            {
                // A failed flag shows a fixed message instead of the server's message.
                MessageBox.ShowDialogMessage(this, "获取差异信息失败.");
            }
        }

        /// <summary>
        /// 完成单据
        /// </summary>
        void FinishBillId()
        {
            // Reached only from the confirmed menu action. On success it toasts the bill number
            // and returns through BackToLast; otherwise the server message is shown and the screen
            // stays open.
            var request = new GARBEFENWebClient();
            var requestEntity = new RKZXFinishBillIdRequest { stockbillid = stockBillId, billid = billId, userid = HomeContext.CurrentUser.UserID };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            var response = request.Execute(requestEntity);
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.ShowToastMessage(this, $"单据{billId}已完成");
                BackToLast();
            }
            else
            {
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }
    }
}
