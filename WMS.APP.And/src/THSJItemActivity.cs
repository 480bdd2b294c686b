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
using WMS.App.ApiClient.ShouHuo.THSJ;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    /// <summary>
    /// B2B退货上架扫描：扫描商品查建议库位，扫描库位上架，差异，完成
    /// </summary>
    [Activity(Label = "B2B退货上架扫描", Theme = "@style/Transparent")]
    public class THSJItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// 退货通知单号
        /// </summary>
        private string billId = string.Empty;
        /// <summary>
        /// 上架容器单号
        /// </summary>
        private string stockBillId = string.Empty;
        /// <summary>
        /// 收货库位
        /// </summary>
        private string receiveCkkw = string.Empty;
        /// <summary>
        /// Only used as the window title set in OnCreate.
        /// </summary>
        private string dirName = string.Empty;

        /// <summary>
        /// 当前商品（校验后的SKU）
        /// </summary>
        private string curSku = string.Empty;
        /// <summary>
        /// Set only together with curSku after a successful lookup, and sent as isUnicode with the
        /// putaway request. It is read only while curSku is non-empty, so a stale value left after
        /// a failed lookup never reaches the server.
        /// </summary>
        private bool curIsUnicode = false;

        private Button btn_thsj_item_differences;
        private Button btn_thsj_item_finishbillid;

        private MyEditTextView myet_thsj_item_sku;
        private MyEditTextView myet_thsj_item_ckkw;
        private MyNumberView mynv_thsj_item_count;
        private TextView tv_thsj_item_billid;
        private TextView tv_thsj_item_stockbillid;
        private TextView tv_thsj_item_receiveckkw;
        private TextView tv_thsj_item_sugckkw;
        private TextView tv_thsj_item_qtyplan;
        private TextView tv_thsj_item_qtyscantotal;
        private TextView tv_thsj_item_lastsku;
        //差异
        private TextView tv_thsj_item_diff_qtyplan;
        private TextView tv_thsj_item_diff_qtyin;
        private TextView tv_thsj_item_diff_qtydiff;
        private ListView lv_thsj_item_diff;

        #region 虚拟方法重载
        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_thsj_item;
        }

        /// <summary>
        /// Both popup buttons route to OnClick on this activity, which dismisses pw after acting.
        /// </summary>
        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_thsj_item, null);
            btn_thsj_item_differences = view.FindViewById<Button>(Resource.Id.btn_thsj_item_differences);
            btn_thsj_item_finishbillid = view.FindViewById<Button>(Resource.Id.btn_thsj_item_finishbillid);
            btn_thsj_item_differences.SetOnClickListener(this);
            btn_thsj_item_finishbillid.SetOnClickListener(this);
            return view;
        }
        #endregion

        #region 页面初始化
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            // Each extra goes through ConvertString with an empty default, in line with the
            // string.Empty initializers above.
            billId = intent.GetStringExtra("BillId").ConvertString("");
            stockBillId = intent.GetStringExtra("StockBillId").ConvertString("");
            receiveCkkw = intent.GetStringExtra("ReceiveCkkw").ConvertString("");
            dirName = intent.GetStringExtra("DirName").ConvertString("");

            SetTitle(this, dirName);
            myet_thsj_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_thsj_item_sku);
            myet_thsj_item_ckkw = FindViewById<MyEditTextView>(Resource.Id.myet_thsj_item_ckkw);
            mynv_thsj_item_count = FindViewById<MyNumberView>(Resource.Id.mynv_thsj_item_count);
            tv_thsj_item_billid = FindViewById<TextView>(Resource.Id.tv_thsj_item_billid);
            tv_thsj_item_stockbillid = FindViewById<TextView>(Resource.Id.tv_thsj_item_stockbillid);
            tv_thsj_item_receiveckkw = FindViewById<TextView>(Resource.Id.tv_thsj_item_receiveckkw);
            tv_thsj_item_sugckkw = FindViewById<TextView>(Resource.Id.tv_thsj_item_sugckkw);
            tv_thsj_item_qtyplan = FindViewById<TextView>(Resource.Id.tv_thsj_item_qtyplan);
            tv_thsj_item_qtyscantotal = FindViewById<TextView>(Resource.Id.tv_thsj_item_qtyscantotal);
            tv_thsj_item_lastsku = FindViewById<TextView>(Resource.Id.tv_thsj_item_lastsku);
            tv_thsj_item_diff_qtyplan = FindViewById<TextView>(Resource.Id.tv_thsj_item_diff_qtyplan);
            tv_thsj_item_diff_qtyin = FindViewById<TextView>(Resource.Id.tv_thsj_item_diff_qtyin);
            tv_thsj_item_diff_qtydiff = FindViewById<TextView>(Resource.Id.tv_thsj_item_diff_qtydiff);
            lv_thsj_item_diff = FindViewById<ListView>(Resource.Id.lv_thsj_item_diff);

            tv_thsj_item_billid.Text = billId;
            tv_thsj_item_stockbillid.Text = stockBillId;
            tv_thsj_item_receiveckkw.Text = receiveCkkw;
            // Enter is dispatched by which field has focus, so the flow starts on the SKU field.
            myet_thsj_item_sku.RequestFocus();
        }
        #endregion

        #region 菜单事件
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_thsj_item_differences://差异
                    ShowDiffList();
                    pw.Dismiss();
                    break;
                case Resource.Id.btn_thsj_item_finishbillid://完成单据
                    // FinishBill runs only from the confirm button. Cancel does nothing, and pw is
                    // dismissed in both cases because the dialog is independent of the popup.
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
                    // When CheckReEnter returns false the key goes straight to base, with no busy
                    // dialog and no handler call.
                    if (!CheckReEnter())
                        return base.OnKeyUp(keyCode, e);
                    dialog.ShowDialog();
                    // Not awaited, so OnKeyUp returns to base at once while the handler runs.
                    OnKeyUpEnterHandlerAsync();
                }
                return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                // Only exceptions thrown synchronously land here. The key is then reported as
                // unhandled.
                MessageBox.ShowToastMessage(this, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Nothing is awaited, so this runs synchronously. If neither input field has focus, Enter
        /// does nothing.
        /// </summary>
        protected override async Task OnKeyUpEnterHandlerCoreAsync()
        {
            if (myet_thsj_item_sku.IsFocused)//扫描商品
            {
                ScanSku();
            }
            else if (myet_thsj_item_ckkw.IsFocused)//扫描库位
            {
                ScanCkkw();
            }
        }

        /// <summary>
        /// 扫描商品：查询建议库位
        /// </summary>
        private void ScanSku()
        {
            // Whitespace-only input trims to empty and is rejected below.
            string input = myet_thsj_item_sku.Content_text.Trim();
            if (string.IsNullOrEmpty(input))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "扫描的商品条码不能为空");
                myet_thsj_item_sku.SelectAll();
                return;
            }
            // On an unknown code the field is cleared rather than selected, so the next scan
            // starts from an empty field.
            ScanResult scanResult = ArchiveUtil.VerifySku(this, input);
            if (!scanResult.IsSucessed)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, $"扫描条码{input}不存在!");
                myet_thsj_item_sku.Clear();
                myet_thsj_item_sku.RequestFocus();
                return;
            }

            var request = new THSJWebClient();
            var requestEntity = new THSJScanSkuForSearchRequest
            {
                locbillid = stockBillId,
                userid = HomeContext.CurrentUser.UserID,
                ckid = HomeContext.CurrentUser.WorkWhCode,
                sku = scanResult.Sku,
                batchcode = string.Empty
            };
            // This snapshots the entity as JSON, so it must come after the initializer. Fields
            // changed later are not in the body.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // Execute runs on a pool thread. The continuation goes back through RunOnUiThread
                // because it touches views. If Execute threw, task.Result rethrows inside the
                // inner try. The outer catch only covers failures while scheduling.
                Task.Factory.StartNew(() =>
                {
                    return request.Execute(requestEntity);
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            var response = task.Result;
                            // A null response leaves curSku unchanged. The finally block still
                            // closes the busy dialog.
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // curSku is set only after the server answers, so ScanCkkw cannot
                                // submit an item whose suggested location was never fetched.
                                curSku = scanResult.Sku;
                                curIsUnicode = scanResult.IsUnicode;
                                tv_thsj_item_sugckkw.Text = response.sugckkw;
                                tv_thsj_item_qtyplan.Text = response.qtyPlan.ConvertString();
                                MusicPlayerUtil.MusicPlayOK(this);
                                // Selecting the location field makes the next Enter go to
                                // ScanCkkw.
                                myet_thsj_item_ckkw.SelectAll();
                            }
                            else
                            {
                                // Clearing this stops the next location scan from putting away the
                                // previously looked-up item.
                                curSku = string.Empty;
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, response.message);
                                myet_thsj_item_sku.SelectAll();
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
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// 扫描库位：按件数上架当前商品
        /// </summary>
        private void ScanCkkw()
        {
            string ckkw = myet_thsj_item_ckkw.Content_text.Trim();
            // Zero or negative counts are rejected below. That check selects no field, so focus
            // stays where it was.
            int qty = mynv_thsj_item_count.Value;
            // Checks run in this order: SKU first, then location, then count. Only the first
            // failure is reported.
            if (string.IsNullOrEmpty(curSku))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "请先扫描商品条码");
                myet_thsj_item_sku.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(ckkw))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "库位不能为空");
                myet_thsj_item_ckkw.SelectAll();
                return;
            }
            if (qty <= 0)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "上架数量必须大于0");
                return;
            }

            var request = new THSJWebClient();
            // sugCkkw is read back from the label ScanSku filled. inputValue is the raw scanned
            // text and inputSku is the verified SKU; both are sent and may differ.
            var requestEntity = new THSJDoScanBySkuBoxRequest
            {
                scanqty = qty,
                userid = HomeContext.CurrentUser.UserID,
                receiveCkkw = receiveCkkw,
                ckkw = ckkw,
                sugCkkw = tv_thsj_item_sugckkw.Text,
                inputValue = myet_thsj_item_sku.Content_text.Trim(),
                batchcode = string.Empty,
                locbillid = stockBillId,
                inputSku = curSku,
                isUnicode = curIsUnicode,
                isFollowUnicode = ParamUtil.WYM0001
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    return request.Execute(requestEntity);
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            var response = task.Result;
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                MusicPlayerUtil.MusicPlayOK(this);
                                // The running total comes from the server response, not a local
                                // sum.
                                tv_thsj_item_qtyscantotal.Text = response.qtyscantotal.ConvertString();
                                // This must run before curSku is cleared on the next line.
                                tv_thsj_item_lastsku.Text = curSku;
                                // All per-item state is reset, so every putaway needs a fresh SKU
                                // scan.
                                curSku = string.Empty;
                                tv_thsj_item_sugckkw.Text = string.Empty;
                                tv_thsj_item_qtyplan.Text = string.Empty;
                                myet_thsj_item_ckkw.Content_text = string.Empty;
                                myet_thsj_item_sku.Content_text = string.Empty;
                                myet_thsj_item_sku.RequestFocus();
                            }
                            else
                            {
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, response.message);
                                // curSku is kept on failure, so only the location needs
                                // rescanning.
                                myet_thsj_item_ckkw.SelectAll();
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
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }
        #endregion

        #region 差异、完成
        /// <summary>
        /// 查询退货单的上架差异
        /// </summary>
        private void ShowDiffList()
        {
            // The difference query is keyed by the return notice billId, while FinishBill uses the
            // container bill stockBillId.
            var request = new THSJWebClient();
            var requestEntity = new THSJShowDiffListRequest
            {
                billid = billId,
                userid = HomeContext.CurrentUser.UserID
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    return request.Execute(requestEntity);
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            var response = task.Result;
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // The totals are shown as the strings the server returned, with no
                                // parsing.
                                tv_thsj_item_diff_qtyplan.Text = response.planqtytotalcount;
                                tv_thsj_item_diff_qtyin.Text = response.finishtotalcount;
                                tv_thsj_item_diff_qtydiff.Text = response.difftotalcount;
                                // A null list becomes empty, so rows from an earlier query are
                                // cleared.
                                lv_thsj_item_diff.Adapter = new THSJDiffListViewAdapter(this, response.difflist ?? new List<THSJShowDiffInfo>());
                            }
                            else
                            {
                                // A fixed text is shown here instead of response.message, unlike
                                // the other calls.
                                MessageBox.ShowDialogMessage(this, "获取上架差异失败.");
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
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// 完成上架容器单
        /// </summary>
        private void FinishBill()
        {
            var request = new THSJWebClient();
            var requestEntity = new THSJFinishBillIdRequest
            {
                stockbillid = stockBillId,
                userid = HomeContext.CurrentUser.UserID
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    return request.Execute(requestEntity);
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            var response = task.Result;
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                MessageBox.ShowToastMessage(this, string.Format("单据{0}已完成", stockBillId));
                                // The screen is left only after the server confirms. On failure
                                // the user stays on the bill.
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
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }
        #endregion
    }
}
