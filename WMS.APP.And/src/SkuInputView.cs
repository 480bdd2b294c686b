/*
 * Barcode entry block combining a SKU text field, a batch picker and a quantity control. Pressing
 * enter in the SKU field runs OnEditorAction: an optional BeforeScanSkuEvent veto, an empty-input
 * check, then a direct hand-off for box codes or a SKU lookup that sets Sku, Qty and IsSkuBatch.
 * Depending on batch visibility and the item's batch flag, it reuses the last fixed batch, fills
 * "DEFAULT", or fetches batches on a worker thread and opens the picker. These routes lead to
 * HandSkuBatchCode, which raises ScanSkuEvent. AfterHandSku records what the fixed-batch reuse
 * compares against.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using Newtonsoft.Json;

using WMS.APP.Core;
using WMS.APP.Core.Utils;

using WMS.App.ApiClient;
using WMS.App.ApiClient.UserControl;

namespace WMS.APP.And
{
    class SkuInputView : RelativeLayout, TextView.IOnEditorActionListener
    {
        private Context context;
        private MyEditTextView txtSku;
        private MyBatchView txtBatchCode;
        private MyNumberView txtNum;

        private Dictionary<string, string> dic = new Dictionary<string, string>();
        /// <summary>
        /// Replaced only when GetBatchList succeeds; handed to the picker on the UI thread.
        /// </summary>
        private List<string> batchList = new List<string>();
        /// <summary>
        /// Trimmed text of the SKU field, read fresh on each access.
        /// </summary>
        private string InputSku { get { return txtSku.Content_text.ConvertString("").Trim(); } }
        /// <summary>
        /// SKU returned by the lookup and exposed as Sku; box scans leave it unchanged.
        /// </summary>
        private string OptValue;
        private int qty;
        /// <summary>
        /// Batch and SKU remembered by AfterHandSku; a repeat scan of the same SKU with a fixed
        /// batch reuses lastBatchCode without opening the picker.
        /// </summary>
        private string lastBatchCode = string.Empty;
        private string lastSku = string.Empty;
        /// <summary>
        /// The looked-up item's own batch flag, as opposed to the picker's IsBatch.
        /// </summary>
        private bool isSkuBatch;

        #region 对外访问器
        public string Sku { get { return OptValue; } }
        public string BatchCode { get { return txtBatchCode.BatchCode; } }
        public int Qty { get { return qty; } }
        public bool IsBatch { get { return txtBatchCode.IsBatch; } }
        public bool IsSkuBatch { get { return isSkuBatch; } }
        public bool IsFixBatch { get { return txtBatchCode.isFixBatch; } }
        public bool IsFocused { get { return txtSku.Et_myedittext.IsFocused; } }

        /// <summary>
        /// When false, the batch step is skipped and a looked-up SKU goes straight to
        /// HandSkuBatchCode.
        /// </summary>
        private bool BatchVisibility = true;
        /// <summary>
        /// These properties pass straight through to the batch picker, which GetBatchList reads to
        /// build its request.
        /// </summary>
        public string CKID
        {
            get
            {
                return this.txtBatchCode.CKID;
            }

            set
            {
                this.txtBatchCode.CKID = value;
            }
        }
        public string BatchRelLoc
        {
            get
            {
                return this.txtBatchCode.BatchRelLoc;
            }

            set
            {
                this.txtBatchCode.BatchRelLoc = value;
            }
        }
        public string BillId
        {
            get
            {
                return this.txtBatchCode.BillId;
            }

            set
            {
                this.txtBatchCode.BillId = value;
            }
        }
        public BatchBillTypeEnum BillType
        {
            get
            {
                return this.txtBatchCode.BillType;
            }

            set
            {
                this.txtBatchCode.BillType = value;
            }
        }
        public BatchDataSourceTypeEnum DataSourceType
        {
            get
            {
                return this.txtBatchCode.DataSourceType;
            }

            set
            {
                this.txtBatchCode.DataSourceType = value;
            }
        }
        #endregion

        #region 扫描sku事件的接口
        public delegate void ScanSkuEventHandler();//声明委托，通过委托调用方法
        public event ScanSkuEventHandler ScanSkuEvent;//声明事件，通过事件执行委托
        /// <summary>
        /// A false return cancels the scan; with several subscribers only the last handler's return
        /// value counts.
        /// </summary>
        public delegate bool BeforeScanSkuEventHandler();
        public event BeforeScanSkuEventHandler BeforeScanSkuEvent;//声明事件，通过事件执行委托
        #endregion

        #region 初始化
        public SkuInputView(Context context) : base(context)
        {
            InitView(context, null);
            this.context = context;
        }
        public SkuInputView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView(context, attrs);
            this.context = context;
        }
        public SkuInputView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitView(context, attrs);
            this.context = context;
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        private void InitView(Context context, IAttributeSet attrs)
        {
            var inflate = View.Inflate(context, Resource.Layout.skuinput, this);
            txtSku = inflate.FindViewById<MyEditTextView>(Resource.Id.txtSku);
            this.txtBatchCode = inflate.FindViewById<MyBatchView>(Resource.Id.txtBatchCode);
            this.txtBatchCode.Visibility = WMS.APP.Core.Utils.ParamUtil.IsBatch ? ViewStates.Visible : ViewStates.Gone;
            // Choosing a batch in the picker calls HandSkuBatchCode, which finishes the scan on
            // the fetched-batch route.
            this.txtBatchCode.SelectBatchItemEvent += new MyBatchView.OnSelectBatchItemEventHandler(HandSkuBatchCode);
            this.SetBatchVisibility(false, true);//默认可见
            txtNum = inflate.FindViewById<MyNumberView>(Resource.Id.txtNum);
            txtSku.Et_myedittext.SetOnEditorActionListener(this);
        }
        #endregion

        #region 实现回车扫描
        public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
        {
            // Without a KeyEvent the action is not consumed, so default handling continues.
            if (e == null) return false;
            // Only key release triggers a scan, so one press scans once. Key-down events fall
            // through to the final return and are consumed without action.
            if (e.Action == KeyEventActions.Up)
            {
                if (BeforeScanSkuEvent != null)
                {
                    if (!BeforeScanSkuEvent())
                    {
                        return true;
                    }
                }
                if (string.IsNullOrEmpty(InputSku))
                {
                    // The message names a box code or a barcode, depending on the scan mode.
                    MessageBox.ShowErrorMessage(context, string.Format("{0}不能为空！", isScanBox ? "箱码" : "条码"), ToastLength.Short);
                    MusicPlayerUtil.MusicPlayError(context);
                    txtSku.SelectAll();
                    return true;
                }
                // Box codes skip the SKU lookup and the batch step entirely.
                if (isScanBox)//扫描的是箱号：
                {
                    HandSkuBatchCode();
                }
                else
                {
                    var result = ArchiveUtil.VerifySku(context, InputSku);
                    if (!result.IsSucessed)
                    {
                        // Unknown barcode: the field is cleared and refocused for the next scan.
                        MessageBox.ShowDialogMessage(context, string.Format("条码{0}不存在", InputSku));
                        txtSku.Clear();
                        txtSku.RequestFocus();
                        MusicPlayerUtil.MusicPlayError(context);
                        return true;
                    }
                    else
                    {
                        OptValue = result.Sku;
                        // Example: a looked-up quantity of 12 with 2 in the quantity box gives Qty
                        // 24; a looked-up quantity of 0 gives Qty 2. Reading txtNum.Value can
                        // rewrite an empty box to "1".
                        qty = result.Qty.ConvertInt32(0);
                        if (qty == 0)
                        {
                            qty = txtNum.Value;
                        }
                        else
                        {
                            qty = qty * txtNum.Value;
                        }
                        isSkuBatch = result.IsBatch;
                        #region 判断是否要选择批次
                        if (BatchVisibility)
                        {
                            //1.批次可见，那么判断是否是批次+固定批次
                            if (txtBatchCode.isFixBatch && !string.IsNullOrEmpty(lastBatchCode) && lastSku.Equals(this.OptValue))
                            {
                                txtBatchCode.SetBatchCodeText(lastBatchCode);
                                //否则直接处理
                                HandSkuBatchCode();
                                return true;
                            }
                            //2.非固定批次：判断当前sku是否是批次，不是批次传DEFAULT=HandSkuBatchCode或不勾选批次直接传DEFAULT
                            var isSkuBatch = IsBatch && this.isSkuBatch;
                            if (!isSkuBatch)
                            {
                                // Items that need no batch are handed on with the placeholder
                                // batch "DEFAULT".
                                txtBatchCode.SetBatchCodeText("DEFAULT");
                                HandSkuBatchCode();
                                return true;
                            }
                            //3.当前sku是批次，取批次列表，list大于1选择批次，list等于1直接执行HandSkuBatchCode；list等于0错误提示
                            this.txtBatchCode.Sku = this.OptValue;
                            // The network call runs off the UI thread, and Post brings the result
                            // back for view updates. The method returns at once, and the scan
                            // completes later when a batch is chosen.
                            Task.Run(() =>
                            {
                                var gotBatchList = GetBatchList();
                                this.Post(() =>
                                {
                                    if (gotBatchList)
                                    {
                                        this.txtBatchCode.BatchCodes = batchList;
                                        // The picker is opened on any successful fetch, whatever
                                        // the list size, by simulating a click on its select
                                        // image.
                                        this.txtBatchCode.iv_SelectBatch.CallOnClick();
                                    }
                                    else
                                    {
                                        MessageBox.ShowDialogMessage(context, "获取批次信息失败!");
                                    }
                                });
                            });
                            return true;
                        }
                        else
                        {
                            // With the batch step hidden, a verified SKU is handed on directly.
                            HandSkuBatchCode();
                        }
                        #endregion
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 执行扫描方法（虚方法）
        /// </summary>
        public virtual void HandSkuBatchCode()
        {
            if (ScanSkuEvent != null)
            {
                ScanSkuEvent();
            }
        }
        public void AfterHandSku()
        {
            // Runs only when the batch step applies (visible, batch mode, not a box scan). A fixed
            // batch is kept for the next scan of the same SKU; otherwise the picker is cleared and
            // the memory reset.
            if (BatchVisibility && IsBatch && !isScanBox)
            {
                if (txtBatchCode.isFixBatch)
                {
                    lastBatchCode = txtBatchCode.BatchCode;
                }
                else
                {
                    txtBatchCode.SetBatchClear();
                    lastBatchCode = "";
                }
                lastSku = OptValue;
            }
        }

        #region 设置批次参数
        /// <summary>
        /// 设置批次参数
        /// </summary>
        public void SetBatchProperties(string CKID, string BillId, BatchBillTypeEnum BillType, BatchDataSourceTypeEnum DataSourceType, string BatchRelLoc, string Sku)
        {
            this.txtBatchCode.CKID = CKID;
            this.txtBatchCode.BillId = BillId;
            this.txtBatchCode.BillType = BillType;
            this.txtBatchCode.DataSourceType = DataSourceType;
            this.txtBatchCode.BatchRelLoc = BatchRelLoc;
            // OnEditorAction overwrites Sku with the looked-up value before any batch fetch.
            this.txtBatchCode.Sku = Sku;
        }
        /// <summary>
        /// 获取Sku对应的批次列表
        /// </summary>
        /// <returns>true:获取成功，false:获取失败</returns>
        private bool GetBatchList()
        {
            var client = new UserControlWebClient();
            var getbatchcoderequest = new UCGetBatchCodeRequest()
            {
                ckId = this.txtBatchCode.CKID,
                billId = this.txtBatchCode.BillId,
                billType = this.txtBatchCode.BillType,
                dataSourceType = this.txtBatchCode.DataSourceType,
                location = this.txtBatchCode.BatchRelLoc,
                sku = this.txtBatchCode.Sku
            };
            // The body sent is the JSON of the request object itself, so the fields above must be
            // set before serializing.
            getbatchcoderequest.InnerBody = JsonConvert.SerializeObject(getbatchcoderequest);
            var getbatchcoderesponse = client.Execute(getbatchcoderequest);
            // On any flag other than success (case ignored), batchList keeps its previous contents
            // and false is returned.
            if (string.Equals(getbatchcoderesponse.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                this.batchList = getbatchcoderesponse.batchList;
                return true;
            }
            return false;
        }
        #endregion
        #endregion

        #region 界面事件处理 
        /// <summary>
        /// 条码设置焦点
        /// </summary>
        public void RequestFocus()
        {
            txtSku.RequestFocus();
        }
        /// <summary>
        /// 条码全选
        /// </summary>
        public void SelectAll()
        {
            txtSku.RequestFocus();
            txtSku.SelectAll();
        }
        /// <summary>
        /// 清空输入
        /// </summary>
        public void Clear()
        {
            // Only the SKU text and batch are cleared; the quantity, Sku, Qty and the remembered
            // batch and SKU stay.
            this.txtSku.Clear();
            this.txtBatchCode.SetBatchClear();
        }
        /// <summary>
        /// 设置批次是否显示
        /// </summary>
        public void SetBatchVisibility(bool isScanBox,bool BatchVisibility)
        {
            // Both flags are stored before any early return, so OnEditorAction and AfterHandSku
            // see the new mode. The picker is visible only when batches are shown and the mode is
            // not box scanning.
            this.isScanBox = isScanBox;
            this.BatchVisibility = BatchVisibility;
            if (!BatchVisibility)
            {
                this.txtBatchCode.Visibility = ViewStates.Gone;
                return;
            }
            if (isScanBox)
            {
                this.txtBatchCode.Visibility = ViewStates.Gone;
                return;
            }
            this.txtBatchCode.Visibility = ViewStates.Visible;
        }
        /// <summary>
        /// 是否是箱标签扫描
        /// </summary>
        bool isScanBox;
        #endregion
    }
}
