using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.App.ApiClient.ChuKu.B2BECFJ;
using static WMS.App.ApiClient.ChuKu.B2BECFJ.B2BECFJDataEntity;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// B2B二次分拣：按波次单扫描商品，提示放入的格口
    /// </summary>
    [Activity(Label = "B2B二次分拣", Theme = "@style/Transparent")]
    public class B2BECFJItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// 波次单号(备货单号)
        /// </summary>
        private string outWavBillId = string.Empty;

        /// <summary>
        /// 备货组类型
        /// </summary>
        private string distributeType = string.Empty;

        private MyEditTextView myet_ecfj_item_sku;
        private MyNumberView mynv_ecfj_item_count;
        private TextView tv_ecfj_item_billidTitle;
        private TextView tv_ecfj_item_billid;
        private TextView tv_ecfj_item_style;
        private TextView tv_ecfj_item_color;
        private TextView tv_ecfj_item_size;
        private TextView tv_ecfj_item_informtotal;
        private TextView tv_ecfj_item_scantotal;
        private TextView myet_ecfj_item_cellNum;

        private Button btn_ecfj_item_differences;
        private Button btn_ecfj_item_finishbillid;

        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_chuku_ecfj_item;
        }

        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.layout_chuku_ecfj_item_menu, null);
            btn_ecfj_item_differences = view.FindViewById<Button>(Resource.Id.btn_ecfj_item_differences);
            btn_ecfj_item_finishbillid = view.FindViewById<Button>(Resource.Id.btn_ecfj_item_finishbillid);
            btn_ecfj_item_differences.SetOnClickListener(this);
            btn_ecfj_item_finishbillid.SetOnClickListener(this);
            return view;
        }

        /// <summary>
        /// Expects the OutWavBillId and DistributeType extras, and sends both with each scan.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            outWavBillId = Intent.GetStringExtra("OutWavBillId");
            distributeType = Intent.GetStringExtra("DistributeType");
            InitView();
        }

        private void InitView()
        {
            SetTitle(this, "B2B二次分拣");
            myet_ecfj_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_ecfj_item_sku);
            mynv_ecfj_item_count = FindViewById<MyNumberView>(Resource.Id.mynv_ecfj_item_count);
            tv_ecfj_item_billidTitle = FindViewById<TextView>(Resource.Id.tv_ecfj_item_billidTitle);
            tv_ecfj_item_billid = FindViewById<TextView>(Resource.Id.tv_ecfj_item_billid);
            tv_ecfj_item_style = FindViewById<TextView>(Resource.Id.tv_ecfj_item_style);
            tv_ecfj_item_color = FindViewById<TextView>(Resource.Id.tv_ecfj_item_color);
            tv_ecfj_item_size = FindViewById<TextView>(Resource.Id.tv_ecfj_item_size);
            tv_ecfj_item_informtotal = FindViewById<TextView>(Resource.Id.tv_ecfj_item_informtotal);
            tv_ecfj_item_scantotal = FindViewById<TextView>(Resource.Id.tv_ecfj_item_scantotal);
            myet_ecfj_item_cellNum = FindViewById<TextView>(Resource.Id.myet_ecfj_item_cellNum);
            tv_ecfj_item_billidTitle.Text = "波次单号：";
            tv_ecfj_item_billid.Text = outWavBillId;
            myet_ecfj_item_sku.RequestFocus();
        }

        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Enter is handled only when CheckReEnter allows it. The dialog is shown before the
            // async handler starts.
            if (keyCode == Keycode.Enter && CheckReEnter())
            {
                dialog.ShowDialog();
                OnKeyUpEnterHandlerAsync();
            }
            return base.OnKeyUp(keyCode, e);
        }

        protected async override Task OnKeyUpEnterHandlerCoreAsync()
        {
            // Enter does nothing here unless the SKU field has focus.
            if (myet_ecfj_item_sku.IsFocused)
            {
                await DoScanSkuAsync();
            }
        }

        /// <summary>
        /// 扫描商品，取得放入的格口
        /// </summary>
        private async Task DoScanSkuAsync()
        {
            string sku = myet_ecfj_item_sku.Content_text.Trim();
            int qty = mynv_ecfj_item_count.Value;
            if (string.IsNullOrEmpty(sku))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "扫描的Sku不能为空");
                return;
            }
            // The quantity must be at least 1.
            if (qty <= 0)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "扫描的数量不能小于1");
                return;
            }
            // The barcode is checked against the local archive before any server call. The
            // resolved Sku is sent, not the raw barcode.
            ScanResult scanResult = ArchiveUtil.VerifySku(this, sku);
            if (!scanResult.IsSucessed)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, $"扫描条码{sku}不存在!");
                // The field is cleared only for an unknown barcode. The empty and quantity checks
                // above keep the input.
                myet_ecfj_item_sku.Clear();
                return;
            }

            var webClient = new B2BECFJWebClient();
            var request = new B2BECFJDoScanSkuRequest()
            {
                billId = outWavBillId,
                sku = scanResult.Sku,
                qty = qty,
                userId = HomeContext.CurrentUser.UserID,
                scanType = true,
                DistributeType = distributeType
            };
            request.InnerBody = JsonConvert.SerializeObject(request);
            // Execute runs on a worker thread. The UI update is then posted with RunOnUiThread,
            // because views may only be touched on the UI thread.
            await Task.Factory.StartNew(() =>
            {
                return webClient.Execute(request);
            }).ContinueWith(task =>
            {
                RunOnUiThread(() =>
                {
                    var response = task.Result;
                    if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                    {
                        // cellNo is the cell the scanned item goes into.
                        myet_ecfj_item_cellNum.Text = response.cellNo;
                        tv_ecfj_item_informtotal.Text = response.qtyPlan;
                        tv_ecfj_item_scantotal.Text = response.qtyScan;
                        tv_ecfj_item_style.Text = $"[{response.style}]{response.styleName}";
                        tv_ecfj_item_color.Text = $"[{response.clr}]{response.clrName}";
                        tv_ecfj_item_size.Text = $"[{response.size}]{response.sizeName}";
                        MusicPlayerUtil.MusicPlay(this, response.cellNo.ConvertInt32());
                        // The field is cleared and refocused so the next scan lands in the SKU
                        // field.
                        myet_ecfj_item_sku.Content_text = string.Empty;
                        myet_ecfj_item_sku.RequestFocus();
                        // When the server reports sorting complete, the user is offered to finish
                        // the bill. Cancel keeps the screen open for more scans.
                        if (response.isFJDone.ConvertBoolean())//已全部分拣
                        {
                            MessageBox.ShowConfirmMessage(this, "提示", "已全部分拣完成，是否完成本单？", "确定", (sender, e) =>
                            {
                                DoFinishBillId();
                            }, "取消", (sender, e) =>
                            {
                            });
                        }
                    }
                    else
                    {
                        MusicPlayerUtil.MusicPlayError(this);
                        // The SKU field is cleared on failure too, so the next scan starts empty.
                        myet_ecfj_item_sku.Content_text = string.Empty;
                        MessageBox.ShowDialogMessage(this, response.message);
                    }
                });
            });
        }

        /// <summary>
        /// 结束复检单
        /// </summary>
        private void DoFinishBillId()
        {
            var webClient = new B2BECFJWebClient();
            var request = new B2BECFJDoFinishBillIdRequest()
            {
                billId = outWavBillId,
                userId = HomeContext.CurrentUser.UserID
            };
            request.InnerBody = JsonConvert.SerializeObject(request);
            // The dialog is shown before the request and closed in the UI callback on both
            // outcomes.
            dialog.ShowDialog();
            Task.Factory.StartNew(() =>
            {
                return webClient.Execute(request);
            }).ContinueWith(task =>
            {
                RunOnUiThread(() =>
                {
                    dialog.CloseDialog();
                    var response = task.Result;
                    if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                    {
                        MusicPlayerUtil.MusicPlay(this, "ok");
                        MessageBox.ShowToastMessage(this, "完成本单成功.");
                        // BackToLast runs only after a successful finish.
                        base.BackToLast();
                    }
                    else
                    {
                        MusicPlayerUtil.MusicPlayError(this);
                        MessageBox.ShowDialogMessage(this, response.message);
                    }
                });
            });
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_ecfj_item_differences://差异
                    // The bill is passed as BillId, the extra that B2BECFJDetailActivity reads.
                    Intent intent = new Intent(this, typeof(B2BECFJDetailActivity));
                    intent.PutExtra("BillId", outWavBillId);
                    intent.PutExtra("Title", "B2B二次分拣差异");
                    StartActivity(intent);
                    pw.Dismiss();
                    break;
                case Resource.Id.btn_ecfj_item_finishbillid://完成单据
                    // Finishing requires confirmation. Cancel does nothing.
                    MessageBox.ShowConfirmMessage(this, "提示", "确定完成本单？", "确定", (sender, e) =>
                    {
                        DoFinishBillId();
                    }, "取消", (sender, e) =>
                    {
                    });
                    pw.Dismiss();
                    break;
            }
        }
    }
}
