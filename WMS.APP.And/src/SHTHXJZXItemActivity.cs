using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.App.ApiClient.ShouHuo.XJZX;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    /// <summary>
    /// 收货退货下架装箱扫描：按建议逐条下架（库位→箱码→商品），挂起，差异，装箱明细，完成
    /// </summary>
    [Activity(Label = "收货退货下架装箱", Theme = "@style/Transparent")]
    public class SHTHXJZXItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// 下架建议单号
        /// </summary>
        private string sugBillId = string.Empty;
        /// <summary>
        /// 下架明细单号
        /// </summary>
        private string locBillId = string.Empty;
        /// <summary>
        /// Used as the title and passed on to the difference and packing-detail screens.
        /// </summary>
        private string dirName = string.Empty;
        /// <summary>
        /// 下架顺序是否正序
        /// </summary>
        private bool orderBy = false;
        /// <summary>
        /// Sent with orderBy in every suggestion request, so each call picks the next suggestion
        /// the same way.
        /// </summary>
        private bool WS9003 = ParamUtil.WS9003;
        /// <summary>
        /// Set from each response. True means every suggestion has been taken down.
        /// </summary>
        private bool isFinished = false;

        private Button btn_xjzx_item_differences;
        private Button btn_xjzx_item_zxdetail;
        private Button btn_xjzx_item_guaqi;
        private Button btn_xjzx_item_finishbillid;

        private MyEditTextView myet_xjzx_item_loc;
        private MyEditTextView myet_xjzx_item_casecode;
        private MyEditTextView myet_xjzx_item_sku;
        private MyNumberView mynv_xjzx_item_count;
        private TextView tv_xjzx_item_sugbillid;
        private TextView tv_xjzx_item_nextloc;
        private TextView tv_xjzx_item_sugsku;
        private TextView tv_xjzx_item_sugbatchcode;
        private TextView tv_xjzx_item_skuqty;
        private TextView tv_xjzx_item_totalqty;
        private TextView tv_xjzx_item_style;

        #region 虚拟方法重载
        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_shthxjzx_item;
        }

        /// <summary>
        /// All popup menu buttons route to OnClick.
        /// </summary>
        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_shthxjzx_item, null);
            btn_xjzx_item_differences = view.FindViewById<Button>(Resource.Id.btn_xjzx_item_differences);
            btn_xjzx_item_zxdetail = view.FindViewById<Button>(Resource.Id.btn_xjzx_item_zxdetail);
            btn_xjzx_item_guaqi = view.FindViewById<Button>(Resource.Id.btn_xjzx_item_guaqi);
            btn_xjzx_item_finishbillid = view.FindViewById<Button>(Resource.Id.btn_xjzx_item_finishbillid);
            btn_xjzx_item_differences.SetOnClickListener(this);
            btn_xjzx_item_zxdetail.SetOnClickListener(this);
            btn_xjzx_item_guaqi.SetOnClickListener(this);
            btn_xjzx_item_finishbillid.SetOnClickListener(this);
            return view;
        }
        #endregion

        #region 页面初始化
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            sugBillId = intent.GetStringExtra("sugBillId").ConvertString("");
            locBillId = intent.GetStringExtra("XJBillId").ConvertString("");
            dirName = intent.GetStringExtra("DirName").ConvertString("");
            orderBy = intent.GetBooleanExtra("OrderBy", false);

            SetTitle(this, dirName);
            myet_xjzx_item_loc = FindViewById<MyEditTextView>(Resource.Id.myet_xjzx_item_loc);
            myet_xjzx_item_casecode = FindViewById<MyEditTextView>(Resource.Id.myet_xjzx_item_casecode);
            myet_xjzx_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_xjzx_item_sku);
            mynv_xjzx_item_count = FindViewById<MyNumberView>(Resource.Id.mynv_xjzx_item_count);
            tv_xjzx_item_sugbillid = FindViewById<TextView>(Resource.Id.tv_xjzx_item_sugbillid);
            tv_xjzx_item_nextloc = FindViewById<TextView>(Resource.Id.tv_xjzx_item_nextloc);
            tv_xjzx_item_sugsku = FindViewById<TextView>(Resource.Id.tv_xjzx_item_sugsku);
            tv_xjzx_item_sugbatchcode = FindViewById<TextView>(Resource.Id.tv_xjzx_item_sugbatchcode);
            tv_xjzx_item_skuqty = FindViewById<TextView>(Resource.Id.tv_xjzx_item_skuqty);
            tv_xjzx_item_totalqty = FindViewById<TextView>(Resource.Id.tv_xjzx_item_totalqty);
            tv_xjzx_item_style = FindViewById<TextView>(Resource.Id.tv_xjzx_item_style);

            tv_xjzx_item_sugbillid.Text = sugBillId;
            myet_xjzx_item_loc.RequestFocus();
            // The first suggestion is fetched as soon as the screen opens, with focus already on
            // the location field.
            GetSugInfo();
        }

        /// <summary>
        /// 显示一条下架建议
        /// </summary>
        private void ShowSug(string locBillId, string nextLoc, string sugSku, string sugBatchCode, string qtyPlan, string xjSkuQty, string qtyPlanTotal, string xjQtyTotal, string style, string clr, string size, bool isFinished)
        {
            // The current id is passed as ConvertString's fallback. This id is later sent with
            // each scan and when finishing.
            this.locBillId = locBillId.ConvertString(this.locBillId);
            this.isFinished = isFinished;
            tv_xjzx_item_nextloc.Text = nextLoc;
            tv_xjzx_item_sugsku.Text = sugSku;
            tv_xjzx_item_sugbatchcode.Text = sugBatchCode;
            // Shown as done/planned, for example "3/10".
            tv_xjzx_item_skuqty.Text = string.Format("{0}/{1}", xjSkuQty, qtyPlan);
            tv_xjzx_item_totalqty.Text = string.Format("{0}/{1}", xjQtyTotal, qtyPlanTotal);
            // Trim removes leading and trailing spaces left when style or size parts are empty.
            tv_xjzx_item_style.Text = string.Format("{0} {1} {2}", style, clr, size).Trim();
            if (isFinished)
            {
                // Finishing still needs confirmation here. Cancelling leaves the bill open.
                MessageBox.ShowConfirmMessage(this, "提示", "建议已全部下架，是否完成本单？", "确定", (sender1, e1) =>
                {
                    FinishBill();
                }, "取消", (sender, e) =>
                {
                }, Android.Resource.Attribute.AlertDialogIcon);
            }
        }

        /// <summary>
        /// 获取下一条下架建议
        /// </summary>
        private void GetSugInfo()
        {
            var request = new XJZXWebClient();
            var requestEntity = new XJZXGetSugInfoRequest
            {
                billid = sugBillId,
                orderBy = orderBy,
                WS9003 = WS9003
            };
            // Set after the other fields so the serialized JSON carries their values.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // Execute runs on a pool thread and the continuation also runs off the UI thread.
                // All UI work therefore goes through RunOnUiThread.
                Task.Factory.StartNew(() =>
                {
                    return request.Execute(requestEntity);
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // If Execute threw, Result rethrows here and the catch below reports
                            // it.
                            var r = task.Result;
                            if (r == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                // The finally still closes the loading dialog on this early
                                // return.
                                return;
                            }
                            if (string.Equals(r.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                ShowSug(r.locBillId, r.nextLoc, r.sugSku, r.sugBatchCode, r.qtyPlan, r.xjSkuQty, r.qtyPlanTotal, r.xjQtyTotal, r.styleName, r.clrName, r.sizeName, r.isFinished);
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, r.message);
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
                // Catches only failures while starting the request. Errors inside the task are
                // handled in the continuation.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }
        #endregion

        #region 菜单事件
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_xjzx_item_differences://差异
                    {
                        Intent intent = new Intent(this, typeof(SHTHXJZXDiffActivity));
                        intent.PutExtra("BillId", sugBillId);
                        intent.PutExtra("DirName", dirName);
                        StartActivity(intent);
                        pw.Dismiss();
                    }
                    break;
                case Resource.Id.btn_xjzx_item_zxdetail://装箱明细
                    {
                        Intent intent = new Intent(this, typeof(SHTHXJZXZXDetailActivity));
                        intent.PutExtra("BillId", sugBillId);
                        intent.PutExtra("DirName", dirName);
                        StartActivity(intent);
                        pw.Dismiss();
                    }
                    break;
                // Confirmation dialogs are independent of the popup, so the popup is dismissed
                // right after showing one.
                case Resource.Id.btn_xjzx_item_guaqi://挂起当前建议
                    MessageBox.ShowConfirmMessage(this, "提示", "确定挂起当前建议？", "确定", (sender1, e1) =>
                    {
                        SugInfoGuaQi();
                    }, "取消", (sender, e) =>
                    {
                    }, Android.Resource.Attribute.AlertDialogIcon);
                    pw.Dismiss();
                    break;
                case Resource.Id.btn_xjzx_item_finishbillid://完成单据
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
                    if (!CheckReEnter())
                        return base.OnKeyUp(keyCode, e);
                    dialog.ShowDialog();
                    // Not awaited. Base key handling continues while the scan is processed.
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
            // Order enforced here: first a location equal to the suggested one (case-insensitive),
            // then a non-empty box, then the sku.
            if (myet_xjzx_item_loc.IsFocused)//扫描库位
            {
                string loc = myet_xjzx_item_loc.Content_text.Trim();
                if (string.IsNullOrEmpty(loc))
                {
                    MusicPlayerUtil.MusicPlayError(this);
                    MessageBox.ShowDialogMessage(this, "库位不能为空");
                    return;
                }
                if (!string.Equals(loc, tv_xjzx_item_nextloc.Text, StringComparison.OrdinalIgnoreCase))
                {
                    MusicPlayerUtil.MusicPlayError(this);
                    MessageBox.ShowDialogMessage(this, string.Format("扫描库位{0}不是建议库位{1}", loc, tv_xjzx_item_nextloc.Text));
                    myet_xjzx_item_loc.SelectAll();
                    return;
                }
                // Focus moves to the next field only after the check passes.
                myet_xjzx_item_casecode.SelectAll();
            }
            else if (myet_xjzx_item_casecode.IsFocused)//扫描箱码
            {
                if (string.IsNullOrEmpty(myet_xjzx_item_casecode.Content_text.Trim()))
                {
                    MusicPlayerUtil.MusicPlayError(this);
                    MessageBox.ShowDialogMessage(this, "箱码不能为空");
                    return;
                }
                myet_xjzx_item_sku.SelectAll();
            }
            else if (myet_xjzx_item_sku.IsFocused)//扫描商品
            {
                ScanSku();
            }
        }

        /// <summary>
        /// 扫描商品：从库位下架装入箱
        /// </summary>
        private void ScanSku()
        {
            string input = myet_xjzx_item_sku.Content_text.Trim();
            string loc = myet_xjzx_item_loc.Content_text.Trim();
            string caseCode = myet_xjzx_item_casecode.Content_text.Trim();
            int qty = mynv_xjzx_item_count.Value;
            if (string.IsNullOrEmpty(input))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "扫描的商品条码不能为空");
                return;
            }
            // The sku field can be focused directly, so location and box are checked again here.
            if (string.IsNullOrEmpty(loc) || string.IsNullOrEmpty(caseCode))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "请先扫描库位和箱码");
                myet_xjzx_item_loc.SelectAll();
                return;
            }
            // The quantity comes from the number view and must be positive.
            if (qty <= 0)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "下架数量必须大于0");
                return;
            }
            // The code is resolved locally first. Both the resolved Sku and the raw input are
            // sent.
            ScanResult scanResult = ArchiveUtil.VerifySku(this, input);
            if (!scanResult.IsSucessed)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, $"扫描条码{input}不存在!");
                myet_xjzx_item_sku.Clear();
                myet_xjzx_item_sku.RequestFocus();
                return;
            }

            var request = new XJZXWebClient();
            // Batch code and suggested sku are taken from the displayed suggestion, which ties the
            // scan to it.
            var requestEntity = new XJZXDoScanbySkuBoxRequest
            {
                billId = sugBillId,
                locBillId = locBillId,
                userId = HomeContext.CurrentUser.UserID,
                ckId = HomeContext.CurrentUser.WorkWhCode,
                Sku = scanResult.Sku,
                xjLoc = loc,
                caseCode = caseCode,
                batchCode = tv_xjzx_item_sugbatchcode.Text,
                qty = qty,
                sugSku = tv_xjzx_item_sugsku.Text,
                orderBy = orderBy,
                WS9003 = WS9003,
                inputSku = input,
                isUnicode = scanResult.IsUnicode,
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
                            var r = task.Result;
                            if (r == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(r.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                MusicPlayerUtil.MusicPlayOK(this);
                                // Only the sku is cleared. The box stays for further items.
                                myet_xjzx_item_sku.Content_text = string.Empty;
                                // When the next suggestion is at another location, that location
                                // must be scanned again. Otherwise the next sku can be scanned
                                // straight away.
                                if (!string.Equals(r.nextLoc, loc, StringComparison.OrdinalIgnoreCase))
                                {
                                    myet_xjzx_item_loc.Content_text = string.Empty;
                                    myet_xjzx_item_loc.RequestFocus();
                                }
                                else
                                {
                                    myet_xjzx_item_sku.RequestFocus();
                                }
                                // May raise the finish prompt when every suggestion is done.
                                ShowSug(r.locBillId, r.nextLoc, r.sugSku, r.sugBatchCode, r.qtyPlan, r.xjSkuQty, r.qtyPlanTotal, r.xjQtyTotal, r.styleName, r.clrName, r.sizeName, r.isFinished);
                            }
                            else
                            {
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, r.message);
                                myet_xjzx_item_sku.SelectAll();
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

        #region 挂起、完成
        /// <summary>
        /// 挂起当前建议，跳到下一条
        /// </summary>
        private void SugInfoGuaQi()
        {
            var request = new XJZXWebClient();
            // The suggestion is identified by the sku, location and batch currently displayed.
            var requestEntity = new XJZXSugInfoGuaQiRequest
            {
                billId = sugBillId,
                sugSku = tv_xjzx_item_sugsku.Text,
                sugLoc = tv_xjzx_item_nextloc.Text,
                sugBatchCode = tv_xjzx_item_sugbatchcode.Text,
                type = "1",
                orderBy = orderBy,
                WS9003 = WS9003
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
                            var r = task.Result;
                            if (r == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(r.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // A suspended suggestion moves on to another one, so the location
                                // is scanned afresh.
                                myet_xjzx_item_loc.Content_text = string.Empty;
                                myet_xjzx_item_loc.RequestFocus();
                                ShowSug(r.locBillId, r.nextLoc, r.sugSku, r.sugBatchCode, r.qtyPlan, r.xjSkuQty, r.qtyPlanTotal, r.xjQtyTotal, r.styleName, r.clrName, r.sizeName, r.isFinished);
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, r.message);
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
        /// 完成下架建议单
        /// </summary>
        private void FinishBill()
        {
            var request = new XJZXWebClient();
            var requestEntity = new XJZXFinishBillIdRequest
            {
                billId = sugBillId,
                locBillId = locBillId,
                userId = HomeContext.CurrentUser.UserID,
                origBillId = this.origBillId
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
                                MessageBox.ShowToastMessage(this, string.Format("单据{0}已完成", sugBillId));
                                // The screen closes only after the server confirms completion.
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
