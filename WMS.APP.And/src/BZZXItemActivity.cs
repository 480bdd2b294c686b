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
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.BZZX;

namespace WMS.APP.And
{
    /// <summary>
    /// 标准装箱-扫描：按通知单和装箱单扫描收货库位、商品条码和数量，查看差异，完成单据
    /// </summary>
    [Activity(Label = "标准装箱", Theme = "@style/Transparent")]
    public class BZZXItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary> 通知单号 </summary>
        string billId = string.Empty;
        /// <summary> 装箱单号 </summary>
        string stockBillId = string.Empty;
        /// <summary> 目录名称 </summary>
        string dirName = string.Empty;

        Button btn_bzzx_item_differences;
        Button btn_bzzx_item_finishbillid;

        MyEditTextView myet_bzzx_item_shkw;
        MyEditTextView myet_bzzx_item_sku;
        MyNumberView mynv_bzzx_item_count;
        TextView tv_bzzx_item_qty;
        TextView tv_bzzx_item_total;
        TextView tv_bzzx_item_casecode;

        #region 虚拟方法重载
        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_bzzx_item, null);
            btn_bzzx_item_differences = view.FindViewById<Button>(Resource.Id.btn_bzzx_item_differences);
            btn_bzzx_item_finishbillid = view.FindViewById<Button>(Resource.Id.btn_bzzx_item_finishbillid);
            btn_bzzx_item_differences.SetOnClickListener(this);
            btn_bzzx_item_finishbillid.SetOnClickListener(this);
            return view;
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_bzzx_item;
        }
        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            billId = Intent.GetStringExtra("BillId").ConvertString("");
            stockBillId = Intent.GetStringExtra("StockBillId").ConvertString("");
            dirName = Intent.GetStringExtra("DirName").ConvertString("");
            InitView();
        }

        /// <summary>
        /// 初始化视图
        /// </summary>
        private void InitView()
        {
            SetTitle(this, dirName);
            FindViewById<TextView>(Resource.Id.tv_bzzx_item_billid).Text = billId;
            FindViewById<TextView>(Resource.Id.tv_bzzx_item_stockbillid).Text = stockBillId;
            myet_bzzx_item_shkw = FindViewById<MyEditTextView>(Resource.Id.myet_bzzx_item_shkw);
            myet_bzzx_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_bzzx_item_sku);
            mynv_bzzx_item_count = FindViewById<MyNumberView>(Resource.Id.mynv_bzzx_item_count);
            tv_bzzx_item_qty = FindViewById<TextView>(Resource.Id.tv_bzzx_item_qty);
            tv_bzzx_item_total = FindViewById<TextView>(Resource.Id.tv_bzzx_item_total);
            tv_bzzx_item_casecode = FindViewById<TextView>(Resource.Id.tv_bzzx_item_casecode);
            // Scanning starts at the receiving location. Enter there moves focus on to the
            // barcode.
            myet_bzzx_item_shkw.RequestFocus();
        }

        #region 菜单事件
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_bzzx_item_differences://差异
                    ShowDiffList();
                    // pw is dismissed only after ShowDiffList returns, because that call waits for
                    // the response.
                    pw.Dismiss();
                    break;
                case Resource.Id.btn_bzzx_item_finishbillid://完成单据
                    // Finishing runs only after confirmation. The menu is dismissed right away,
                    // before the user answers.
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
            // CheckReEnter drops an Enter that comes within 100 ms of the previous key-up. The
            // handler is started without awaiting.
            if (keyCode == Keycode.Enter && CheckReEnter())
            {
                OnKeyUpEnterHandlerAsync();
            }
            return base.OnKeyUp(keyCode, e);
        }

        protected override async Task OnKeyUpEnterHandlerCoreAsync()
        {
            // An empty location keeps focus where it is. Enter in any other field does nothing.
            if (myet_bzzx_item_shkw.IsFocused && !string.IsNullOrEmpty(myet_bzzx_item_shkw.Content_text.Trim()))//库位
            {
                myet_bzzx_item_sku.RequestFocus();
            }
            else if (myet_bzzx_item_sku.IsFocused)//条码
            {
                DoScanBySkuBox();
            }
        }

        /// <summary>
        /// 扫描商品条码装箱
        /// </summary>
        private void DoScanBySkuBox()
        {
            // Checks run in the order location, barcode, quantity. The first failing check stops
            // the scan, and only an empty location moves focus back.
            string shkw = myet_bzzx_item_shkw.Content_text.Trim();
            string sku = myet_bzzx_item_sku.Content_text.Trim();
            int qty = mynv_bzzx_item_count.Value;
            if (string.IsNullOrEmpty(shkw))
            {
                myet_bzzx_item_shkw.RequestFocus();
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
            // The barcode is verified through ArchiveUtil first. The request sends scanResult.Sku,
            // not the typed text.
            ScanResult scanResult = ArchiveUtil.VerifySku(this, sku);
            if (!scanResult.IsSucessed)
            {
                myet_bzzx_item_sku.Clear();
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, $"扫描条码{sku}不存在!");
                return;
            }

            var request = new BZZXWebClient();
            var requestEntity = new BZZXDoScanBySkuBoxRequest
            {
                stockbillid = stockBillId,
                billid = billId,
                userid = HomeContext.CurrentUser.UserID,
                shkw = shkw,
                sku = scanResult.Sku,
                qty = qty
            };
            // Serialized after every field is set, so InnerBody carries the final values.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // The request runs off the UI thread. The continuation goes back through
                // RunOnUiThread because it updates views and dialogs.
                Task.Factory.StartNew(() =>
                {
                    return request.Execute(requestEntity);
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // task.Result rethrows a failure of the request, and that failure
                            // lands in the catch below.
                            var response = task.Result;
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // For example, lastsku A with qtyin 3 and qtyplan 10 shows "A
                                // 3/10".
                                tv_bzzx_item_qty.Text = $"{response.lastsku} {response.qtyin}/{response.qtyplan}";
                                tv_bzzx_item_total.Text = $"{response.qtyintotal}/{response.qtyplantotal}";
                                tv_bzzx_item_casecode.Text = $"{response.casecode} {response.skucount}/{response.packagespec}";
                                myet_bzzx_item_sku.Clear();
                                myet_bzzx_item_sku.RequestFocus();
                                // A warning takes precedence over the full-box notice, so only one
                                // of them is shown.
                                if (!string.IsNullOrEmpty(response.warnMessage))
                                {
                                    MusicPlayerUtil.MusicPlayWarn(this);
                                    MessageBox.ShowDialogMessage(this, response.warnMessage);
                                }
                                else if (response.isfullbox)
                                {
                                    MusicPlayerUtil.MusicPlayOK(this);
                                    MessageBox.ShowToastMessage(this, $"箱{response.casecode}已装满");
                                }
                            }
                            else
                            {
                                // On failure the barcode is cleared, but focus stays in the
                                // barcode field for the next scan.
                                myet_bzzx_item_sku.Clear();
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
                            // Closes the progress dialog on every path once the response is
                            // handled.
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception)
            {
                // Only failures while starting the task reach here. Later ones are handled inside
                // the continuation.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }
        #endregion

        /// <summary>
        /// 查看差异
        /// </summary>
        private void ShowDiffList()
        {
            var request = new BZZXWebClient();
            var requestEntity = new BZZXShowDiffListRequest { billid = billId, userid = HomeContext.CurrentUser.UserID };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            // Synchronous call, so the dialog is built only after the response arrives.
            var response = request.Execute(requestEntity);
            if (response != null && string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                var listView = new ListView(this) { Adapter = new BZZXDiffListViewAdapter(this, response.difflist ?? new List<BZZXShowDiffInfo>()) };
                // For example, plan 100, received 95 and difference 5 give "计划100 已收95 差异5".
                new AlertDialog.Builder(this)
                    .SetTitle($"计划{response.qtyplantotal} 已收{response.qtyintotal} 差异{response.qtydifftotal}")
                    .SetView(listView)
                    .SetPositiveButton("确定", (sender, e) => { })
                    .Show();
            }
            else
            {
                MessageBox.ShowDialogMessage(this, "获取差异信息失败.");
            }
        }

        /// <summary>
        /// 完成单据
        /// </summary>
        private void FinishBillId()
        {
            var request = new BZZXWebClient();
            var requestEntity = new BZZXFinishBillIdRequest { stockbillid = stockBillId, billid = billId, userid = HomeContext.CurrentUser.UserID };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            var response = request.Execute(requestEntity);
            if (response == null)
            {
                MessageBox.ShowToastMessage(this, "请求响应失败");
                return;
            }
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.ShowToastMessage(this, $"单据{billId}已完成");
                // On success the scan screen closes back to the previous one.
                BackToLast();
            }
            else
            {
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }
    }
}
