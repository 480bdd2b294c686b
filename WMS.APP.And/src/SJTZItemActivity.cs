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
using WMS.App.ApiClient.KuNei.SJTZ;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 上架通知扫描：扫描商品或箱号和计划数量加入通知单，明细，完成
    /// </summary>
    [Activity(Label = "上架通知扫描", Theme = "@style/Transparent")]
    public class SJTZItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// 上架通知单号
        /// </summary>
        private string billId = string.Empty;
        /// <summary>
        /// 调出库位
        /// </summary>
        private string origCkkw = string.Empty;
        private string dirName = string.Empty;

        private Button btn_sjtz_item_detail;
        private Button btn_sjtz_item_finish;

        private TextView tv_sjtz_item_billid;
        private TextView tv_sjtz_item_origckkw;
        private MyEditTextView myet_sjtz_item_sku;
        private CheckBox cb_sjtz_item_scanbox;
        private MyNumberView mynv_sjtz_item_qty;
        private TextView tv_sjtz_item_qtyplantotal;
        private TextView tv_sjtz_item_lastsku;
        private ListView lv_sjtz_item_det;

        #region 虚拟方法重载
        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_sjtz_item;
        }

        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_sjtz_item, null);
            btn_sjtz_item_detail = view.FindViewById<Button>(Resource.Id.btn_sjtz_item_detail);
            btn_sjtz_item_finish = view.FindViewById<Button>(Resource.Id.btn_sjtz_item_finish);
            btn_sjtz_item_detail.SetOnClickListener(this);
            btn_sjtz_item_finish.SetOnClickListener(this);
            return view;
        }
        #endregion

        #region 页面初始化
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            billId = intent.GetStringExtra("BillId").ConvertString("");
            origCkkw = intent.GetStringExtra("OrigCkkw").ConvertString("");
            dirName = intent.GetStringExtra("DirName").ConvertString("");

            SetTitle(this, dirName);
            tv_sjtz_item_billid = FindViewById<TextView>(Resource.Id.tv_sjtz_item_billid);
            tv_sjtz_item_origckkw = FindViewById<TextView>(Resource.Id.tv_sjtz_item_origckkw);
            myet_sjtz_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_sjtz_item_sku);
            cb_sjtz_item_scanbox = FindViewById<CheckBox>(Resource.Id.cb_sjtz_item_scanbox);
            mynv_sjtz_item_qty = FindViewById<MyNumberView>(Resource.Id.mynv_sjtz_item_qty);
            tv_sjtz_item_qtyplantotal = FindViewById<TextView>(Resource.Id.tv_sjtz_item_qtyplantotal);
            tv_sjtz_item_lastsku = FindViewById<TextView>(Resource.Id.tv_sjtz_item_lastsku);
            lv_sjtz_item_det = FindViewById<ListView>(Resource.Id.lv_sjtz_item_det);

            tv_sjtz_item_billid.Text = billId;
            tv_sjtz_item_origckkw.Text = origCkkw;
            myet_sjtz_item_sku.RequestFocus();
        }
        #endregion

        #region 菜单事件
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_sjtz_item_detail://明细
                    ShowDetInfo();
                    pw.Dismiss();
                    break;
                case Resource.Id.btn_sjtz_item_finish://完成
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
            if (myet_sjtz_item_sku.IsFocused)
            {
                ScanSkuOrBox();
            }
        }

        /// <summary>
        /// 扫描商品或箱号：按计划数量加入通知单
        /// </summary>
        private void ScanSkuOrBox()
        {
            string input = myet_sjtz_item_sku.Content_text.Trim();
            bool isBox = cb_sjtz_item_scanbox.Checked;
            int qty = mynv_sjtz_item_qty.Value;
            if (string.IsNullOrEmpty(input))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, isBox ? "扫描的箱号不能为空" : "扫描的商品条码不能为空");
                return;
            }
            string sku = input;
            if (!isBox)
            {
                ScanResult scanResult = ArchiveUtil.VerifySku(this, input);
                if (!scanResult.IsSucessed)
                {
                    MusicPlayerUtil.MusicPlayError(this);
                    MessageBox.ShowDialogMessage(this, string.Format("扫描条码{0}不存在!", input));
                    myet_sjtz_item_sku.Clear();
                    return;
                }
                sku = scanResult.Sku;
            }
            if (qty <= 0)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "计划数量必须大于0");
                return;
            }

            var request = new SJTZWebClient();
            var requestEntity = new SJTZScanSkuOrBoxRequest
            {
                billid = billId,
                sku = sku,
                batchCode = string.Empty,
                qtyPlan = qty,
                scantype = isBox ? "box" : "sku"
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
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                MusicPlayerUtil.MusicPlayOK(this);
                                tv_sjtz_item_qtyplantotal.Text = response.qtyPlanTotal.ToString();
                                tv_sjtz_item_lastsku.Text = response.lastSku;
                                myet_sjtz_item_sku.Content_text = string.Empty;
                                myet_sjtz_item_sku.RequestFocus();
                            }
                            else
                            {
                                MusicPlayerUtil.MusicPlayError(this);
                                MessageBox.ShowDialogMessage(this, response.message);
                                myet_sjtz_item_sku.SelectAll();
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

        #region 明细、完成
        /// <summary>
        /// 显示通知单明细
        /// </summary>
        private void ShowDetInfo()
        {
            var request = new SJTZWebClient();
            var requestEntity = new SJTZShowDetInfoRequest
            {
                billid = billId,
                userid = HomeContext.CurrentUser.UserID
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            var response = request.Execute(requestEntity);
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                tv_sjtz_item_qtyplantotal.Text = response.planqtytotalcount;
                lv_sjtz_item_det.Adapter = new SJTZDetListViewAdapter(this, response.detlist ?? new List<SJTZDetInfoList>());
            }
            else
            {
                MessageBox.ShowDialogMessage(this, "获取通知单明细失败.");
            }
        }

        /// <summary>
        /// 完成上架通知单
        /// </summary>
        private void FinishBill()
        {
            var request = new SJTZWebClient();
            var requestEntity = new SJTZFinishBillIdRequest
            {
                billid = billId,
                userid = HomeContext.CurrentUser.UserID
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            var response = request.Execute(requestEntity);
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.ShowToastMessage(this, string.Format("单据{0}已完成", billId));
                base.BackToLast();
            }
            else
            {
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }
        #endregion
    }
}
