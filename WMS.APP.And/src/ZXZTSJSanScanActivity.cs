/*
 * Runs the loose-pallet scan screen of whole-pallet putaway: the operator scans a barcode,
 * optionally picks a batch, scans a location and a quantity, and each line is submitted to the
 * server. The pallet code and the two bill ids come from the launching intent. GetBillInfo loads
 * the pallet's barcode list and the suggested and scanned totals at start, after every barcode
 * search and after every submit. The Enter key moves the flow from field to field in OnKeyUp, and
 * lock checkboxes decide whether location and quantity carry over or whether a line is submitted
 * at once. When the server reports the pallet complete, the operator can close the bill, which
 * returns Result.Ok to the caller.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.APP.Core;
using WMS.APP.Core.Utils;
using WMS.App.ApiClient;
using WMS.App.ApiClient.ShouHuo.ZXZTSJ;

namespace WMS.APP.And
{
    /// <summary>
    /// 整托上架散托扫描
    /// </summary>
    [Activity(Label = "整托上架散托扫描", Theme = "@style/Transparent")]
    public class ZXZTSJSanScanActivity : BaseItemActivity, View.IOnClickListener
    {
        #region 参数
        /// <summary>
        /// Read once when the activity object is built; it gates batch handling in ScanSku and
        /// ScanQty, while InitViewAsync reads ParamUtil.IsBatch again for the batch field's
        /// visibility.
        /// </summary>
        bool isBatch = ParamUtil.IsBatch;

        /// <summary>
        /// Set in OnCreate from intent extras. LocBillId keys every server request, TpCode goes
        /// with bill-info and submit requests, and SugBillId is only displayed and passed on to the
        /// difference screen.
        /// </summary>
        private string TpCode;
        private string SugBillId;
        private string LocBillId;

        /// <summary>
        /// Barcode of the last successful submit; together with lastBatchCode it lets ScanSku skip
        /// batch selection when the same barcode is scanned again with a fixed batch.
        /// </summary>
        private string lastSku;
        /// <summary>
        /// Holds the submitted batch only when the batch view is in fixed-batch mode; otherwise
        /// ScanQty resets it to "".
        /// </summary>
        private string lastBatchCode;

        //性能优化:保存托盘内的条码
        private List<string> TpCodeSkus = new List<string>();

        private MyEditTextView txtSku;
        private MyBatchView txtBatchCode;  //批次
        private MyEditTextView txtCkkw;
        /// <summary>
        /// When checked and a location is already filled, the flow skips location entry after a
        /// barcode or batch and goes straight to the quantity or to submit.
        /// </summary>
        private CheckBox txtCkkwLock;  //锁定库位
        /// <summary>
        /// Three of its checkboxes steer the flow: cb_number_return after a barcode or batch,
        /// cb_number_sure after a location scan, and cb_number_lock to keep the quantity after a
        /// submit.
        /// </summary>
        private MyNumberView txtCount;

        //信息显示
        private TextView labSugCkkw;
        private TextView labSugQty;
        private TextView labScanQty;
        private TextView labStyle;
        private TextView labClr;
        private TextView labSize;
        private TextView labSugBillId;
        private TextView labLocBillId;
        private TextView labtpcode;
        //上一扫描条码
        private TextView labLastSku;

        /// <summary>
        /// Created in CreateMenu; a click opens the difference screen for the current bills.
        /// </summary>
        private Button btnDiff;

        #endregion

        #region 公共属性

        /// <summary>
        /// Mirrors the barcode field's text; OnKeyUp overwrites it with the resolved sku, and
        /// ScanQty verifies and submits this value.
        /// </summary>
        public string IptValue
        {
            set
            {
                txtSku.Content_text = value;
            }
            get
            {
                return txtSku.Content_text;
            }
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.ZXZTSJ_SanSacn_Item;
        }
        #endregion

        #region 菜单
        /// <summary>
        /// Inflates the popup menu layout and wires its difference button to OnClick on this
        /// activity.
        /// </summary>
        public override View CreateMenu()
        {
            View menu_view = LayoutInflater.From(this).Inflate(Resource.Layout.item_menu, null);

            btnDiff = menu_view.FindViewById<Button>(Resource.Id.btnDiff);
            btnDiff.SetOnClickListener(this);

            return menu_view;
        }

        /// <summary>
        /// Only btnDiff is handled; both bill ids are passed so the difference screen can query the
        /// same bills.
        /// </summary>
        public void OnClick(View v)
        {
            int id = v.Id;
            switch (id)
            {
                case Resource.Id.btnDiff:
                    Intent intent = new Intent(this, typeof(ZXZTSJSanScanDiffActivity));
                    intent.PutExtra("SugBillId", SugBillId);
                    intent.PutExtra("LocBillId", LocBillId);
                    StartActivity(intent);
                    pw.Dismiss();
                    break;
            }
        }
        #endregion

        #region Base event

        /// <summary>
        /// The extras must be read before InitViewAsync, because the labels show them and its
        /// GetBillInfo call sends LocBillId and TpCode.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            DirId = intent.GetStringExtra("DirId");
            TpCode = intent.GetStringExtra("TpCode");
            SugBillId = intent.GetStringExtra("SugBillId");
            LocBillId = intent.GetStringExtra("LocBillId");

            InitViewAsync();
        }

        /// <summary>
        /// Runs synchronously on the UI thread: binds the views, fills the bill labels, focuses the
        /// barcode field and loads the bill totals.
        /// </summary>
        private void InitViewAsync()
        {
            SetTitle(this, "整托上架-散托扫描");
            txtSku = FindViewById<MyEditTextView>(Resource.Id.txtSku);
            txtBatchCode = FindViewById<MyBatchView>(Resource.Id.txtBatchCode);
            txtBatchCode.Visibility = ParamUtil.IsBatch ? ViewStates.Visible : ViewStates.Gone;
            // Choosing a batch from the picker continues exactly as Enter on the batch field does:
            // submit or focus quantity when the location is locked and filled, otherwise focus the
            // location.
            txtBatchCode.SelectBatchItemEvent += delegate
            {
                if (txtCkkwLock.Checked && !string.IsNullOrWhiteSpace(txtCkkw.Content_text))
                {
                    if (txtCount.cb_number_return.Checked)
                        txtCount.SelectAll();
                    else
                        ScanQty();
                }
                else
                {
                    txtCkkw.SelectAll();
                }
            };

            // The location and count views are found after the batch handler is attached; that is
            // fine because the handler reads them only when the event is raised.
            txtCkkw = FindViewById<MyEditTextView>(Resource.Id.txtCkkw);
            txtCkkwLock = FindViewById<CheckBox>(Resource.Id.txtCkkwLock);
            txtCount = FindViewById<MyNumberView>(Resource.Id.txtCount);
            // Shows the confirm and lock checkboxes that ScanCkkw and ScanQty consult.
            txtCount.cb_number_sure.Visibility = ViewStates.Visible;
            txtCount.cb_number_lock.Visibility = ViewStates.Visible;

            labSugCkkw = FindViewById<TextView>(Resource.Id.labSugCkkw);
            labSugQty = FindViewById<TextView>(Resource.Id.labSugQty);
            labScanQty = FindViewById<TextView>(Resource.Id.labScanQty);
            labStyle = FindViewById<TextView>(Resource.Id.labStyle);
            labClr = FindViewById<TextView>(Resource.Id.labClr);
            labSize = FindViewById<TextView>(Resource.Id.labSize);

            labSugBillId = FindViewById<TextView>(Resource.Id.labSugBillId);
            labSugBillId.Text = SugBillId;
            labLocBillId = FindViewById<TextView>(Resource.Id.labLocBillId);
            labLocBillId.Text = LocBillId;
            labtpcode = FindViewById<TextView>(Resource.Id.labtpcode);
            labtpcode.Text = TpCode;
            labLastSku = FindViewById<TextView>(Resource.Id.labLastSku);

            txtSku.SelectAll();
            // Called with no sku, so the first response fills TpCodeSkus, which Enter on the
            // barcode field checks against.
            GetBillInfo();
        }

        /// <summary>
        /// Only Enter is handled, dispatched by the focused field: barcode is verified, checked
        /// against the pallet and searched; batch advances; location goes to ScanCkkw; quantity
        /// goes to ScanQty. Any exception is shown as a toast and the key is reported unhandled.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                switch (keyCode)
                {
                    case Keycode.Enter:
                        //搜索条码
                        if (txtSku.IsFocused)
                        {
                            (string skuid, bool flag) = CheckSkuValidAsync(txtSku.Content_text.Trim());
                            // The field now holds the resolved sku, so an unknown barcode clears
                            // it, and later steps read the resolved value.
                            IptValue = skuid;
                            if (string.IsNullOrWhiteSpace(skuid))
                            {
                                return false;
                            }
                            else
                            {
                                // Rejects barcodes outside the pallet's list from the last
                                // GetBillInfo before any server search.
                                if (!TpCodeSkus.Contains(skuid))
                                {
                                    MessageBox.ShowErrorMessage(this, "托盘" + TpCode + "内不包含条码" + skuid);
                                    txtSku.SelectAll();
                                    return false;
                                }
                                // A batch-managed barcode with batches enabled leaves batch choice
                                // to ScanSku; otherwise the batch is set to "DEFAULT" so ScanQty's
                                // non-empty batch check passes.
                                if (isBatch && flag)
                                {
                                    ScanSku(skuid);
                                }
                                else
                                {
                                    txtBatchCode.SetBatchCodeText("DEFAULT");
                                    ScanSku(skuid);
                                    // Example: location locked with A01 filled, cb_number_return
                                    // unchecked and count 1, so scanning a barcode submits one
                                    // unit to A01 with no further key press.
                                    if (txtCkkwLock.Checked && !string.IsNullOrWhiteSpace(txtCkkw.Content_text))
                                    {
                                        if (txtCount.cb_number_return.Checked)
                                            txtCount.SelectAll();
                                        else
                                            ScanQty();
                                    }
                                    else
                                    {
                                        txtCkkw.SelectAll();
                                    }
                                }

                            }
                        }
                        else if (txtBatchCode.IsFocused)
                        {
                            if (txtCkkwLock.Checked && !string.IsNullOrWhiteSpace(txtCkkw.Content_text))
                            {
                                if (txtCount.cb_number_return.Checked)
                                    txtCount.SelectAll();
                                else
                                    ScanQty();
                            }
                            else
                            {
                                txtCkkw.SelectAll();
                            }
                        }
                        else if (txtCkkw.IsFocused)
                        {
                            ScanCkkw();
                        }
                        else if (txtCount.IsFocused)
                        {
                            ScanQty();
                        }
                        // After the Enter handling above, the base handler still receives the key.
                        return base.OnKeyUp(keyCode, e);
                    default:
                        return base.OnKeyUp(keyCode, e);
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown, and false tells the caller the key was not
                // consumed.
                MessageBox.ShowToastMessage(this, ex.ToString());
                return false;
            }
        }
        #endregion

        #region 逻辑事件
        /// <summary>
        /// 加载SKU
        /// </summary>
        /// <param name="sku"></param>
        private void ShowStyleClrSize(string sku)
        {
            // Labels use the form "[code]name" for style, colour and size.
            SkuData skuData = ArchiveUtil.GetStyleClrSize(sku);
            labStyle.Text = $"[{skuData.Style}]{skuData.StyleName}";
            labClr.Text = $"[{skuData.Clr}]{skuData.ClrName}";
            labSize.Text = $"[{skuData.Size}]{skuData.SizeName}";
        }

        /// <summary>
        /// 验证条码
        /// </summary>
        /// <param name="sku"></param>
        private (string, bool) CheckSkuValidAsync(string sku)
        {
            // Returns the resolved sku and whether it is batch-managed; on failure it plays the
            // error sound, toasts the original input and returns ("", false).
            var result = ArchiveUtil.VerifySku(this, sku);
            if (!result.IsSucessed)
            {
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowToastMessage(this, $"条码{result.OriginalValue}不存在");
                return ("", false);
            }
            return (result.Sku, result.IsBatch);
        }

        /// <summary>
        /// 处理条码事件
        /// </summary>
        /// <param name="sku"></param>
        private void ScanSku(string sku)
        {
            // Searches the barcode on the server, shows the suggested location, then settles the
            // batch before refreshing the bill totals.
            if (string.IsNullOrEmpty(sku))
            {
                MessageBox.ShowErrorMessage(this, "请扫描条码");
                txtSku.SelectAll();
                return;
            }
            // The response carries the suggested location and the candidate batch codes for this
            // barcode on the location bill.
            var client = new ZXZTSJWebClient();
            var response = client.Execute(new SearchSkuInfoRequest()
            {
                LocBillId = LocBillId,
                Sku = sku
            });
            if (response == null || !string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.ShowErrorDialogMessage(this, response.message);
                return;
            }

            //成功
            MessageBox.ShowOKMessage(this, response.message);
            // Kept in the label because ScanCkkw compares the scanned location with this text.
            labSugCkkw.Text = response.SugCkkw;
            // Tells the batch view which barcode its batch list belongs to.
            txtBatchCode.Sku = sku;
            this.ShowStyleClrSize(sku);
            if (isBatch)
            {
                //1.判断固定批次  判断更新批次 判断自动跳到数量 否则全选库位文本框
                if (txtBatchCode.isFixBatch && !string.IsNullOrEmpty(lastBatchCode) && lastSku.Equals(sku))
                {
                    // Fixed batch with a remembered batch and the same barcode as the last submit:
                    // the batch ScanQty left in the field is reused and selection is skipped.
                    if (txtCkkwLock.Checked && !string.IsNullOrWhiteSpace(txtCkkw.Content_text))
                    {
                        if (txtCount.cb_number_return.Checked)
                            txtCount.SelectAll();
                        else
                            ScanQty();
                    }
                    else
                    {
                        txtCkkw.SelectAll();
                    }
                }
                else
                {
                    // Batch codes suggested by the server for this barcode.
                    List<string> newBatchCodeDatas = response.SugBatchCodeInfo;
                    //2.弱批次:服务端返回,建议的批次号
                    if (IsWeakBatch)
                    {
                        // Weak batch: the first suggestion is filled in; with an empty list
                        // nothing is filled and focus stays put.
                        if (newBatchCodeDatas.Count > 0)
                        {
                            txtBatchCode.SetBatchCodeText(newBatchCodeDatas[0].ConvertString());
                            if (txtCkkwLock.Checked && !string.IsNullOrWhiteSpace(txtCkkw.Content_text))
                            {
                                if (txtCount.cb_number_return.Checked)
                                    txtCount.SelectAll();
                                else
                                    ScanQty();
                            }
                            else
                            {
                                txtCkkw.SelectAll();
                            }
                        }
                    }
                    //否则列表选择
                    else
                    {
                        // Otherwise the list goes to the batch view and its picker is opened by a
                        // simulated click; the choice raises SelectBatchItemEvent, which continues
                        // the flow.
                        txtBatchCode.BatchCodes = newBatchCodeDatas;
                        txtBatchCode.iv_SelectBatch.CallOnClick();
                    }
                }
            }
            // Refreshes totals for this barcode; the response may also raise the finish prompt.
            GetBillInfo(sku);
        }

        /// <summary>
        /// 扫描库位
        /// </summary>
        private void ScanCkkw()
        {
            // Checks the location is non-empty and exists locally, then compares it with the
            // suggestion; cb_number_sure decides between focusing the quantity and submitting.
            try
            {
                // The loading dialog is closed in finally on every exit path, including the early
                // returns.
                dialog?.ShowDialog();

                string Ckkw = txtCkkw.Content_text.Trim();
                if (string.IsNullOrEmpty(Ckkw))
                {
                    MessageBox.ShowToastMessage(this, "库位不能为空!");
                    MusicPlayerUtil.MusicPlay(this, "error");
                    return;
                }

                bool isValid = ArchiveUtil.ExistArchives(this, ArchiveType.Location, Ckkw);
                //检查库位是否存在
                if (!isValid)
                {
                    MessageBox.ShowToastMessage(this, "库位不存在!");
                    MusicPlayerUtil.MusicPlay(this, "error");
                    txtCkkw.SelectAll();
                    return;
                }
                //对比建议库位
                if (!string.IsNullOrWhiteSpace(labSugCkkw.Text) && !labSugCkkw.Text.Equals(Ckkw, StringComparison.OrdinalIgnoreCase))
                {
                    // Case-insensitive mismatch, e.g. suggestion "A-01" and scan "a-01" counts as
                    // a match; an empty suggestion skips the check. On mismatch the operator
                    // confirms to continue as on a match.
                    MusicPlayerUtil.MusicPlayError(this);
                    MessageBox.ShowConfirmMessage(
                  this,
                  "提示",
                  "扫描库位不是建议库位，是否继续？",
                  "确定",
                  (object sender, DialogClickEventArgs e) =>
                  {
                      if (txtCount.cb_number_sure.Checked)
                          txtCount.SelectAll();
                      else
                          ScanQty();
                  }, "取消",
                  (object sender, DialogClickEventArgs e) =>
                  {
                      // Cancelling keeps the scanned location in the field and does nothing else.
                      return;
                  },
                  Android.Resource.Drawable.IcDialogAlert);
                }
                else
                {
                    if (txtCount.cb_number_sure.Checked)
                        txtCount.SelectAll();
                    else
                        ScanQty();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                dialog?.CloseDialog();
            }
        }

        /// <summary>
        /// 扫描数量
        /// </summary>
        private void ScanQty()
        {
            // Re-checks every input because it can be reached from several paths, submits one
            // line, then resets fields by their lock settings and refreshes totals.
            try
            {
                dialog?.ShowDialog();

                string ckkw = txtCkkw.Content_text;
                string batchcode = txtBatchCode.BatchCode;
                // The quantity submitted for this line.
                int value = txtCount.Value;
                //检查
                if (string.IsNullOrEmpty(IptValue) || string.IsNullOrEmpty(batchcode))
                {
                    MessageBox.ShowErrorMessage(this, $"请扫描{txtSku.Title_text.ConvertString()}");
                    txtSku.SelectAll();
                    return;
                }

                // Verifies the barcode again against the local archive before sending.
                var scanResult = ArchiveUtil.VerifySku(this, IptValue);
                if (!scanResult.IsSucessed)
                {
                    MessageBox.ShowErrorMessage(this, $"条码{scanResult.OriginalValue}不存在");
                    return;
                }

                //库位
                if (string.IsNullOrEmpty(ckkw))
                {
                    MessageBox.ShowErrorMessage(this, "请扫描库位");
                    txtSku.SelectAll();
                    return;
                }
                bool ckkwValid = ArchiveUtil.ExistArchives(this, ArchiveType.Location, ckkw);
                //检查库位是否存在
                if (!ckkwValid)
                {
                    MessageBox.ShowErrorMessage(this, "库位不存在!");
                    txtCkkw.SelectAll();
                    return;
                }
                // Zero or negative quantities are refused and focus returns to the count.
                if (value <= 0)
                {
                    MessageBox.ShowErrorMessage(this, "上架数量不能小于等于0!");
                    txtCount.SelectAll();
                    return;
                }

                var client = new ZXZTSJWebClient();
                // Sends operator, warehouse and hzid from the current user with the line's sku,
                // batch, location, quantity and the pallet code.
                var response = client.Execute(new ScanSubmitRequest()
                {
                    userid = HomeContext.CurrentUser.UserID,
                    ckid = HomeContext.CurrentUser.WorkWhCode,
                    hzid = HomeContext.CurrentUser.HZID,

                    LocBillId = LocBillId,
                    Sku = IptValue,
                    BatchCode = batchcode,
                    Ckkw = ckkw,
                    Qty = value,

                    //扩展
                    tpcode = TpCode,
                });
                if (response == null || !string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.ShowErrorDialogMessage(this, response?.message ?? "请求失败");
                    return;
                }
                //成功
                MessageBox.ShowOKMessage(this, response.message);
                // Stores the submitted barcode both for the fixed-batch shortcut in ScanSku and
                // for display.
                lastSku = labLastSku.Text = IptValue;

                txtSku.SelectAll();
                //保存条码
                if (isBatch)
                {
                    // Fixed batch keeps the batch in the field and remembers it; otherwise the
                    // field and lastBatchCode are cleared for the next scan.
                    if (txtBatchCode.isFixBatch)
                    {
                        txtBatchCode.SetBatchCodeText(batchcode);
                        lastBatchCode = batchcode;
                    }
                    else
                    {
                        txtBatchCode.SetBatchClear();
                        lastBatchCode = "";
                    }
                }
                //库位
                if (!txtCkkwLock.Checked)
                {
                    // The location is cleared unless the lock checkbox keeps it for the next line.
                    txtCkkw.Content_text = string.Empty;
                }
                //数量
                if (!txtCount.cb_number_lock.Checked)
                {
                    // The quantity returns to 1 unless its lock is checked.
                    txtCount.Value = 1;
                }
                // Refreshes totals for the submitted barcode and may bring up the finish prompt.
                GetBillInfo(lastSku);
            }
            catch (Exception ex)
            {
                MessageBox.ShowToastMessage(this, ex.ToString());
            }
            finally
            {
                dialog?.CloseDialog();
            }
        }

        /// <summary>
        /// 查询单据
        /// </summary>
        /// <returns></returns>
        private void GetBillInfo(string sku = "")
        {
            // Sends the bill, pallet and given sku; on success it replaces TpCodeSkus with the
            // returned barcodes and shows suggested and scanned quantities.
            var client = new ZXZTSJWebClient();
            var response = client.Execute(new GetBillInfoRequest()
            {
                LocBillId = LocBillId,
                tpcode = TpCode,
                Sku = sku
            });
            if (response == null || !string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.ShowErrorDialogMessage(this, response?.message ?? "请求失败");
                return;
            }
            //性能优化
            TpCodeSkus = response.Skus;
            //显示
            labSugQty.Text = response.SugQty.ConvertPointString();
            labScanQty.Text = response.ScanQty.ConvertPointString();

            //检查 完成
            if (response.IsFinish)
            {
                // Confirm closes the bill via DoFinishSJAsync; cancel leaves the screen open, and
                // the prompt comes back on any later refresh whose response reports IsFinish.
                MessageBox.ShowConfirmMessage(
                this,
                "提示",
                $"托盘内明细已经全部上架完成，是否完成本单？",
                "确定",
                (object sender, DialogClickEventArgs e) =>
                {
                    DoFinishSJAsync();
                }, "取消",
                (object sender, DialogClickEventArgs e) =>
                {
                    return;
                },
                Android.Resource.Drawable.IcDialogAlert);
            }
        }

        /// <summary>
        /// 完成上架
        /// </summary>
        private void DoFinishSJAsync()
        {
            // Closes the location bill for the current user and device; on success it returns
            // Result.Ok with an empty intent and finishes this activity.
            try
            {
                dialog?.ShowDialog();

                var client = new ZXZTSJWebClient();
                var response = client.Execute(new BillFinishRequest()
                {
                    LocBillId = LocBillId,

                    //操作员
                    userId = HomeContext.CurrentUser.UserID,
                    deviceid = HomeContext.DeviceId
                });
                if (response == null || !string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.ShowErrorDialogMessage(this, response?.message ?? "请求失败");
                    return;
                }
                //成功
                MessageBox.ShowOKMessage(this, response.message);

                Intent mIntent = new Intent();
                // The launching activity receives Result.Ok only when the finish request succeeds.
                SetResult(Result.Ok, mIntent);

                this.Finish();
            }
            catch (Exception)
            {
            }
            finally
            {
                dialog?.CloseDialog();
            }
        }

        #endregion
    }
}
