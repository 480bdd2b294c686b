/*
 * Runs cross-dock sorting into boxes for one sowing bill: the user scans a box code, then product
 * barcodes with a quantity, and each product scan is posted to the server, which replies with the
 * cell, per-product and overall progress. The bill, stock-up bill, sorting type and cross-dock
 * type come from the launching intent in OnCreate and are reused unchanged in later requests;
 * warehouse and user come from HomeContext. The popup menu opens details, prints the current box
 * label, closes the box for the next one or finishes the bill. Only the product scan calls the
 * server on a worker thread.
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
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.YKSH;

namespace WMS.APP.And
{
    /// <summary>
    /// YK-FJZX-6:越库分拣装箱明细，扫描箱号和商品条码分拣装箱，打印箱标签，切换下一箱，完成单据
    /// </summary>
    [Activity(Label = "越库分拣装箱", Theme = "@style/Transparent")]
    public class YKFJZXItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary> 播种单号 </summary>
        private string disBillId = string.Empty;
        /// <summary> 备货单号 </summary>
        private string wavBillId = string.Empty;
        /// <summary> 分拣方式：单据分拣：1，按客户（订单）分拣：0 </summary>
        private string distributeType = string.Empty;
        /// <summary> 越库类型 </summary>
        private string caseType = string.Empty;

        /// <summary>
        /// Popup-menu buttons, created in CreateMenu and all routed to OnClick.
        /// </summary>
        private Button btn_ykfjzx_item_detail;
        private Button btn_ykfjzx_item_printcasecode;
        private Button btn_ykfjzx_item_nextbox;
        private Button btn_ykfjzx_item_finishbillid;

        /// <summary>
        /// Box code input; it keeps its text across product scans and is cleared only after
        /// DoneNextBox succeeds.
        /// </summary>
        private MyEditTextView myet_ykfjzx_item_casecode;
        private MyEditTextView myet_ykfjzx_item_sku;
        private MyNumberView mynv_ykfjzx_item_count;
        /// <summary>
        /// Result labels filled from each successful scan reply: cell number, current product
        /// progress, bill progress and outbound bill number.
        /// </summary>
        private TextView tv_ykfjzx_item_cellno;
        private TextView tv_ykfjzx_item_qty;
        private TextView tv_ykfjzx_item_total;
        private TextView tv_ykfjzx_item_outbillid;

        #region 虚拟方法重载
        public override View CreateMenu()
        {
            // Inflated without a parent and returned for the base class to host; every button
            // sends its clicks to this activity's OnClick.
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_ykfjzx_item, null);
            btn_ykfjzx_item_detail = view.FindViewById<Button>(Resource.Id.btn_ykfjzx_item_detail);
            btn_ykfjzx_item_printcasecode = view.FindViewById<Button>(Resource.Id.btn_ykfjzx_item_printcasecode);
            btn_ykfjzx_item_nextbox = view.FindViewById<Button>(Resource.Id.btn_ykfjzx_item_nextbox);
            btn_ykfjzx_item_finishbillid = view.FindViewById<Button>(Resource.Id.btn_ykfjzx_item_finishbillid);
            btn_ykfjzx_item_detail.SetOnClickListener(this);
            btn_ykfjzx_item_printcasecode.SetOnClickListener(this);
            btn_ykfjzx_item_nextbox.SetOnClickListener(this);
            btn_ykfjzx_item_finishbillid.SetOnClickListener(this);
            return view;
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_ykfjzx_item;
        }
        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = this.Intent;
            // Each extra is read with an empty-string default through ConvertString, so an absent
            // extra leaves the id empty.
            this.disBillId = intent.GetStringExtra("DisBillId").ConvertString("");
            this.wavBillId = intent.GetStringExtra("WavBillId").ConvertString("");
            this.distributeType = intent.GetStringExtra("DistributeType").ConvertString("");
            this.caseType = intent.GetStringExtra("CaseType").ConvertString("");
            this.InitView();
        }

        /// <summary>
        /// 初始化界面信息
        /// </summary>
        private void InitView()
        {
            this.SetTitle(this, "越库分拣装箱");
            // The bill number label is set once here, so no field keeps a reference to it.
            FindViewById<TextView>(Resource.Id.tv_ykfjzx_item_disbillid).Text = this.disBillId;
            this.myet_ykfjzx_item_casecode = FindViewById<MyEditTextView>(Resource.Id.myet_ykfjzx_item_casecode);
            this.myet_ykfjzx_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_ykfjzx_item_sku);
            this.mynv_ykfjzx_item_count = FindViewById<MyNumberView>(Resource.Id.mynv_ykfjzx_item_count);
            this.tv_ykfjzx_item_cellno = FindViewById<TextView>(Resource.Id.tv_ykfjzx_item_cellno);
            this.tv_ykfjzx_item_qty = FindViewById<TextView>(Resource.Id.tv_ykfjzx_item_qty);
            this.tv_ykfjzx_item_total = FindViewById<TextView>(Resource.Id.tv_ykfjzx_item_total);
            this.tv_ykfjzx_item_outbillid = FindViewById<TextView>(Resource.Id.tv_ykfjzx_item_outbillid);
            // Focus starts on the box code, the first step of the Enter flow.
            this.myet_ykfjzx_item_casecode.RequestFocus();
        }

        #region 菜单事件
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_ykfjzx_item_detail://明细
                    {
                        var intent = new Intent(this, typeof(YKFJZXDetailActivity));
                        intent.PutExtra("DisBillId", this.disBillId);
                        // The detail screen gets the sorting type under the name PickType and an
                        // empty YHBillId.
                        intent.PutExtra("PickType", this.distributeType);
                        intent.PutExtra("Title", "越库分拣装箱明细");
                        intent.PutExtra("WavBillId", this.wavBillId);
                        intent.PutExtra("YHBillId", "");
                        this.StartActivity(intent);
                    }
                    break;
                case Resource.Id.btn_ykfjzx_item_printcasecode://打印箱标签
                    this.PrintCaseCode();
                    break;
                case Resource.Id.btn_ykfjzx_item_nextbox://下一箱
                    this.DoneNextBox();
                    break;
                case Resource.Id.btn_ykfjzx_item_finishbillid://完成单据
                    // FinishBillId runs only from the confirm callback; Cancel does nothing.
                    MessageBox.ShowConfirmMessage(this, "提示", "确定完成本单？", "确定", (sender, e) =>
                    {
                        this.FinishBillId();
                    }, "取消", (sender, e) =>
                    {
                    }, Android.Resource.Attribute.AlertDialogIcon);
                    break;
            }
            // The popup is dismissed after any menu button, after the print and next-box requests
            // have returned but before a finish confirmation is answered.
            pw.Dismiss();
        }
        #endregion

        #region 回车事件
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // The handler is started without awaiting; the loading dialog is shown later by
            // DoScanBySkuBox, only when a request is actually sent.
            if (keyCode == Keycode.Enter && CheckReEnter())
            {
                OnKeyUpEnterHandlerAsync();
            }
            return base.OnKeyUp(keyCode, e);
        }

        protected override async Task OnKeyUpEnterHandlerCoreAsync()
        {
            // Enter on a non-empty box code only moves focus to the product field, with no server
            // check of the box; Enter on an empty box code does nothing.
            if (this.myet_ykfjzx_item_casecode.IsFocused && !string.IsNullOrEmpty(this.myet_ykfjzx_item_casecode.Content_text.Trim()))//箱号
            {
                this.myet_ykfjzx_item_sku.RequestFocus();
            }
            else if (this.myet_ykfjzx_item_sku.IsFocused)//条码
            {
                this.DoScanBySkuBox();
            }
        }

        /// <summary>
        /// 扫描商品条码分拣装箱
        /// </summary>
        private void DoScanBySkuBox()
        {
            string caseCode = this.myet_ykfjzx_item_casecode.Content_text.Trim();
            string sku = this.myet_ykfjzx_item_sku.Content_text.Trim();
            int qty = this.mynv_ykfjzx_item_count.Value;
            // Checks run in the order box code, barcode, quantity, then archive lookup, so a
            // missing box code is reported first and sends focus back to it.
            if (string.IsNullOrEmpty(caseCode))
            {
                this.myet_ykfjzx_item_casecode.RequestFocus();
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "请扫描箱号");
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
            // VerifySku turns the barcode into a product code; on failure the barcode field is
            // cleared before the error is shown.
            ScanResult scanResult = ArchiveUtil.VerifySku(this, sku);
            if (!scanResult.IsSucessed)
            {
                this.myet_ykfjzx_item_sku.Clear();
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, $"扫描条码{sku}不存在!");
                return;
            }

            var client = new YKSHWebClient();
            // The warehouse comes from the logged-in user's work warehouse, not from the intent,
            // and the resolved product code, not the raw barcode, is sent.
            var request = new YKFJZXDoScanBySkuBoxRequest
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                wavBillId = this.wavBillId,
                disBillId = this.disBillId,
                sku = scanResult.Sku,
                qty = qty,
                userId = HomeContext.CurrentUser.UserID,
                caseCode = caseCode,
                pickType = this.distributeType
            };
            request.InnerBody = JsonConvert.SerializeObject(request);
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    return client.Execute(request);
                }).ContinueWith(task =>
                {
                    // The reply is handled on the UI thread; a faulted request makes task.Result
                    // throw into the catch below, which shows the generic failure message.
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            var response = task.Result;
                            // A null reply only shows a toast and leaves the barcode in the field.
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                this.tv_ykfjzx_item_cellno.Text = response.cellNo;
                                // Shows the scanned product's picked/planned count, e.g. SKU1
                                // 3/10, and below it the bill's scanned/planned total.
                                this.tv_ykfjzx_item_qty.Text = $"{response.sku} {response.curQtyPick}/{response.curQtyPlan}";
                                this.tv_ykfjzx_item_total.Text = $"{response.qtyScan}/{response.qtyPlan}";
                                this.tv_ykfjzx_item_outbillid.Text = response.outBillId;
                                this.myet_ykfjzx_item_sku.Clear();
                                this.myet_ykfjzx_item_sku.RequestFocus();
                                MusicPlayerUtil.MusicPlay(this, response.cellNo.ConvertInt32());
                                // When the server reports sorting done, the user is offered to
                                // finish the bill at once; declining leaves the screen ready for
                                // further scans or menu actions.
                                if (response.isFJDone.ConvertBoolean())
                                {
                                    MessageBox.ShowConfirmMessage(this, "提示", "已全部分拣完成，是否完成本单？", "确定", (sender, e) =>
                                    {
                                        this.FinishBillId();
                                    }, "取消", (sender, e) =>
                                    {
                                    }, Android.Resource.Attribute.AlertDialogIcon);
                                }
                            }
                            else
                            {
                                // A rejected scan clears the barcode so the next scan starts
                                // empty.
                                this.myet_ykfjzx_item_sku.Clear();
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
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }
        #endregion

        /// <summary>
        /// 完成之前打印当前装箱的标签
        /// </summary>
        private void PrintCaseCode()
        {
            // Runs synchronously on the calling thread with no loading dialog; the box code is
            // sent as typed, even when empty, and the cross-dock type goes out as billType.
            var client = new YKSHWebClient();
            var request = new YKFJZXPrintCaseCodeRequest
            {
                billid = this.disBillId,
                userid = HomeContext.CurrentUser.UserID,
                casecode = this.myet_ykfjzx_item_casecode.Content_text.Trim(),
                ckid = HomeContext.CurrentUser.WorkWhCode,
                billType = this.caseType
            };
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = client.Execute(request);
            if (response == null)
            {
                MessageBox.ShowToastMessage(this, "请求响应失败");
                return;
            }
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // On success the label details are only displayed: barcode, box number, packed
                // quantity, customer, receiver, phone, province and address.
                MessageBox.ShowDialogMessage(this, $"箱标签：{response.CaseBarcode} 第{response.CaseNo}箱 {response.QtyPack}件\n{response.CustomerName} {response.ReceiveName} {response.Tel}\n{response.Province}{response.ReceiveAddress1}");
            }
            else
            {
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }

        /// <summary>
        /// 按照箱号顺序切换到下一箱
        /// </summary>
        private void DoneNextBox()
        {
            // Closes the current box on the server, also synchronously; only bill, user and box
            // code are sent.
            var client = new YKSHWebClient();
            var request = new YKFJZXDoneNextBoxRequest
            {
                disBillId = this.disBillId,
                userId = HomeContext.CurrentUser.UserID,
                caseCode = this.myet_ykfjzx_item_casecode.Content_text.Trim()
            };
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = client.Execute(request);
            if (response == null)
            {
                MessageBox.ShowToastMessage(this, "请求响应失败");
                return;
            }
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // Clearing and focusing the box code makes the next Enter flow start with a new
                // box scan.
                this.myet_ykfjzx_item_casecode.Clear();
                this.myet_ykfjzx_item_casecode.RequestFocus();
            }
            else
            {
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }

        /// <summary>
        /// 完成单据
        /// </summary>
        private void FinishBillId()
        {
            // Only the sowing bill and user are sent; this is reached from the menu after
            // confirmation or from the sorting-done prompt after a scan.
            var client = new YKSHWebClient();
            var request = new YKFJZXFinishBillIdRequest
            {
                disBillId = this.disBillId,
                userId = HomeContext.CurrentUser.UserID
            };
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = client.Execute(request);
            if (response == null)
            {
                MessageBox.ShowToastMessage(this, "请求响应失败");
                return;
            }
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.ShowToastMessage(this, $"单据{this.disBillId}已完成");
                // After a success toast the screen returns to the previous one through BackToLast;
                // on failure it stays open with the server message.
                base.BackToLast();
            }
            else
            {
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }
    }
}
