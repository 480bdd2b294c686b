/*
 * Runs one put-away or take-down bill: the user scans a location, then a product barcode and
 * quantity, and each product scan first queries the server for stock at the source location and
 * posts the scan only when that stock covers the quantity. Bill number, warehouse, owner, swap
 * location, bill type, title and the starting scanned total come from the launching intent in
 * OnCreate, and only scanCount changes afterwards, from each accepted scan's reply. Enter presses
 * that pass CheckReEnter start OnKeyUpEnterHandlerAsync, and OnKeyUpEnterHandlerCoreAsync picks
 * the step by the focused field. The popup menu opens details or, after confirmation, finishes the
 * bill.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.App.ApiClient.KuNei.XCSJ;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 现场上架/下架扫描：扫描库位、商品、数量（先查来源库位库存），明细，完成
    /// </summary>
    [Activity(Label = "现场上架扫描", Theme = "@style/Transparent")]
    public class XCSJItemActivity2 : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// 上下架单号
        /// </summary>
        private string locBillId = string.Empty;
        /// <summary>
        /// Warehouse id from the intent; sent as ckid in the stock query and as ckId when finishing
        /// the bill.
        /// </summary>
        private string ckId = string.Empty;
        /// <summary>
        /// Owner id from the intent, used only in the finish request.
        /// </summary>
        private string hzId = string.Empty;
        /// <summary>
        /// 交换库位
        /// </summary>
        private string jhkw = string.Empty;
        /// <summary>
        /// XCSJ上架单 / XCXJ下架单
        /// </summary>
        private string params1 = string.Empty;
        /// <summary>
        /// Screen title from the intent; set on this screen and forwarded to the detail screen.
        /// </summary>
        private string title = string.Empty;
        /// <summary>
        /// 已扫描数量
        /// </summary>
        private int scanCount = 0;

        /// <summary>
        /// Popup-menu buttons; they exist only after CreateMenu has inflated the popup view.
        /// </summary>
        private Button btn_xcsj_item_detail;
        private Button btn_xcsj_item_finish;

        private TextView tv_xcsj_item_billid;
        private TextView tv_xcsj_item_jhkw;
        /// <summary>
        /// The location field must hold a known location before a product scan is accepted, because
        /// ScanSku checks it again against the archive.
        /// </summary>
        private MyEditTextView myet_xcsj_item_loc;
        private MyEditTextView myet_xcsj_item_sku;
        private MyNumberView mynv_xcsj_item_qty;
        private TextView tv_xcsj_item_stock;
        private TextView tv_xcsj_item_qtyloc;
        /// <summary>
        /// Running scanned total for the bill, first shown from scanCount and refreshed after each
        /// accepted scan.
        /// </summary>
        private TextView tv_xcsj_item_qtytotal;
        private TextView tv_xcsj_item_lastsku;

        #region 虚拟方法重载
        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_xcsj_item;
        }

        public override View CreateMenu()
        {
            // Inflated without a parent and returned for the base class to host; both buttons send
            // their clicks to this activity's OnClick.
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_xcsj_item, null);
            btn_xcsj_item_detail = view.FindViewById<Button>(Resource.Id.btn_xcsj_item_detail);
            btn_xcsj_item_finish = view.FindViewById<Button>(Resource.Id.btn_xcsj_item_finish);
            btn_xcsj_item_detail.SetOnClickListener(this);
            btn_xcsj_item_finish.SetOnClickListener(this);
            return view;
        }
        #endregion

        #region 页面初始化
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            // Each extra is read with an empty-string default through ConvertString, so an absent
            // extra leaves the field empty.
            locBillId = intent.GetStringExtra("LocBillId").ConvertString("");
            ckId = intent.GetStringExtra("CKID").ConvertString("");
            hzId = intent.GetStringExtra("HZID").ConvertString("");
            jhkw = intent.GetStringExtra("JHKW").ConvertString("");
            params1 = intent.GetStringExtra("Params1").ConvertString("");
            title = intent.GetStringExtra("Title").ConvertString("");
            // ScanCount arrives as a string extra and is converted with 0 as the default, so an
            // absent or non-numeric value starts the total at 0.
            scanCount = intent.GetStringExtra("ScanCount").ConvertInt32(0);

            SetTitle(this, title);
            tv_xcsj_item_billid = FindViewById<TextView>(Resource.Id.tv_xcsj_item_billid);
            tv_xcsj_item_jhkw = FindViewById<TextView>(Resource.Id.tv_xcsj_item_jhkw);
            myet_xcsj_item_loc = FindViewById<MyEditTextView>(Resource.Id.myet_xcsj_item_loc);
            myet_xcsj_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_xcsj_item_sku);
            mynv_xcsj_item_qty = FindViewById<MyNumberView>(Resource.Id.mynv_xcsj_item_qty);
            tv_xcsj_item_stock = FindViewById<TextView>(Resource.Id.tv_xcsj_item_stock);
            tv_xcsj_item_qtyloc = FindViewById<TextView>(Resource.Id.tv_xcsj_item_qtyloc);
            tv_xcsj_item_qtytotal = FindViewById<TextView>(Resource.Id.tv_xcsj_item_qtytotal);
            tv_xcsj_item_lastsku = FindViewById<TextView>(Resource.Id.tv_xcsj_item_lastsku);

            tv_xcsj_item_billid.Text = locBillId;
            tv_xcsj_item_jhkw.Text = jhkw;
            tv_xcsj_item_qtytotal.Text = scanCount.ToString();
            // Focus starts in the location field, matching the location-then-product order of the
            // Enter handling.
            myet_xcsj_item_loc.RequestFocus();
        }
        #endregion

        #region 菜单事件
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_xcsj_item_detail://明细
                    // The detail screen receives the bill number as BillId together with DirId
                    // from the base class, the bill type and the title.
                    Intent intent = new Intent(this, typeof(XCSJDetailActivity));
                    intent.PutExtra("BillId", locBillId);
                    intent.PutExtra("DirId", DirId);
                    intent.PutExtra("Params1", params1);
                    intent.PutExtra("Title", title);
                    StartActivity(intent);
                    pw.Dismiss();
                    break;
                case Resource.Id.btn_xcsj_item_finish://完成
                    // The bill is finished only from the confirm button's callback; Cancel does
                    // nothing, and the popup is dismissed at once while the question is still
                    // open.
                    MessageBox.ShowConfirmMessage(this, "提示", "确定完成本单？", "确定", (sender1, e1) =>
                    {
                        FinishBill();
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
            try
            {
                if (keyCode == Keycode.Enter)
                {
                    // When CheckReEnter returns false the Enter press skips scan handling and goes
                    // straight to the base handler.
                    if (!CheckReEnter())
                        return base.OnKeyUp(keyCode, e);
                    dialog.ShowDialog();
                    // The handler is started but not awaited, so OnKeyUp returns to the base
                    // handler without waiting for the scan to finish.
                    OnKeyUpEnterHandlerAsync();
                }
                return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                MessageBox.ShowToastMessage(this, ex.Message);
                return false;
            }
        }

        protected override async Task OnKeyUpEnterHandlerCoreAsync()
        {
            // The focused field decides the step; Enter in any other field does nothing here.
            if (myet_xcsj_item_loc.IsFocused)//扫描库位
            {
                ScanLoc();
            }
            else if (myet_xcsj_item_sku.IsFocused)//扫描商品
            {
                ScanSku();
            }
        }

        /// <summary>
        /// 扫描库位：校验档案中存在该库位
        /// </summary>
        private void ScanLoc()
        {
            string loc = myet_xcsj_item_loc.Content_text.Trim();
            // An empty location stops here with an error sound and leaves focus in the location
            // field.
            if (string.IsNullOrEmpty(loc))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "库位不能为空");
                return;
            }
            // The location must exist in the local location archive; on a miss the text is
            // selected so the next scan overwrites it.
            if (!ArchiveUtil.ExistArchives(this, ArchiveType.Location, loc))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, string.Format("库位{0}不存在!", loc));
                myet_xcsj_item_loc.SelectAll();
                return;
            }
            // Only a known location moves focus on to the product field.
            myet_xcsj_item_sku.RequestFocus();
        }

        /// <summary>
        /// 扫描商品：查来源库位库存（上架取交换库位，下架取扫描库位），库存足够才上/下架
        /// </summary>
        private void ScanSku()
        {
            string loc = myet_xcsj_item_loc.Content_text.Trim();
            string input = myet_xcsj_item_sku.Content_text.Trim();
            int qty = mynv_xcsj_item_qty.Value;
            // The location is re-validated on every product scan, so an empty or unknown location
            // text sends focus back to the location field before anything is sent.
            if (!ArchiveUtil.ExistArchives(this, ArchiveType.Location, loc))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "请先扫描库位");
                myet_xcsj_item_loc.RequestFocus();
                return;
            }
            if (string.IsNullOrEmpty(input))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "扫描的商品条码不能为空");
                return;
            }
            // VerifySku resolves the scanned barcode to a product code; on failure the field is
            // cleared for a rescan.
            ScanResult scanResult = ArchiveUtil.VerifySku(this, input);
            if (!scanResult.IsSucessed)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, string.Format("扫描条码{0}不存在!", input));
                myet_xcsj_item_sku.Clear();
                return;
            }
            if (qty <= 0)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "数量必须大于0");
                return;
            }
            string sku = scanResult.Sku;
            // Stock is checked where the goods leave from: for an XCSJ bill that is the swap
            // location jhkw, for any other bill type the scanned location. For example, with
            // params1 XCXJ and location A01 the query asks for stock at A01.
            string fromLoc = params1 == "XCSJ" ? jhkw : loc;

            var request = new XCSJWebClient();
            // Stock query for the product at fromLoc; like every request here, its InnerBody is
            // set to the JSON of the request object itself before sending.
            var stockEntity = new XCGetStockBySkuAndCKKWRequest
            {
                sku = sku,
                ckkw = fromLoc,
                type = "BD",
                ckid = ckId
            };
            stockEntity.InnerBody = JsonConvert.SerializeObject(stockEntity);
            // Scan post carrying the scanned total so far and this scan's quantity; it is sent
            // only when the stock check passes.
            var scanEntity = new XCSJSkuScanRequest
            {
                billId = locBillId,
                location = loc,
                sku = sku,
                batchCode = string.Empty,
                qtyTotal = scanCount,
                qty = qty,
                scanType = false,
                userId = HomeContext.CurrentUser.UserID,
                pdaId = HomeContext.DeviceId,
                billType = params1
            };
            scanEntity.InnerBody = JsonConvert.SerializeObject(scanEntity);
            try
            {
                dialog.ShowDialog();
                // Both requests run in order on a worker thread. The scan is posted only when the
                // stock reply succeeds and its qty is at least the scanned quantity; otherwise the
                // second tuple item is null. For example, stock 5 and qty 8 send no scan.
                Task.Factory.StartNew(() =>
                {
                    var stock = request.Execute(stockEntity);
                    bool enough = string.Equals(stock.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase) && stock.qty >= qty;
                    return Tuple.Create(stock, enough ? request.Execute(scanEntity) : null);
                }).ContinueWith(task =>
                {
                    // Results are handled on the UI thread; if the worker threw, reading
                    // task.Result throws and the catch below shows the generic failure message.
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            var stock = task.Result.Item1;
                            var response = task.Result.Item2;
                            // A failed stock query shows the server message and leaves the stock
                            // label unchanged.
                            if (!string.Equals(stock.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, stock.message);
                                return;
                            }
                            tv_xcsj_item_stock.Text = stock.qty.ToString();
                            // A null scan reply here means the stock query succeeded but stock was
                            // too low, so no scan was sent.
                            if (response == null)
                            {
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, string.Format("库位{0}商品{1}库存{2}不足{3}", fromLoc, sku, stock.qty, qty));
                                return;
                            }
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                MusicPlayerUtil.MusicPlayOK(this);
                                // The server's qtyTotal wins and scanCount + qty is the fallback
                                // value. For example, with scanCount 10 and qty 3, an
                                // unconvertible qtyTotal gives 13.
                                scanCount = response.qtyTotal.ConvertInt32(scanCount + qty);
                                tv_xcsj_item_qtytotal.Text = scanCount.ToString();
                                tv_xcsj_item_qtyloc.Text = response.qtyLoc;
                                tv_xcsj_item_lastsku.Text = response.sku;
                                // Only the product field is cleared; the location stays, so the
                                // next product can go straight into the same location.
                                myet_xcsj_item_sku.Content_text = string.Empty;
                                myet_xcsj_item_sku.RequestFocus();
                            }
                            else
                            {
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, response.message);
                                // On a rejected scan the barcode is selected rather than cleared,
                                // so it stays visible and the next scan overwrites it.
                                myet_xcsj_item_sku.SelectAll();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // The loading dialog is closed on every path through the UI callback,
                            // including the early returns.
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }
        #endregion

        #region 完成
        /// <summary>
        /// 完成上下架单
        /// </summary>
        private void FinishBill()
        {
            // Finishing sends bill number, warehouse, owner, user, device and bill type.
            var request = new XCSJWebClient();
            var requestEntity = new XCSJFinishBillIdRequest
            {
                billId = locBillId,
                ckId = ckId,
                hzId = hzId,
                userId = HomeContext.CurrentUser.UserID,
                pdaId = HomeContext.DeviceId,
                billType = params1
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            dialog.ShowDialog();
            Task.Factory.StartNew(() => request.Execute(requestEntity)).ContinueWith(task =>
            {
                RunOnUiThread(() =>
                {
                    try
                    {
                        var response = task.Result;
                        if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                        {
                            MessageBox.ShowToastMessage(this, string.Format("单据{0}已完成", locBillId));
                            Intent data = new Intent();
                            data.PutExtra("BillId", locBillId);
                            // On success the caller receives Result.Ok with the finished bill
                            // number under BillId before this screen closes; on failure the screen
                            // stays open with the server message.
                            SetResult(Result.Ok, data);
                            Finish();
                        }
                        else
                        {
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
        #endregion
    }
}
