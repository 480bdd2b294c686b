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
    /// 越库收货-扫描：按入库通知单和越库收货单扫描收货库位、商品条码和数量，查看差异，完成单据
    /// </summary>
    [Activity(Label = "越库收货", Theme = "@style/Transparent")]
    public class YKSHItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary> 入库通知单号 </summary>
        string noteBillId = string.Empty;
        /// <summary> 越库收货单号 </summary>
        string ykshBillId = string.Empty;
        /// <summary> 目录名称 </summary>
        string dirName = string.Empty;

        Button btn_yksh_item_differences;
        Button btn_yksh_item_finishbillid;

        MyEditTextView myet_yksh_item_shkw;
        MyEditTextView myet_yksh_item_sku;
        MyNumberView mynv_yksh_item_count;
        TextView tv_yksh_item_qty;
        TextView tv_yksh_item_total;

        #region 虚拟方法重载
        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_yksh_item, null);
            btn_yksh_item_differences = view.FindViewById<Button>(Resource.Id.btn_yksh_item_differences);
            btn_yksh_item_finishbillid = view.FindViewById<Button>(Resource.Id.btn_yksh_item_finishbillid);
            btn_yksh_item_differences.SetOnClickListener(this);
            btn_yksh_item_finishbillid.SetOnClickListener(this);
            return view;
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_yksh_item;
        }
        #endregion

        /// <summary>
        /// The extras are read once; the two bill ids are not changed anywhere else on this screen.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            noteBillId = Intent.GetStringExtra("NoteBillId").ConvertString("");
            ykshBillId = Intent.GetStringExtra("YKSHBillId").ConvertString("");
            dirName = Intent.GetStringExtra("DirName").ConvertString("");
            InitView();
        }

        /// <summary>
        /// 初始化视图
        /// </summary>
        private void InitView()
        {
            SetTitle(this, dirName);
            FindViewById<TextView>(Resource.Id.tv_yksh_item_notebillid).Text = noteBillId;
            FindViewById<TextView>(Resource.Id.tv_yksh_item_ykshbillid).Text = ykshBillId;
            myet_yksh_item_shkw = FindViewById<MyEditTextView>(Resource.Id.myet_yksh_item_shkw);
            myet_yksh_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_yksh_item_sku);
            mynv_yksh_item_count = FindViewById<MyNumberView>(Resource.Id.mynv_yksh_item_count);
            tv_yksh_item_qty = FindViewById<TextView>(Resource.Id.tv_yksh_item_qty);
            tv_yksh_item_total = FindViewById<TextView>(Resource.Id.tv_yksh_item_total);
            // Scanning starts with the receiving location.
            myet_yksh_item_shkw.RequestFocus();
        }

        #region 菜单事件
        /// <summary>
        /// Only the two menu buttons dismiss the popup. The difference screen gets the notice bill
        /// id, not the receiving bill id.
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_yksh_item_differences://差异
                    {
                        Intent intent = new Intent(this, typeof(YKSHDiffActivity));
                        intent.PutExtra("BillId", noteBillId);
                        intent.PutExtra("DirName", dirName);
                        StartActivity(intent);
                        pw.Dismiss();
                    }
                    break;
                case Resource.Id.btn_yksh_item_finishbillid://完成单据
                    // Finishing needs confirmation. The popup is dismissed without waiting for the
                    // answer.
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
        /// <summary>
        /// Enter runs the handler only when CheckReEnter allows it. The key event always goes on to
        /// the base class.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Enter && CheckReEnter())
            {
                OnKeyUpEnterHandlerAsync();
            }
            return base.OnKeyUp(keyCode, e);
        }

        protected override async Task OnKeyUpEnterHandlerCoreAsync()
        {
            // Enter on an empty location does nothing. With a value, focus moves to the barcode
            // field.
            if (myet_yksh_item_shkw.IsFocused && !string.IsNullOrEmpty(myet_yksh_item_shkw.Content_text.Trim()))//库位
            {
                myet_yksh_item_sku.RequestFocus();
            }
            else if (myet_yksh_item_sku.IsFocused)//条码
            {
                DoScanBySkuBox();
            }
        }

        /// <summary>
        /// 扫描商品条码收货
        /// </summary>
        private void DoScanBySkuBox()
        {
            // The checks run in order: location, then barcode, then quantity. The first failure
            // beeps and stops. Only a missing location moves focus back to the location field.
            string shkw = myet_yksh_item_shkw.Content_text.Trim();
            string sku = myet_yksh_item_sku.Content_text.Trim();
            int qty = mynv_yksh_item_count.Value;
            if (string.IsNullOrEmpty(shkw))
            {
                myet_yksh_item_shkw.RequestFocus();
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "请扫描收货库位");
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
            // An unknown barcode clears the barcode field and nothing is sent.
            ScanResult scanResult = ArchiveUtil.VerifySku(this, sku);
            if (!scanResult.IsSucessed)
            {
                myet_yksh_item_sku.Clear();
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, $"扫描条码{sku}不存在!");
                return;
            }

            var request = new YKSHWebClient();
            // The resolved SKU is always sent. The raw scanned text goes in uniCode only when
            // VerifySku flags it as a unique code; otherwise uniCode is null.
            var requestEntity = new YKSHDoScanBySkuBoxRequest
            {
                ykshBillId = ykshBillId,
                noteBillId = noteBillId,
                userid = HomeContext.CurrentUser.UserID,
                shkw = shkw,
                sku = scanResult.Sku,
                qty = qty,
                isUnicode = scanResult.IsUnicode,
                uniCode = scanResult.IsUnicode ? sku : null
            };
            // InnerBody is a JSON snapshot of the fields above, so every field must be set before
            // this line.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            // This catch only covers showing the dialog and starting the task. Errors from Execute
            // come through task.Result below.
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
                                // Example: lastsku A01, qtyin 4, qtyplan 10, qtyintotal 25 and
                                // qtyplantotal 60 show as "A01 4/10" and "25/60".
                                tv_yksh_item_qty.Text = $"{response.lastsku} {response.qtyin}/{response.qtyplan}";
                                tv_yksh_item_total.Text = $"{response.qtyintotal}/{response.qtyplantotal}";
                                // The location is kept, so the next item is received at the same
                                // place.
                                myet_yksh_item_sku.Clear();
                                myet_yksh_item_sku.RequestFocus();
                                MusicPlayerUtil.MusicPlayOK(this);
                                // When isFinish is true, the operator is offered to finish the
                                // bill right away.
                                if (response.isFinish)
                                {
                                    MessageBox.ShowConfirmMessage(this, "提示", "已全部收货，是否完成本单？", "确定", (sender, e) =>
                                    {
                                        FinishBillId();
                                    }, "取消", (sender, e) =>
                                    {
                                    }, Android.Resource.Attribute.AlertDialogIcon);
                                }
                            }
                            else
                            {
                                // A rejected scan clears only the barcode; the location stays.
                                myet_yksh_item_sku.Clear();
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
                            // Runs on every path, including the early return, so the progress
                            // dialog is always closed.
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
        /// 完成单据
        /// </summary>
        private void FinishBillId()
        {
            // Sends both bill ids, but the success toast names only the receiving bill. On success
            // BackToLast leaves the screen.
            var request = new YKSHWebClient();
            var requestEntity = new YKSHFinishBillIdRequest { ykshbillid = ykshBillId, billid = noteBillId, userid = HomeContext.CurrentUser.UserID };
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
                            MessageBox.ShowToastMessage(this, $"单据{ykshBillId}已完成");
                            BackToLast();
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
    }
}
