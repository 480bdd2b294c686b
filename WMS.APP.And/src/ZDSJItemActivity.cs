using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.App.ApiClient.KuNei.ZDSJ;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    /// <summary>
    /// 指导上架扫描（收货上架A010109/退货上架A010503/指导上架A030001）：
    /// 扫描商品或箱码查建议库位，扫描库位上架，可更换建议库位，差异，完成
    /// </summary>
    [Activity(Label = "指导上架扫描", Theme = "@style/Transparent")]
    public class ZDSJItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// 上架建议单号
        /// </summary>
        private string sugBillId = string.Empty;
        /// <summary>
        /// 上架明细单号
        /// </summary>
        private string locBillId = string.Empty;
        /// <summary>
        /// Reused as the title of this screen and of the difference screen it opens.
        /// </summary>
        private string dirName = string.Empty;

        /// <summary>
        /// 当前商品（校验后的SKU）
        /// </summary>
        private string curSku = string.Empty;
        /// <summary>
        /// Set from the SKU check on item scans. Box scans always set it to false. It is sent with
        /// the putaway request.
        /// </summary>
        private bool curIsUnicode = false;

        private Button btn_zdsj_item_differences;
        private Button btn_zdsj_item_finishbillid;

        private RadioButton rb_zdsj_item_scanbox;
        private MyEditTextView myet_zdsj_item_sku;
        private MyEditTextView myet_zdsj_item_ckkw;
        private MyNumberView mynv_zdsj_item_count;
        private TextView tv_zdsj_item_sugbillid;
        private TextView tv_zdsj_item_sugckkw;
        private TextView tv_zdsj_item_qtyplan;
        private TextView tv_zdsj_item_qtyscantotal;
        private TextView tv_zdsj_item_lastsku;

        #region 虚拟方法重载
        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_zdsj_item;
        }

        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_zdsj_item, null);
            btn_zdsj_item_differences = view.FindViewById<Button>(Resource.Id.btn_zdsj_item_differences);
            btn_zdsj_item_finishbillid = view.FindViewById<Button>(Resource.Id.btn_zdsj_item_finishbillid);
            btn_zdsj_item_differences.SetOnClickListener(this);
            btn_zdsj_item_finishbillid.SetOnClickListener(this);
            return view;
        }
        #endregion

        #region 页面初始化
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            sugBillId = intent.GetStringExtra("sugBillId").ConvertString("");
            locBillId = intent.GetStringExtra("locBillId").ConvertString("");
            dirName = intent.GetStringExtra("DirName").ConvertString("");

            SetTitle(this, dirName);
            rb_zdsj_item_scanbox = FindViewById<RadioButton>(Resource.Id.rb_zdsj_item_scanbox);
            myet_zdsj_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_zdsj_item_sku);
            myet_zdsj_item_ckkw = FindViewById<MyEditTextView>(Resource.Id.myet_zdsj_item_ckkw);
            mynv_zdsj_item_count = FindViewById<MyNumberView>(Resource.Id.mynv_zdsj_item_count);
            tv_zdsj_item_sugbillid = FindViewById<TextView>(Resource.Id.tv_zdsj_item_sugbillid);
            tv_zdsj_item_sugckkw = FindViewById<TextView>(Resource.Id.tv_zdsj_item_sugckkw);
            tv_zdsj_item_qtyplan = FindViewById<TextView>(Resource.Id.tv_zdsj_item_qtyplan);
            tv_zdsj_item_qtyscantotal = FindViewById<TextView>(Resource.Id.tv_zdsj_item_qtyscantotal);
            tv_zdsj_item_lastsku = FindViewById<TextView>(Resource.Id.tv_zdsj_item_lastsku);

            tv_zdsj_item_sugbillid.Text = sugBillId;
            myet_zdsj_item_sku.RequestFocus();
        }
        #endregion

        #region 菜单事件
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_zdsj_item_differences://差异
                    {
                        // The difference screen is keyed by the suggestion bill (sugBillId), not
                        // by the detail bill.
                        Intent intent = new Intent(this, typeof(ZDSJDiffActivity));
                        intent.PutExtra("BillId", sugBillId);
                        intent.PutExtra("DirName", dirName);
                        StartActivity(intent);
                        // Closes the popup menu after the difference screen is launched.
                        pw.Dismiss();
                    }
                    break;
                case Resource.Id.btn_zdsj_item_finishbillid://完成单据
                    // The bill is finished only after the user confirms. Cancel does nothing. The
                    // menu is dismissed at once, whatever the choice.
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
                    // If CheckReEnter returns false, Enter is passed to the base handler without
                    // starting a scan.
                    if (!CheckReEnter())
                        return base.OnKeyUp(keyCode, e);
                    // The dialog is shown before the handler runs, so it covers the time before
                    // the request starts.
                    dialog.ShowDialog();
                    OnKeyUpEnterHandlerAsync();
                }
                return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                MessageBox.ShowToastMessage(this, ex.Message);
                // Returning false leaves the key unconsumed after the error toast.
                return false;
            }
        }

        /// <summary>
        /// The focused field decides the step. In the item field, the radio button picks a box or
        /// SKU lookup. In the location field, the putaway is attempted. With neither focused, Enter
        /// does nothing.
        /// </summary>
        protected override async Task OnKeyUpEnterHandlerCoreAsync()
        {
            if (myet_zdsj_item_sku.IsFocused)//扫描商品/箱码
            {
                if (rb_zdsj_item_scanbox.Checked)
                    ScanBox();
                else
                    ScanSku();
            }
            else if (myet_zdsj_item_ckkw.IsFocused)//扫描库位
            {
                ScanCkkw();
            }
        }

        /// <summary>
        /// 扫描商品：查询建议库位与计划数
        /// </summary>
        private void ScanSku()
        {
            string input = myet_zdsj_item_sku.Content_text.Trim();
            if (string.IsNullOrEmpty(input))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "扫描的商品条码不能为空");
                myet_zdsj_item_sku.SelectAll();
                return;
            }
            // The SKU is checked locally before any request. The verified scanResult.Sku, not the
            // raw input, is what is sent and stored.
            ScanResult scanResult = ArchiveUtil.VerifySku(this, input);
            if (!scanResult.IsSucessed)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, $"扫描条码{input}不存在!");
                myet_zdsj_item_sku.Clear();
                myet_zdsj_item_sku.RequestFocus();
                return;
            }

            var request = new ZDSJWebClient();
            var requestEntity = new ZDSJScanSkuForSearchRequest
            {
                locbillid = locBillId,
                userid = HomeContext.CurrentUser.UserID,
                sku = scanResult.Sku,
                batchcode = string.Empty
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
                                // Only a successful lookup sets curSku, which unlocks the location
                                // scan.
                                ShowSuggest(scanResult.Sku, scanResult.IsUnicode, response.sugckkw, response.qtyplan);
                            }
                            else
                            {
                                // On a failed lookup curSku is cleared, so a location scan is
                                // refused until a new lookup succeeds.
                                curSku = string.Empty;
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, response.message);
                                myet_zdsj_item_sku.SelectAll();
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
        /// 扫描箱码：查询箱内商品的建议库位与计划数
        /// </summary>
        private void ScanBox()
        {
            string box = myet_zdsj_item_sku.Content_text.Trim();
            if (string.IsNullOrEmpty(box))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "扫描的箱码不能为空");
                myet_zdsj_item_sku.SelectAll();
                return;
            }

            var request = new ZDSJWebClient();
            var requestEntity = new ZDSJScanBoxSkuForInfoRequest
            {
                sugLoc = tv_zdsj_item_sugckkw.Text,
                locbillid = locBillId,
                inputType = "box",
                sku = box,
                ws9014 = ParamUtil.WS9014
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
                                // For a box, the SKU comes from the server response, and isUnicode
                                // is always false.
                                ShowSuggest(response.sku, false, response.sugckkw, response.qtyplan);
                            }
                            else
                            {
                                curSku = string.Empty;
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, response.message);
                                myet_zdsj_item_sku.SelectAll();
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
        /// 显示建议信息，转到库位
        /// </summary>
        private void ShowSuggest(string sku, bool isUnicode, string sugckkw, int qtyplan)
        {
            // curSku must be set before focus moves to the location field, because ScanCkkw checks
            // it first.
            curSku = sku;
            curIsUnicode = isUnicode;
            tv_zdsj_item_sugckkw.Text = sugckkw;
            tv_zdsj_item_qtyplan.Text = qtyplan.ConvertString();
            MusicPlayerUtil.MusicPlayOK(this);
            myet_zdsj_item_ckkw.SelectAll();
        }

        /// <summary>
        /// 扫描库位：与建议库位不同时先确认更换建议库位
        /// </summary>
        private void ScanCkkw()
        {
            string ckkw = myet_zdsj_item_ckkw.Content_text.Trim();
            // Checks run in this order: item scanned, location entered, quantity above zero, then
            // the suggestion match.
            if (string.IsNullOrEmpty(curSku))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "请先扫描商品条码或箱码");
                myet_zdsj_item_sku.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(ckkw))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "库位不能为空");
                myet_zdsj_item_ckkw.SelectAll();
                return;
            }
            if (mynv_zdsj_item_count.Value <= 0)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "上架数量必须大于0");
                return;
            }
            // With no suggestion shown, any location is accepted. The match ignores case, so
            // "a-01" matches "A-01".
            if (!string.IsNullOrEmpty(tv_zdsj_item_sugckkw.Text) && !string.Equals(ckkw, tv_zdsj_item_sugckkw.Text, StringComparison.OrdinalIgnoreCase))
            {
                MusicPlayerUtil.MusicPlayError(this);
                // The confirm dialog does not block. Yes changes the suggestion and then puts the
                // item away. No only reselects the location and posts nothing.
                MessageBox.ShowConfirmMessage(this, "提示", string.Format("扫描库位{0}不是建议库位{1}，是否更换建议库位？", ckkw, tv_zdsj_item_sugckkw.Text), "确定", (sender1, e1) =>
                {
                    ChangeSugLoc(ckkw);
                }, "取消", (sender, e) =>
                {
                    myet_zdsj_item_ckkw.SelectAll();
                }, Android.Resource.Attribute.AlertDialogIcon);
                return;
            }
            ScanKwbySkuBox(ckkw);
        }

        /// <summary>
        /// 更换建议库位
        /// </summary>
        private bool ChangeSugLoc(string ckkw)
        {
            var request = new ZDSJWebClient();
            var requestEntity = new ZDSJChangeSugLocRequest
            {
                sugBillId = sugBillId,
                userId = HomeContext.CurrentUser.UserID,
                ckkw = ckkw,
                sku = curSku,
                sugLoc = tv_zdsj_item_sugckkw.Text
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            dialog.ShowDialog();
            Task.Factory.StartNew(() =>
            {
                return request.Execute(requestEntity);
            }).ContinueWith(task =>
            {
                RunOnUiThread(() =>
                {
                    bool changed = false;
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
                            // The display now shows the scanned location as the suggestion.
                            tv_zdsj_item_sugckkw.Text = ckkw;
                            changed = true;
                            return;
                        }
                        MessageBox.ShowDialogMessage(this, response.message);
                        myet_zdsj_item_ckkw.SelectAll();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.ShowDialogMessage(this, "操作失败!");
                    }
                    finally
                    {
                        dialog.CloseDialog();
                        // The putaway is started only after CloseDialog, because ScanKwbySkuBox
                        // shows the dialog again. The success branch returns early but still
                        // reaches this block.
                        if (changed)
                            ScanKwbySkuBox(ckkw);
                    }
                });
            });
            return true;
        }

        /// <summary>
        /// 上架：当前商品按件数放入库位
        /// </summary>
        private void ScanKwbySkuBox(string ckkw)
        {
            // The same count is sent twice: as the integer scanqty and as the string qty.
            int qty = mynv_zdsj_item_count.Value;
            // Box or item mode is read from the radio button at putaway time. inputValue is the
            // raw field text, and inputSku is the verified SKU.
            bool isBox = rb_zdsj_item_scanbox.Checked;
            var request = new ZDSJWebClient();
            var requestEntity = new ZDSJScanKwbySkuBoxRequest
            {
                scanqty = qty,
                userid = HomeContext.CurrentUser.UserID,
                ckkw = ckkw,
                inputType = isBox ? "box" : "sku",
                inputValue = myet_zdsj_item_sku.Content_text.Trim(),
                batchcode = string.Empty,
                qty = qty.ConvertString(),
                locbillid = locBillId,
                sugbillid = sugBillId,
                isBatch = ParamUtil.IsBatch,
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
                                tv_zdsj_item_qtyscantotal.Text = response.qtyscantotal.ConvertString();
                                tv_zdsj_item_lastsku.Text = response.lastSku;
                                // After a successful putaway, the current item, suggestion and
                                // both fields are reset, and focus returns to the item field for
                                // the next scan.
                                curSku = string.Empty;
                                tv_zdsj_item_sugckkw.Text = string.Empty;
                                tv_zdsj_item_qtyplan.Text = string.Empty;
                                myet_zdsj_item_ckkw.Content_text = string.Empty;
                                myet_zdsj_item_sku.Content_text = string.Empty;
                                myet_zdsj_item_sku.RequestFocus();
                            }
                            else
                            {
                                // On failure curSku is kept, so the user can scan another location
                                // without rescanning the item.
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, response.message);
                                myet_zdsj_item_ckkw.SelectAll();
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

        #region 完成
        /// <summary>
        /// 完成上架建议单
        /// </summary>
        private void FinishBill()
        {
            var request = new ZDSJWebClient();
            // Finishing uses the suggestion bill. Warehouse, owner and user come from the
            // logged-in user.
            var requestEntity = new ZDSJFinishBillIdRequest
            {
                billid = sugBillId,
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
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
                            MessageBox.ShowToastMessage(this, string.Format("单据{0}已完成", sugBillId));
                            // Leaves the screen only when the server confirms completion.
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
