/*
 * Runs one receiving session on a handheld screen: a tp code is checked first, then SKU or box
 * barcodes are scanned with a quantity, and every step is posted to the server through a fresh
 * WebClientUtil client. The Enter key is routed by focus. In the tpId field it calls
 * CheckTPSkuStatusAsync, which locks that field and moves focus on. In the sku field it calls
 * AssortHandle, which resolves a batch code when batches are on and then hands off to
 * HandScanSkuBoxAsync. After a good tp check, a good scan, or a return from the detail screen,
 * GetQtyAsync refreshes the counters. Fields such as isScanBox, isZT, lastSku and lastBatchCode
 * carry state from one scan to the next.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Content;
using WMS.App.ApiClient;
using WMS.App.ApiClient.UserControl;
using WMS.APP.Core.Utils;
using Android.OS;
using WMS.App.ApiClient.ShouHuo.BCMPSH;
using WMS.APP.Core;
using WMS.App.ApiClient.Archives.SKU;
using WMS.App.ApiClient.XueTou;
using Android.Runtime;

namespace WMS.APP.And
{
    /// <summary>
    /// 波次收货码盘新版
    /// </summary>
    [ActivityAttribute(Label = "波次收货码盘--新版", Theme = "@style/Transparent")]
    public class BCMPSHItemActivity : BaseItemActivity, View.IOnClickListener, RadioGroup.IOnCheckedChangeListener
    {
        /// <summary>
        /// Bill id from the "BillId" intent extra. It is shown at the top, selects the location
        /// list, is the bill id for batch lookups, and goes out as billid or noteBillId.
        /// </summary>
        private string billId = string.Empty;

        /// <summary>
        /// Taken from the "StockBillId" intent extra and sent with every server call. The detail
        /// screen receives it under the "BillId" key.
        /// </summary>
        private string stockBillId = string.Empty;

        /// <summary>
        /// Starts empty and is never set from the intent. It fills a hidden label and is passed as
        /// "RKBillId" to the detail screen.
        /// </summary>
        private string rkBillId = string.Empty;

        /// <summary>
        /// Location code from the intent. InitView uses it only to preselect the matching spinner
        /// entry.
        /// </summary>
        private string WHlocationCode = string.Empty;

        private string dirname = string.Empty;

        /// <summary>
        /// Sent with isOrigCKID on the counter, tp check and scan requests.
        /// </summary>
        private string origCKID = string.Empty;

        /// <summary>
        /// Mirrors the toggle button and starts true. Each scan request carries it as isZT.
        /// </summary>
        private bool isZT = true;

        /// <summary>
        /// Replaced by GetBatchListAsync on each successful lookup. AssortHandle fills the batch
        /// selector from it.
        /// </summary>
        List<string> batchList = new List<string>();

        /// <summary>
        /// Batch used by the last successful scan while the selector is in fixed-batch mode, or
        /// empty otherwise. AssortHandle reuses it when the same SKU is scanned again.
        /// </summary>
        string lastBatchCode = string.Empty;

        /// <summary>
        /// Resolved SKU returned by the last successful scan, compared with the next scan for
        /// fixed-batch reuse.
        /// </summary>
        string lastSku = string.Empty;

        /// <summary>
        /// Read once when the activity is constructed, so a later change to ParamUtil.IsBatch does
        /// not change how AssortHandle and the scan request behave.
        /// </summary>
        bool isBatch = ParamUtil.IsBatch;

        private bool isDEFBatch = ParamUtil.WZ0148;

        private bool isOrigCKID = ParamUtil.WS9007;

        /// <summary>
        /// Written by CheckTpIsFinish and read right after it by BackToLast to decide whether the
        /// screen may close.
        /// </summary>
        private bool isTpUnfinished = false;


        /// <summary>
        /// The view fields are bound in InitView, except the menu buttons, which CreateMenu binds.
        /// Code that runs before InitView must not touch them.
        /// </summary>
        MySpinner mysp_shouhuo_bcmpsh_shkw = null;
        MyBatchView txtBatchCode = null;
        MyEditTextView myet_shouhuo_bcmpsh_tpId;
        MyEditTextView myet_shouhuo_bcmpsh_traceId;
        MyNumberView myet_shouhuo_bcmpsh_count;
        MyEditTextView myet_shouhuo_bcmpsh_sku;
        TextView tv_shouhuo_bcmpsh_inform_num;
        TextView tv_shouhuo_bcmpsh_inform_totalnum;
        TextView tv_shouhuo_bcmpsh_inform_tpnum;

        TextView tv_bcmpsh_scan_skuqty;
        TextView tv_bcmpsh_scan_skuscanqty;
        TextView tv_bcmpsh_scan_diffqty;
        TextView tv_bcmpsh_scan_lastsku;
        TextView tv_bcmpsh_scan_style;
        TextView tv_bcmpsh_scan_clr;
        TextView tv_bcmpsh_scan_size;
        RadioGroup rg_chooseScanWay;
        RadioButton rb_shouhuo_bcmpsh_item_scanSku;
        RadioButton rb_shouhuo_bcmpsh_item_scanBox;
        Button btn_bcmpsh_item_tpdetail;

        TextView tv_bcmpsh_scan_notebillid;
        TextView tv_bcmpsh_scan_billid;
        TextView tv_bcmpsh_scan_rkbillid;

        Button btn_bcmpsh_item_differences;
        Button btn_bcmpsh_item_finishbillid;
        Button btn_bcmpsh_item_nextTp;
        Button btn_bcmpsh_item_nextcase;
        /// <summary>
        /// Filled by reference from MessageBox.ShowConfirmMessage each time a confirm dialog is
        /// opened. Their Click handlers belong to that one dialog.
        /// </summary>
        Button btn_DialogYes;
        Button btn_DialogNo;



        ToggleButton togbtn_shouhuo_bcmpsh_zstog;
        CheckBox myet_shouhuo_bcmpsh_fscan;
        CheckBox myet_shouhuo_bcmpsh_checksku;

        /// <summary>
        /// 判断单选框扫描类型
        /// </summary>
        private bool isScanBox = false;

        public override int GetLayoutResId()
        {
            return Resource.Layout.BCMPSHItem;
        }
        /// <summary>
        /// Builds the popup menu and routes its four buttons to OnClick.
        /// </summary>
        public override View CreateMenu()
        {
            View menuView = LayoutInflater.From(this).Inflate(Resource.Layout.layout_Menu_ShouHuo_BCMPSHItem, null);

            btn_bcmpsh_item_differences = menuView.FindViewById<Button>(Resource.Id.btn_bcmpsh_item_differences);
            btn_bcmpsh_item_finishbillid = menuView.FindViewById<Button>(Resource.Id.btn_bcmpsh_item_finishbillid);
            btn_bcmpsh_item_nextTp = menuView.FindViewById<Button>(Resource.Id.btn_bcmpsh_item_nextTp);
            btn_bcmpsh_item_tpdetail = menuView.FindViewById<Button>(Resource.Id.btn_bcmpsh_item_tpdetail);

            btn_bcmpsh_item_tpdetail.SetOnClickListener(this);
            btn_bcmpsh_item_differences.SetOnClickListener(this);
            btn_bcmpsh_item_finishbillid.SetOnClickListener(this);
            btn_bcmpsh_item_nextTp.SetOnClickListener(this);

            return menuView;
        }

        /// <summary>
        /// The intent extras must be read before InitView, because InitView shows billId and
        /// stockBillId and uses billId and WHlocationCode to build the location list.
        /// SetBatchProperties runs afterwards because txtBatchCode is only bound inside InitView.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;

            billId = intent.GetStringExtra("BillId");
            dirname = intent.GetStringExtra("DirName");
            stockBillId = intent.GetStringExtra("StockBillId");
            WHlocationCode = intent.GetStringExtra("WHlocationCode");
            origCKID = intent.GetStringExtra("OrigCKID");

            InitView();
            if (ParamUtil.IsBatch)
            {
                SetBatchProperties();
            }
        }


        /// <summary>
        /// Binds the views, loads the location spinner, wires the listeners and requests the first
        /// counter refresh. Focus starts in the tpId field, so the first Enter goes to the tp
        /// check.
        /// </summary>
        private void InitView()
        {
            SetTitle(this, dirname);
            tv_bcmpsh_scan_notebillid = FindViewById<TextView>(Resource.Id.tv_bcmpsh_scan_notebillid);
            tv_bcmpsh_scan_notebillid.Text = billId;

            tv_bcmpsh_scan_billid = FindViewById<TextView>(Resource.Id.tv_bcmpsh_scan_billid);
            tv_bcmpsh_scan_billid.Text = stockBillId;

            tv_bcmpsh_scan_rkbillid = FindViewById<TextView>(Resource.Id.tv_bcmpsh_scan_rkbillid);
            tv_bcmpsh_scan_rkbillid.Visibility = ViewStates.Gone;
            tv_bcmpsh_scan_rkbillid.Text = rkBillId;

            tv_shouhuo_bcmpsh_inform_num = FindViewById<TextView>(Resource.Id.tv_shouhuo_bcmpsh_inform_num);
            tv_shouhuo_bcmpsh_inform_totalnum = FindViewById<TextView>(Resource.Id.tv_shouhuo_bcmpsh_inform_totalnum);
            tv_shouhuo_bcmpsh_inform_tpnum = FindViewById<TextView>(Resource.Id.tv_shouhuo_bcmpsh_inform_tpnum);

            tv_bcmpsh_scan_skuqty = FindViewById<TextView>(Resource.Id.tv_bcmpsh_scan_skuqty);
            tv_bcmpsh_scan_diffqty = FindViewById<TextView>(Resource.Id.tv_bcmpsh_scan_diffqty);
            tv_bcmpsh_scan_skuscanqty = FindViewById<TextView>(Resource.Id.tv_bcmpsh_scan_skuscanqty);
            tv_bcmpsh_scan_lastsku = FindViewById<TextView>(Resource.Id.tv_bcmpsh_scan_lastsku);
            tv_bcmpsh_scan_clr = FindViewById<TextView>(Resource.Id.tv_bcmpsh_scan_clr);
            tv_bcmpsh_scan_size = FindViewById<TextView>(Resource.Id.tv_bcmpsh_scan_size);

            mysp_shouhuo_bcmpsh_shkw = FindViewById<MySpinner>(Resource.Id.mysp_shouhuo_bcmpsh_shkw);
            txtBatchCode = FindViewById<MyBatchView>(Resource.Id.txtBatchCode);
            txtBatchCode.Visibility = ParamUtil.IsBatch ? ViewStates.Visible : ViewStates.Gone;
            // The batch selector raises this event once the user has picked a batch, whether from
            // the list AssortHandle opened or otherwise. The scan is then posted with that batch
            // while the busy dialog is shown, and the dialog is created first if the base class
            // has not made one yet.
            txtBatchCode.SelectBatchItemEvent += async () =>
            {
                if (dialog == null)
                    dialog = new MyDialog(this);
                dialog.ShowDialog();
                await HandScanSkuBoxAsync();
                dialog.CloseDialog();
            };

            myet_shouhuo_bcmpsh_tpId = FindViewById<MyEditTextView>(Resource.Id.myet_shouhuo_bcmpsh_tpId);
            myet_shouhuo_bcmpsh_tpId.SelectAll();
            myet_shouhuo_bcmpsh_traceId = FindViewById<MyEditTextView>(Resource.Id.myet_shouhuo_bcmpsh_traceId);
            myet_shouhuo_bcmpsh_count = FindViewById<MyNumberView>(Resource.Id.myet_shouhuo_bcmpsh_count);
            myet_shouhuo_bcmpsh_sku = FindViewById<MyEditTextView>(Resource.Id.myet_shouhuo_bcmpsh_sku);

            rb_shouhuo_bcmpsh_item_scanBox = FindViewById<RadioButton>(Resource.Id.rb_shouhuo_bcmpsh_item_scanBox);
            rb_shouhuo_bcmpsh_item_scanSku = FindViewById<RadioButton>(Resource.Id.rb_shouhuo_bcmpsh_item_scanSku);
            togbtn_shouhuo_bcmpsh_zstog = FindViewById<ToggleButton>(Resource.Id.togbtn_shouhuo_bcmpsh_zstog);
            togbtn_shouhuo_bcmpsh_zstog.CheckedChange += Togbtn_shouhuo_bcmpsh_zstog_CheckedChange;
            rg_chooseScanWay = FindViewById<RadioGroup>(Resource.Id.rg_chooseScanWay);
            rg_chooseScanWay.SetOnCheckedChangeListener(this);
            myet_shouhuo_bcmpsh_fscan = FindViewById<CheckBox>(Resource.Id.myet_shouhuo_bcmpsh_fscan);
            myet_shouhuo_bcmpsh_fscan.Visibility = ViewStates.Gone;
            myet_shouhuo_bcmpsh_checksku = FindViewById<CheckBox>(Resource.Id.myet_shouhuo_bcmpsh_checksku);
            myet_shouhuo_bcmpsh_checksku.Checked = false;


            btn_bcmpsh_item_nextcase = FindViewById<Button>(Resource.Id.btn_bcmpsh_item_nextcase);
            btn_bcmpsh_item_nextcase.SetOnClickListener(this);

            mysp_shouhuo_bcmpsh_shkw.SetTitle = "收货库位";
            // Locations are loaded for this bill. The default index stays 0 when the list is null
            // or nothing matches. For example, codes A, B and C with WHlocationCode "b" match
            // case-insensitively and select index 1.
            List<MySpinnerConver> shzcList = UCGetAdaperListUtil.GetSHZCKWListInfoList(billId, "");
            int shzcDefaultSelect = 0;
            if (shzcList != null)
            {
                for (var i = 0; i < shzcList.Count; i++)
                {
                    if (string.Equals(shzcList[i].code, WHlocationCode, StringComparison.CurrentCultureIgnoreCase))
                    {
                        shzcDefaultSelect = i;
                        break;
                    }
                }
            }

            mysp_shouhuo_bcmpsh_shkw.Adapter = new MySpinnerAdapter(this, shzcList);
            mysp_shouhuo_bcmpsh_shkw.Sp_content.SetSelection(shzcDefaultSelect);
            mysp_shouhuo_bcmpsh_shkw.ReadOnly = false;

            myet_shouhuo_bcmpsh_tpId.RequestFocus();
            // The picker icon is disabled, so this screen opens the batch list only through
            // AssortHandle calling CallOnClick.
            txtBatchCode.iv_SelectBatch.Enabled = false;

            // At this point the tpId field is still empty, so the first refresh is requested
            // without a tp.
            GetQtyAsync();
        }

        /// <summary>
        /// These values become the request fields in GetBatchListAsync. Sku starts empty and is set
        /// per scan by AssortHandle.
        /// </summary>
        private void SetBatchProperties()
        {
            txtBatchCode.CKID = HomeContext.CurrentUser.WorkWhCode;
            txtBatchCode.HZID = HomeContext.CurrentUser.HZID;
            txtBatchCode.BillId = billId;
            txtBatchCode.BillType = BatchBillTypeEnum.TBillStockInWavPutPallet;
            txtBatchCode.DataSourceType = BatchDataSourceTypeEnum.BillDetail;
            txtBatchCode.BatchRelLoc = "";
            txtBatchCode.Sku = "";
        }

        #region//请求差异数量
        /// <summary>
        /// Posts CheckTPSkuStatus with whatever tp text is present. On success the total label
        /// shows noteqty and qtyin joined by a slash, for example 100 and 40 give "100/40". On any
        /// other flag the labels keep their old values and no message is shown.
        /// </summary>
        private async Task GetQtyAsync()
        {
            BCMPSHCheckTPSkuStatusRequest request = new BCMPSHCheckTPSkuStatusRequest
            {
                noteBillId = billId,
                stockBillId = stockBillId,
                tpId = myet_shouhuo_bcmpsh_tpId.Content_text.Trim(),
                ckId = HomeContext.CurrentUser.WorkWhCode,
                userId = HomeContext.CurrentUser.UserID,
                isOrigCKID = isOrigCKID,
                origCKID = origCKID
            };
            IWebClient client = WebClientUtil.CreateDefaultWebClient();
            BCMPSHCheckTPSkuStatusResponse response = await client.ExecuteAsync<BCMPSHCheckTPSkuStatusResponse, BCMPSHCheckTPSkuStatusRequest>(BCMPSHMethodEnum.CheckTPSkuStatus, request);

            if (string.Equals(response.flag, "success", StringComparison.CurrentCultureIgnoreCase))
            {
                tv_shouhuo_bcmpsh_inform_totalnum.Text = response.noteqty + "/" + response.qtyin;
                tv_shouhuo_bcmpsh_inform_num.Text = response.mpqty;
                tv_shouhuo_bcmpsh_inform_tpnum.Text = response.tpqty;
                tv_bcmpsh_scan_diffqty.Text = response.diffqty;
            }
        }
        #endregion

        /// <summary>
        /// Only Enter triggers work, and only when the base class's CheckReEnter allows it. The
        /// busy dialog is shown and the base Enter handler is started without awaiting it.
        /// Exceptions raised synchronously here are shown as a toast, and the key is reported as
        /// not handled.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Enter)//下一步
                {
                    if (!CheckReEnter())
                    {
                        return base.OnKeyUp(keyCode, e);
                    }
                    dialog.ShowDialog();
                    // 执行Enter
                    OnKeyUpEnterHandlerAsync();
                    return base.OnKeyUp(keyCode, e);
                }
                return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                MessageBox.ShowToastMessage(this, ex.ToString());
                return false;
            }
        }




        /// <summary>
        /// 6666 is the request code used when the tp detail screen is opened from OnClick. Counters
        /// are refreshed on its return whatever result code it gives back.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == 6666)
            {
                GetQtyAsync();
            }
        }

        #region//回车事件
        //tpid 托
        //myet_shouhuo_bcmpsh_sku 箱或SKU
        //myet_shouhuo_bcmpsh_count 件数
        protected async override Task OnKeyUpEnterHandlerCoreAsync()
        {
            if (myet_shouhuo_bcmpsh_tpId.IsFocused)//扫描托
            {
                await CheckTPSkuStatusAsync();
            }
            else if (myet_shouhuo_bcmpsh_sku.IsFocused)//扫描箱或SKU
            {
                await AssortHandle();
            }
        }

        /// <summary>
        /// 分拣处理
        /// </summary>
        private async Task AssortHandle()
        {
            if (!isBatch)
            {
                await HandScanSkuBoxAsync();
                myet_shouhuo_bcmpsh_sku.SelectAll();
                return;
            }
            if (isScanBox)
            {
                await HandScanSkuBoxAsync();
                myet_shouhuo_bcmpsh_sku.SelectAll();
                return;
            }

            string batchCode = string.Empty;
            bool isExistSku = false;
            Tuple<string, bool> result = await CheckSkuValidAsync(myet_shouhuo_bcmpsh_sku.Content_text.Trim());
            string sku = result.Item1;
            isExistSku = result.Item2;
            // Tells the selector whether the current SKU is batch-managed before any batch text is
            // set on it.
            txtBatchCode.IsSkuBatch = isExistSku;
            if (string.IsNullOrEmpty(sku))
            {
                return;
            }
            //判断是否为固定批次,且两次扫描的SKU是否一致
            if (txtBatchCode.isFixBatch && !string.IsNullOrEmpty(lastBatchCode) && lastSku.Equals(sku)) 
            {
                txtBatchCode.SetBatchCodeText(lastBatchCode);
                await HandScanSkuBoxAsync();
                myet_shouhuo_bcmpsh_sku.SelectAll();
                return;
            }
            if (!isExistSku)
            {
                txtBatchCode.SetBatchCodeText("DEFAULT");
                await HandScanSkuBoxAsync();
                myet_shouhuo_bcmpsh_sku.SelectAll();
                return;
            }
            
            //获取批次
            txtBatchCode.Sku = sku;
            // txtBatchCode.Sku must be set before this call, because the lookup request reads its
            // SKU from the selector.
            bool success = await GetBatchListAsync();
            if (success)
            {
                // Under weak batches the selector's add-batch flow starts instead, and this method
                // does not post a scan itself.
                if (ParamUtil.IsWeakBatch)//本地新增批次
                {
                    txtBatchCode.Sku = sku;
                    txtBatchCode.PubAddBatch();

                    return;
                }

                //设置选择批次的数据
                txtBatchCode.BatchCodes = batchList;
                // A single batch is applied and posted right away. Zero or several batches open
                // the selection list, and the scan is posted later by the SelectBatchItemEvent
                // handler wired in InitView.
                if (batchList.Count == 1)
                {
                    txtBatchCode.SetBatchCodeText(batchList[0]);
                    await HandScanSkuBoxAsync();
                }
                else
                {
                    txtBatchCode.iv_SelectBatch.CallOnClick();
                }
            }
            else
            {
                MessageBox.ShowDialogMessage(this, "获取批次信息失败!");
            }

        }

        /// <summary>
        /// 获取批次列表
        /// </summary>
        private async Task<bool> GetBatchListAsync()
        {
            UCGetBatchCodeRequest request = new UCGetBatchCodeRequest
            {
                ckId = txtBatchCode.CKID,
                hzId = txtBatchCode.HZID,
                billId = txtBatchCode.BillId,
                billType = txtBatchCode.BillType,
                dataSourceType = txtBatchCode.DataSourceType,
                location = txtBatchCode.BatchRelLoc,
                sku = txtBatchCode.Sku
            };
            IWebClient client = WebClientUtil.CreateDefaultWebClient();
            UCGetBatchCodeResponse response = await client.ExecuteAsync<UCGetBatchCodeResponse, UCGetBatchCodeRequest>(UserControlMethodEnum.GetBatchCode, request);


            if (string.Equals(response.flag, "success", StringComparison.CurrentCultureIgnoreCase))
            {
                batchList = response.batchList;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 检查输入的SKU是否有效
        /// </summary>
        private async Task<Tuple<string, bool>> CheckSkuValidAsync(string sku)
        {
            bool isSkuBatch;
            ScanResult scanResult = ArchiveUtil.VerifySku(this, sku);
            if (!scanResult.IsSucessed)
            {
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowToastMessage(this, string.Format("条码{0}不存在", scanResult.OriginalValue));
                return Tuple.Create("", false);
            }
            isSkuBatch = scanResult.IsBatch;
            return Tuple.Create(scanResult.Sku,isSkuBatch);

        }

        /// <summary>
        /// 检查托是否有效
        /// </summary>
        private async Task CheckTPSkuStatusAsync()
        {
            string shkw = mysp_shouhuo_bcmpsh_shkw.SelectValue;
            if (string.IsNullOrEmpty(shkw))
            {
                MessageBox.ShowDialogMessage(this, "请选择收货库位!");
                return;
            }
            BCMPSHCheckTPSkuStatusRequest request = new BCMPSHCheckTPSkuStatusRequest
            {
                stockBillId = stockBillId,
                tpId = myet_shouhuo_bcmpsh_tpId.Content_text.Trim(),
                ckId = HomeContext.CurrentUser.WorkWhCode,
                userId = HomeContext.CurrentUser.UserID,
                isOrigCKID = isOrigCKID,
                origCKID = origCKID,
                shkw = shkw
            };
            IWebClient client = WebClientUtil.CreateDefaultWebClient();
            BCMPSHCheckTPSkuStatusResponse response = await client.ExecuteAsync<BCMPSHCheckTPSkuStatusResponse, BCMPSHCheckTPSkuStatusRequest>(BCMPSHMethodEnum.ZXCheckTPSkuStatus, request);

            if (string.Equals(response.flag, "success", StringComparison.CurrentCultureIgnoreCase))
            {
                myet_shouhuo_bcmpsh_tpId.ReadOnly = true;
                myet_shouhuo_bcmpsh_traceId.Content_text = response.traceId;
                myet_shouhuo_bcmpsh_sku.SelectAll();
                myet_shouhuo_bcmpsh_sku.RequestFocus();

                GetQtyAsync();
            }
            else
            {
                myet_shouhuo_bcmpsh_tpId.ReadOnly = false;
                myet_shouhuo_bcmpsh_traceId.Content_text = "";
                myet_shouhuo_bcmpsh_tpId.SelectAll();
                myet_shouhuo_bcmpsh_tpId.RequestFocus();
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }

        /// <summary>
        /// 扫描处理
        /// </summary>
        private async Task HandScanSkuBoxAsync()
        {
            #region//获取分拣动作
            string sku = myet_shouhuo_bcmpsh_sku.Content_text.Trim();
            string casecode = myet_shouhuo_bcmpsh_tpId.Content_text.Trim();
            string gzcode = myet_shouhuo_bcmpsh_traceId.Content_text.Trim();
            int qty = myet_shouhuo_bcmpsh_count.Value;
            string shkw = mysp_shouhuo_bcmpsh_shkw.SelectValue;
            string batchcode = txtBatchCode.BatchCode;//批次
            #endregion

            if (qty <= 0)
            {
                MessageBox.ShowToastMessage(this, "请输入正数!");
                MusicPlayerUtil.MusicPlay(this, "error");
                return;
            }
            if (string.IsNullOrEmpty(sku))
            {
                MessageBox.ShowToastMessage(this, "请扫描条码");
                MusicPlayerUtil.MusicPlay(this, "error");
                return;
            }
            if (!isScanBox)
            {
                ScanResult scanResult = ArchiveUtil.VerifySku(this, sku);
                if (!scanResult.IsSucessed)
                {
                    MessageBox.ShowToastMessage(this, string.Format("条码{0}不存在", scanResult.OriginalValue));
                    MusicPlayerUtil.MusicPlay(this, "error");
                    return;
                }
                // The request carries the resolved SKU, not the raw scanned text. In box mode the
                // raw text is sent unchanged.
                sku = scanResult.Sku;
            }
            if (string.IsNullOrEmpty(shkw))
            {
                MessageBox.ShowToastMessage(this, string.Format("请选择收货库位"));
                MusicPlayerUtil.MusicPlay(this, "error");
                return;
            }
            #region//处理分拣动作
            BCMPSHDoScanBySkuBoxRequest request = new BCMPSHDoScanBySkuBoxRequest
            {
                billid = billId,
                stockbillid = stockBillId,
                tpId = casecode,
                gzId = gzcode,
                ckid = HomeContext.CurrentUser.WorkWhCode,
                sku = sku,
                batchcode = batchcode,
                userid = HomeContext.CurrentUser.UserID,
                shkw = shkw,
                qty = qty,
                isBatch = isBatch,
                isScanBox=isScanBox,
                isZT=isZT,
                isOrigCKID = isOrigCKID,
                origCKID = origCKID
            };
            IWebClient client = WebClientUtil.CreateDefaultWebClient();
            BCMPSHDoScanBySkuBoxResponse response = await client.ExecuteAsync<BCMPSHDoScanBySkuBoxResponse, BCMPSHDoScanBySkuBoxRequest>(BCMPSHMethodEnum.DoScanBySkuBox, request);

            if (string.Equals(response.flag, "success", StringComparison.CurrentCultureIgnoreCase))
            {
                tv_bcmpsh_scan_lastsku.Text = response.lastsku;
                tv_bcmpsh_scan_skuqty.Text = response.qtyplan.ConvertString();
                tv_bcmpsh_scan_skuscanqty.Text = response.qtyin.ConvertString();
                tv_bcmpsh_scan_diffqty.Text = response.diffqty;
                // Colour and size labels come from the server's lastsku, not the locally scanned
                // code.
                SkuData skuData = ArchiveUtil.GetStyleClrSize(response.lastsku);
                tv_bcmpsh_scan_clr.Text = string.Format("[{0}]{1}", skuData.Clr, skuData.ClrName);
                tv_bcmpsh_scan_size.Text = string.Format("[{0}]{1}", skuData.Size, skuData.SizeName);

                GetQtyAsync();

                MusicPlayerUtil.MusicPlay(this, "ok");
                // In fixed-batch mode the batch text is kept and remembered for the next scan.
                // With the check box ticked the text is only selected. Otherwise the batch and
                // lastBatchCode are cleared.
                if (ParamUtil.IsBatch)
                {
                    if (txtBatchCode.isFixBatch)
                    {
                        txtBatchCode.SetBatchCodeText(batchcode);
                        lastBatchCode = batchcode;
                        myet_shouhuo_bcmpsh_sku.SelectAll();
                    }
                    else if (myet_shouhuo_bcmpsh_checksku.Checked)
                    {
                        myet_shouhuo_bcmpsh_sku.SelectAll();
                    }
                    else
                    {
                        myet_shouhuo_bcmpsh_sku.Clear();
                        txtBatchCode.SetBatchClear();
                        lastBatchCode = "";
                    }
                }
                // After the batch branch, every successful scan records lastsku and clears the sku
                // field, ready for the next scan.
                lastSku = response.lastsku;
                myet_shouhuo_bcmpsh_sku.Clear();
                myet_shouhuo_bcmpsh_sku.SelectAll();
            }
            else
            {
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowDialogMessage(this, response.message);
            }
            #endregion
        }

        /// <summary>
        /// 完成本单
        /// </summary>
        private void DoFinishBillId()
        {
            AlertDialog dialog = MessageBox.ShowConfirmMessage(this, "确定完成本单吗?", ref btn_DialogYes, ref btn_DialogNo);
            btn_DialogNo.Click += (a, b) =>
            {
                dialog.Dismiss();
            };
            btn_DialogYes.Click += async (a, b) =>
            {
                BCMPSHFinishBillIdRequest request = new BCMPSHFinishBillIdRequest
                {
                    billid = billId,
                    stockbillid = stockBillId,
                    userid = HomeContext.CurrentUser.UserID,
                    DirId=DirId
                };
                IWebClient client = WebClientUtil.CreateDefaultWebClient();
                BCMPSHFinishBillIdResponse response = await client.ExecuteAsync<BCMPSHFinishBillIdResponse, BCMPSHFinishBillIdRequest>(BCMPSHMethodEnum.ZXFinishBillId, request);

                if (string.Equals(response.flag, "success", StringComparison.CurrentCultureIgnoreCase))
                {
                    dialog.Dismiss();
                    MessageBox.ShowToastMessage(this, "完成本单成功.");
                    MusicPlayerUtil.MusicPlay(this, "ok");
                    SetResult(Result.Ok);
                    this.Finish();
                }
                else
                {
                    dialog.Dismiss();
                    MessageBox.ShowDialogMessage(this, response.message);
                    MusicPlayerUtil.MusicPlay(this, "error");
                }
            };
        }

        /// <summary>
        /// 整托完成入库记账
        /// </summary>
        private void DoNextCase()
        {
            string casecode = myet_shouhuo_bcmpsh_tpId.Content_text.Trim();
            if (string.IsNullOrEmpty(casecode))
            {
                MessageBox.ShowToastMessage(this, "托盘不能为空!");
                myet_shouhuo_bcmpsh_tpId.SelectAll();
                return;
            }
            AlertDialog dialog = MessageBox.ShowConfirmMessage(this, "确认是否当前托已装满将记账后无法单条修改，将装下一托?", ref btn_DialogYes, ref btn_DialogNo);
            btn_DialogNo.Click += (a, b) =>
            {
                dialog.Dismiss();
            };
            btn_DialogYes.Click += async (a, b) =>
            {
                BCMPSHFinishBillIdRequest request = new BCMPSHFinishBillIdRequest
                {
                    billid = billId,
                    stockbillid = stockBillId,
                    casecode = casecode,
                    userid = HomeContext.CurrentUser.UserID,
                    DirId = DirId
                };
                IWebClient client = WebClientUtil.CreateDefaultWebClient();
                BCMPSHFinishBillIdResponse response = await client.ExecuteAsync<BCMPSHFinishBillIdResponse, BCMPSHFinishBillIdRequest>(BCMPSHMethodEnum.ZXDoNextCase, request);

                if (string.Equals(response.flag, "success", StringComparison.CurrentCultureIgnoreCase))
                {
                    dialog.Dismiss();
                    myet_shouhuo_bcmpsh_sku.Clear();
                    txtBatchCode.SetBatchClear();
                    myet_shouhuo_bcmpsh_tpId.Clear();
                    myet_shouhuo_bcmpsh_traceId.Clear();
                    myet_shouhuo_bcmpsh_tpId.ReadOnly = false;
                    myet_shouhuo_bcmpsh_tpId.RequestFocus();
                    MessageBox.ShowToastMessage(this, "本托入库记账成功!");
                    MusicPlayerUtil.MusicPlay(this, "ok");
                }
                else
                {
                    dialog.Dismiss();
                    MessageBox.ShowDialogMessage(this, response.message);
                    MusicPlayerUtil.MusicPlay(this, "error");
                }
            };
        }
        #endregion
        #region//监听Click事件
        /// <summary>
        /// The menu buttons and the on-screen next button all come here. The tp detail screen is
        /// started for a result, so its return refreshes the counters through OnActivityResult. The
        /// two next-tp buttons share DoNextCase.
        /// </summary>
        public void OnClick(View v)
        {
            int id = v.Id;
            switch (id)
            {
                case Resource.Id.btn_bcmpsh_item_differences:
                    Intent intent1 = new Intent(this, typeof(BCMPSHDiffActivity));
                    intent1.PutExtra("BillId", billId);
                    intent1.PutExtra("DirName", dirname);
                    this.StartActivity(intent1);
                    this.pw.Dismiss();
                    break;
                case Resource.Id.btn_bcmpsh_item_tpdetail:
                    Intent intent2 = new Intent(this, typeof(BCMPSHShowTPDetailActivity));
                    intent2.PutExtra("BillId", stockBillId);
                    intent2.PutExtra("RKBillId", rkBillId);
                    intent2.PutExtra("DirName", dirname);
                    StartActivityForResult(intent2, 6666);
                    this.pw.Dismiss();
                    break;
                case Resource.Id.btn_bcmpsh_item_finishbillid:
                    DoFinishBillId();
                    this.pw.Dismiss();
                    break;
                case Resource.Id.btn_bcmpsh_item_nextTp:
                    DoNextCase();
                    break;
                case Resource.Id.btn_bcmpsh_item_nextcase:
                    DoNextCase();
                    break;
                default:
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Keeps isZT in step with the toggle and switches its label between two texts, so the next
        /// scan request carries the shown mode.
        /// </summary>
        private void Togbtn_shouhuo_bcmpsh_zstog_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            isZT = togbtn_shouhuo_bcmpsh_zstog.Checked;
            togbtn_shouhuo_bcmpsh_zstog.Text = isZT ? "整托" : "散托";
        }
        /// <summary>
        /// Switches between box and SKU scanning and retitles the sku field to match. Any other id
        /// leaves the mode as it was.
        /// </summary>
        public void OnCheckedChanged(RadioGroup group, int checkedId)
        {
            switch (checkedId)
            {
                case Resource.Id.rb_shouhuo_bcmpsh_item_scanBox:
                    isScanBox = true;
                    myet_shouhuo_bcmpsh_sku.SetTitleText("整箱");
                    break;
                case Resource.Id.rb_shouhuo_bcmpsh_item_scanSku:
                    isScanBox = false;
                    myet_shouhuo_bcmpsh_sku.SetTitleText("条码");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The screen is left only when CheckTpIsFinish reports no unfinished tp. The check
        /// completes before the flag is read, because the method awaits it.
        /// </summary>
        public override async void BackToLast()
        {
            await CheckTpIsFinish();
            if (isTpUnfinished)
            {
                return;
            }
            base.BackToLast();
        }

        /// <summary>
        /// 检查托是否完成记账
        /// </summary>
        protected async Task CheckTpIsFinish()
        {
            isTpUnfinished = false;
            string casecode = myet_shouhuo_bcmpsh_tpId.Content_text.Trim();
            if (!string.IsNullOrEmpty(casecode))
            {
                BCMPSHCheckTpFinishRequest request = new BCMPSHCheckTpFinishRequest
                {
                    billid = billId,
                    stockBillid = stockBillId,
                    tpCode = casecode,
                    userid = HomeContext.CurrentUser.UserID,
                };
                IWebClient client = WebClientUtil.CreateDefaultWebClient();
                BCMPSHCheckTpFinishResponse response = await client.ExecuteAsync<BCMPSHCheckTpFinishResponse, BCMPSHCheckTpFinishRequest>(BCMPSHMethodEnum.CheckIsFinish, request);

                if (!string.Equals(response.flag, "success", StringComparison.CurrentCultureIgnoreCase))
                {
                    isTpUnfinished = true;
                    MessageBox.ShowDialogMessage(this, response.message);
                }
            }
        }
    }
}
