/*
 * Drives in-warehouse packing for one packing bill, whose number, case code rule, packing type and
 * other values come from the starting Intent. Enter presses are chosen by focus. A case scan is
 * validated and either starts a fresh case or resumes one in the bill, the location is checked
 * with ArchiveUtil, and then items or whole boxes are packed into the current case. Network calls
 * run on background tasks and return to the UI thread, with the dialog shown before and closed in
 * a finally block. The caseCode field links the steps, since packing refuses to run until a case
 * scan has set it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.App.ApiClient.KuNei.KNZX;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 库内装箱扫描：扫描新箱号、库位，再扫描商品或被装箱的箱子装入新箱，差异，完成
    /// </summary>
    [Activity(Label = "库内装箱扫描", Theme = "@style/Transparent")]
    public class KNZXItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// 装箱单号
        /// </summary>
        private string zxBillId = string.Empty;
        /// <summary>
        /// Sent unchanged with every pack request; this class never inspects it.
        /// </summary>
        private string caseCodeRule = string.Empty;
        /// <summary>
        /// Read from the Intent and sent only when finishing the bill.
        /// </summary>
        private string hzId = string.Empty;
        /// <summary>
        /// 箱码类型 2混码装箱 3单码固定 4单码浮动
        /// </summary>
        private string packType = string.Empty;
        private string dirName = string.Empty;
        /// <summary>
        /// 当前装箱的箱号
        /// </summary>
        private string caseCode = string.Empty;

        /// <summary>
        /// Menu buttons from the inflated menu layout, wired up in CreateMenu.
        /// </summary>
        private Button btn_knzx_item_diff;
        private Button btn_knzx_item_finish;

        /// <summary>
        /// Case, location and scan inputs, a box-mode checkbox, the quantity, the packed count of
        /// the current case, the last SKU, and the list that ShowDiffInfo fills.
        /// </summary>
        private TextView tv_knzx_item_billid;
        private MyEditTextView myet_knzx_item_casecode;
        private MyEditTextView myet_knzx_item_loc;
        private MyEditTextView myet_knzx_item_sku;
        private CheckBox cb_knzx_item_scanbox;
        private MyNumberView mynv_knzx_item_qty;
        private TextView tv_knzx_item_zxqty;
        private TextView tv_knzx_item_lastsku;
        private ListView lv_knzx_item_diff;

        #region 虚拟方法重载
        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_knzx_item;
        }

        public override View CreateMenu()
        {
            // Both buttons use this activity as listener, and OnClick tells them apart by view Id.
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_knzx_item, null);
            btn_knzx_item_diff = view.FindViewById<Button>(Resource.Id.btn_knzx_item_diff);
            btn_knzx_item_finish = view.FindViewById<Button>(Resource.Id.btn_knzx_item_finish);
            btn_knzx_item_diff.SetOnClickListener(this);
            btn_knzx_item_finish.SetOnClickListener(this);
            return view;
        }
        #endregion

        #region 页面初始化
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            // Each extra goes through ConvertString with an empty-string default, and the values
            // stay fixed for the life of the screen.
            zxBillId = intent.GetStringExtra("ZXBillId").ConvertString("");
            caseCodeRule = intent.GetStringExtra("CaseCodeRule").ConvertString("");
            hzId = intent.GetStringExtra("HZID").ConvertString("");
            packType = intent.GetStringExtra("PackType").ConvertString("");
            dirName = intent.GetStringExtra("DirName").ConvertString("");

            SetTitle(this, dirName);
            tv_knzx_item_billid = FindViewById<TextView>(Resource.Id.tv_knzx_item_billid);
            myet_knzx_item_casecode = FindViewById<MyEditTextView>(Resource.Id.myet_knzx_item_casecode);
            myet_knzx_item_loc = FindViewById<MyEditTextView>(Resource.Id.myet_knzx_item_loc);
            myet_knzx_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_knzx_item_sku);
            cb_knzx_item_scanbox = FindViewById<CheckBox>(Resource.Id.cb_knzx_item_scanbox);
            mynv_knzx_item_qty = FindViewById<MyNumberView>(Resource.Id.mynv_knzx_item_qty);
            tv_knzx_item_zxqty = FindViewById<TextView>(Resource.Id.tv_knzx_item_zxqty);
            tv_knzx_item_lastsku = FindViewById<TextView>(Resource.Id.tv_knzx_item_lastsku);
            lv_knzx_item_diff = FindViewById<ListView>(Resource.Id.lv_knzx_item_diff);

            tv_knzx_item_billid.Text = zxBillId;
            // Focus starts on the case field, because packing needs a case before anything else.
            myet_knzx_item_casecode.RequestFocus();
        }
        #endregion

        #region 菜单事件
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_knzx_item_diff://差异
                    ShowDiffInfo();
                    pw.Dismiss();
                    break;
                // FinishBill runs only on confirm. The Dismiss call after it runs as soon as the
                // dialog appears, not after the choice.
                case Resource.Id.btn_knzx_item_finish://完成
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
                // Enter blocked by CheckReEnter goes straight to the base. Otherwise the dialog is
                // shown, and then the handler starts without being awaited.
                if (keyCode == Keycode.Enter)
                {
                    if (!CheckReEnter())
                        return base.OnKeyUp(keyCode, e);
                    dialog.ShowDialog();
                    OnKeyUpEnterHandlerAsync();
                }
                return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                // Any exception is shown as a toast, and returning false reports the key as not
                // handled.
                MessageBox.ShowToastMessage(this, ex.Message);
                return false;
            }
        }

        protected override async Task OnKeyUpEnterHandlerCoreAsync()
        {
            // Focus picks the step, and Enter in any other view does nothing.
            if (myet_knzx_item_casecode.IsFocused)//扫描新箱号
            {
                ScanCaseCode();
            }
            else if (myet_knzx_item_loc.IsFocused)//扫描库位
            {
                ScanLoc();
            }
            else if (myet_knzx_item_sku.IsFocused)//扫描商品或箱子
            {
                ScanSku();
            }
        }

        /// <summary>
        /// 扫描新箱号：箱号可用才装箱；本单已有该箱时接着装原箱并显示箱内数量
        /// </summary>
        private void ScanCaseCode()
        {
            string input = myet_knzx_item_casecode.Content_text.Trim();
            // An empty case code is rejected before any request is sent.
            if (string.IsNullOrEmpty(input))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "箱号不能为空");
                return;
            }
            var request = new KNZXWebClient();
            try
            {
                dialog.ShowDialog();
                // Up to three requests run in order on a worker thread. They fold into a tuple of
                // error message, case code to use and its packed count, and a non-null first item
                // means failure.
                Task.Factory.StartNew(() =>
                {
                    var avalibleEntity = new KNZXCheckCaseCodeAvalibleRequest { caseCode = input };
                    avalibleEntity.InnerBody = JsonConvert.SerializeObject(avalibleEntity);
                    var avalible = request.Execute(avalibleEntity);
                    // A non-success flag returns the server's message and stops the chain, so the
                    // later requests never run.
                    if (!string.Equals(avalible.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                        return Tuple.Create(avalible.message, string.Empty, 0);
                    if (!avalible.avalible)
                        return Tuple.Create(string.Format("箱号{0}不可用", input), string.Empty, 0);
                    var existsEntity = new KNZXCheckISExistsCaseCodeRequest { billId = zxBillId, caseCode = input };
                    existsEntity.InnerBody = JsonConvert.SerializeObject(existsEntity);
                    var exists = request.Execute(existsEntity);
                    if (!string.Equals(exists.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                        return Tuple.Create(exists.message, string.Empty, 0);
                    // An empty origCaseCode means a fresh case: the scanned code is used with
                    // count 0, so scanning X1 gives (null, X1, 0).
                    if (string.IsNullOrEmpty(exists.origCaseCode))
                        return Tuple.Create((string)null, input, 0);
                    // Otherwise packing resumes the case the server names in origCaseCode and
                    // shows its current quantity, for example (null, origCaseCode, 12).
                    var qtyEntity = new KNZXGetZXQtyRequest { zxBillId = zxBillId, caseCode = exists.origCaseCode };
                    qtyEntity.InnerBody = JsonConvert.SerializeObject(qtyEntity);
                    return Tuple.Create((string)null, exists.origCaseCode, request.Execute(qtyEntity).qty);
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            var result = task.Result;
                            // On error the text is selected so the next scan replaces it, and
                            // caseCode keeps its earlier value.
                            if (result.Item1 != null)
                            {
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, result.Item1);
                                myet_knzx_item_casecode.SelectAll();
                                return;
                            }
                            MusicPlayerUtil.MusicPlayOK(this);
                            // caseCode is set only here, on success. The field is rewritten to
                            // show it, which matters when origCaseCode differs from the scanned
                            // text.
                            caseCode = result.Item2;
                            myet_knzx_item_casecode.Content_text = caseCode;
                            tv_knzx_item_zxqty.Text = result.Item3.ToString();
                            myet_knzx_item_loc.RequestFocus();
                        }
                        catch (Exception ex)
                        {
                            // Also catches exceptions from the background chain, which task.Result
                            // rethrows.
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                // Catches only failures while starting the task.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// 扫描库位：校验档案中存在该库位
        /// </summary>
        private void ScanLoc()
        {
            string loc = myet_knzx_item_loc.Content_text.Trim();
            // When the check fails, an empty entry gets the can't-be-empty message and anything
            // else gets the not-found message, and the text is selected for a rescan.
            if (!ArchiveUtil.ExistArchives(this, ArchiveType.Location, loc))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, string.IsNullOrEmpty(loc) ? "库位不能为空" : string.Format("库位{0}不存在!", loc));
                myet_knzx_item_loc.SelectAll();
                return;
            }
            // Success only moves focus. The location is not stored, and ScanSku and FinishBill
            // read it again from the field.
            myet_knzx_item_sku.RequestFocus();
        }

        /// <summary>
        /// 扫描商品或被装箱的箱子，装入当前箱，刷新箱内数量
        /// </summary>
        private void ScanSku()
        {
            string loc = myet_knzx_item_loc.Content_text.Trim();
            string input = myet_knzx_item_sku.Content_text.Trim();
            bool isBox = cb_knzx_item_scanbox.Checked;
            int qty = mynv_knzx_item_qty.Value;
            // Both prerequisites are checked again on every scan, because the location field can
            // change after ScanLoc passed.
            if (string.IsNullOrEmpty(caseCode) || !ArchiveUtil.ExistArchives(this, ArchiveType.Location, loc))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "请先扫描箱号和库位");
                return;
            }
            if (string.IsNullOrEmpty(input))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, isBox ? "扫描的箱号不能为空" : "扫描的商品条码不能为空");
                return;
            }
            string sku = input;
            // In box mode the input is a box code and skips SKU verification. Otherwise VerifySku
            // maps the barcode to the SKU that is sent.
            if (!isBox)
            {
                ScanResult scanResult = ArchiveUtil.VerifySku(this, input);
                if (!scanResult.IsSucessed)
                {
                    MusicPlayerUtil.MusicPlayError(this);
                    MessageBox.ShowDialogMessage(this, string.Format("扫描条码{0}不存在!", input));
                    myet_knzx_item_sku.Clear();
                    return;
                }
                sku = scanResult.Sku;
            }
            // Quantity is checked after barcode verification, so an unknown barcode is reported
            // even when the count is also invalid.
            if (qty <= 0)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "数量必须大于0");
                return;
            }

            var request = new KNZXWebClient();
            // Built on the UI thread before the task starts. batchCode is always empty, and
            // isScanBox tells the server whether sku holds a box code.
            var scanEntity = new KNZXDoScanSkuInnerPackRequest
            {
                zxBillId = zxBillId,
                casecode = caseCode,
                scanloc = loc,
                sku = sku,
                isScanBox = isBox,
                batchCode = string.Empty,
                scanQty = qty,
                caseCodeRule = caseCodeRule,
                packType = packType,
                userid = HomeContext.CurrentUser.UserID
            };
            scanEntity.InnerBody = JsonConvert.SerializeObject(scanEntity);
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    // A scanned box must pass KNZXCheckCaseCodeRequest, with a success flag and
                    // isTrue, before any pack request is sent.
                    if (isBox)
                    {
                        var checkEntity = new KNZXCheckCaseCodeRequest { caseCode = sku };
                        checkEntity.InnerBody = JsonConvert.SerializeObject(checkEntity);
                        var check = request.Execute(checkEntity);
                        if (!string.Equals(check.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase) || !check.isTrue)
                            return Tuple.Create(string.Format("箱号{0}不能装箱", sku), (KNZXDoScanSkuInnerPackResponse)null, 0);
                    }
                    var scan = request.Execute(scanEntity);
                    if (!string.Equals(scan.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                        return Tuple.Create(scan.message, scan, 0);
                    // After a successful pack, the current case's quantity is fetched again so the
                    // screen shows the server's count.
                    var qtyEntity = new KNZXGetZXQtyRequest { zxBillId = zxBillId, caseCode = caseCode };
                    qtyEntity.InnerBody = JsonConvert.SerializeObject(qtyEntity);
                    return Tuple.Create((string)null, scan, request.Execute(qtyEntity).qty);
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            var result = task.Result;
                            if (result.Item1 != null)
                            {
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, result.Item1);
                                myet_knzx_item_sku.SelectAll();
                                return;
                            }
                            // Success shows the last SKU and the new count, clears the input and
                            // keeps focus there for the next scan.
                            MusicPlayerUtil.MusicPlayOK(this);
                            tv_knzx_item_lastsku.Text = result.Item2.lastsku;
                            tv_knzx_item_zxqty.Text = result.Item3.ToString();
                            myet_knzx_item_sku.Content_text = string.Empty;
                            myet_knzx_item_sku.RequestFocus();
                        }
                        catch (Exception ex)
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
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }
        #endregion

        #region 差异、完成
        /// <summary>
        /// 显示装箱单差异（各箱的商品数量）
        /// </summary>
        private void ShowDiffInfo()
        {
            // Results go into the list on this screen rather than a dialog. A null difflist shows
            // as empty, and a failed flag or an exception shows the same message.
            var request = new KNZXWebClient();
            var requestEntity = new KNZXShowDiffInfoRequest { zxBillId = zxBillId };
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
                            lv_knzx_item_diff.Adapter = new KNZXDiffListViewAdapter(this, response.difflist ?? new List<KNZXDiffInfo>());
                        }
                        else
                        {
                            MessageBox.ShowDialogMessage(this, "获取装箱差异失败.");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.ShowDialogMessage(this, "获取装箱差异失败.");
                    }
                    finally
                    {
                        dialog.CloseDialog();
                    }
                });
            });
        }

        /// <summary>
        /// 完成装箱单
        /// </summary>
        private void FinishBill()
        {
            var request = new KNZXWebClient();
            // The warehouse comes from the current user, and ckkw takes the current text of the
            // location field.
            var requestEntity = new KNZXFinishBillIdRequest
            {
                userid = HomeContext.CurrentUser.UserID,
                billId = zxBillId,
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = hzId,
                ckkw = myet_knzx_item_loc.Content_text.Trim(),
                packType = packType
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
                        // On success the bill number is shown as a toast and BackToLast leaves the
                        // screen. Otherwise the server message is shown and scanning can continue.
                        if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                        {
                            MessageBox.ShowToastMessage(this, string.Format("单据{0}已完成", zxBillId));
                            base.BackToLast();
                        }
                        else
                        {
                            MessageBox.ShowDialogMessage(this, response.message);
                        }
                    }
                    catch (Exception ex)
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
