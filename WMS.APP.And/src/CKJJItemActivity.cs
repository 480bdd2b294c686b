/*
 * Runs the handover screen where an operator scans case codes or waybill numbers against a chosen
 * line, shipping company and warehouses, and shows the bill's latest scanned rows. Each successful
 * scan goes to CKJJWebClient, takes the bill id the server returns and reloads the list with that
 * id. The detail button opens the bill's detail screen and the done button completes the bill and
 * closes this screen. The list reload can run on the UI thread or on a pull-to-refresh worker
 * thread, so it posts every view change through RunOnUiThread and the Handler.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.KuNei.CKJJ;
using WMS.App.ApiClient.UserControl;
using WMS.APP.BLL.KuNei.CKJJ;
using WMS.APP.Core;
using static Android.Support.V4.Widget.SwipeRefreshLayout;

namespace WMS.APP.And
{
    [Activity(Label = "交接界面", Theme = "@style/Transparent")]
    public class CKJJItemActivity : BaseItemActivity, View.IOnClickListener, IOnPullListener, RadioGroup.IOnCheckedChangeListener
    {
        /// <summary>
        /// Taken from the launching intent and passed on unchanged to the detail screen.
        /// </summary>
        private string dirname = string.Empty;
        private string dirid = string.Empty;
        private MyEditTextView txtCaseCode;
        private MySpinner sp_Line;
        private MySpinner sp_Shipping;
        private RadioGroup rg_chuku_ckjj_item_ScanWay;
        private RadioButton rb_chuku_ckjj_item_casecode;
        private RadioButton rb_chuku_ckjj_item_kdbillid;
        private Button btn_Detail;
        private Button btn_Done;
        private TextView tv_chuku_ckjj_item_qtyTotal;
        private RefreshLayout rl_ckjj_item_list;
        private ListView lv_ckjj_item_list;
        private CKJJLastDetailViewAdapter adapter;
        /// <summary>
        /// Separate copy of the last loaded rows, rebuilt on every successful reload so it holds
        /// the same items as list.
        /// </summary>
        private List<CKJJLastDetailInfo> oldList;
        private List<CKJJLastDetailInfo> list;
        private Handler handler;
        /// <summary>
        /// Written by GetLastDetail and read by the Handler when message 1 arrives, so it must be
        /// set before that message is sent.
        /// </summary>
        private bool refreshSuccess;
        /// <summary>
        /// Starts true to match the default case-code label, and is sent to the server as scanType.
        /// </summary>
        private bool isScanCase = true;
        private string opType = string.Empty;
        /// <summary>
        /// Empty for a new handover until the first successful scan stores the bill id the server
        /// returns; while empty, GetLastDetail loads nothing.
        /// </summary>
        private string billId = string.Empty;
        /// <summary>
        /// Holds "-1" when nothing is chosen; DoCKJJOperation refuses to scan while either this or
        /// shippingCode equals "-1".
        /// </summary>
        private string lineCode = string.Empty;
        private string shippingCode = string.Empty;
        private MyMultiSpinner cmbCKID;
        /// <summary>
        /// Comma-joined warehouse codes, such as "A01,B02", restored from local storage or built
        /// from the multi-select.
        /// </summary>
        string selectedCKID;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Intent intent = Intent;
            dirname = intent.GetStringExtra("DirName");
            dirid = intent.GetStringExtra("DirId");
            // "Modify" reopens an existing bill, with its line and shipping codes passed in; any
            // other value starts a fresh handover.
            opType = intent.GetStringExtra("OpType");
            billId = intent.GetStringExtra("BillId");
            lineCode = intent.GetStringExtra("LineCode");
            shippingCode = intent.GetStringExtra("ShippingCode");

            InitView();
            if (this.opType == "Modify")
            {
                this.sp_Line.SetDefaultValue(this.lineCode);
                this.sp_Shipping.SetDefaultValue(this.shippingCode);
            }
            else
            {
                // "-1" is the unselected value that the scan checks look for.
                this.sp_Line.SetDefaultValue("-1");
                this.sp_Shipping.SetDefaultValue("-1");
            }
        }

        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.menu_ckjj, null);
            btn_Detail = (Button)view.FindViewById(Resource.Id.btn_chuku_ckjj_detail);
            btn_Detail.SetOnClickListener(this);
            btn_Done = (Button)view.FindViewById(Resource.Id.btn_chuku_ckjj_done);
            btn_Done.SetOnClickListener(this);
            return view;
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_ckjj_item;
        }

        private void InitView()
        {
            SetTitle(this, dirname);
            //初始化hand
            this.handler = new Handler((msg) =>
            {
                switch (msg.What)
                {
                    case 1:
                        rl_ckjj_item_list.StopRefresh(refreshSuccess);
                        break;
                    case 2:
                        this.adapter.NotifyDataSetChanged();
                        break;
                }
            });
            rg_chuku_ckjj_item_ScanWay = (RadioGroup)FindViewById(Resource.Id.rg_chuku_ckjj_item_ScanWay);
            rg_chuku_ckjj_item_ScanWay.SetOnCheckedChangeListener(this);

            txtCaseCode = (MyEditTextView)FindViewById(Resource.Id.txt_chuku_ckjj_item_casecode);
            txtCaseCode.Title_text = "箱        码:";
            txtCaseCode.Content_hint_text = "请输入箱码或运单号";
            sp_Line = (MySpinner)FindViewById(Resource.Id.sp_chuku_ckjj_item_line);
            sp_Line.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetLineCodeList());
            sp_Line.SetTitle = "线        路:";
            sp_Line.SelectItemEvent += Sp_Line_SelectItemEvent;
            sp_Shipping = (MySpinner)FindViewById(Resource.Id.sp_chuku_ckjj_item_shipping);
            sp_Shipping.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetLogisticsCompaniesList());
            sp_Shipping.SetTitle = "物流公司:";
            sp_Shipping.SelectItemEvent += Sp_Shipping_SelectItemEvent;
            
            cmbCKID = (MyMultiSpinner)FindViewById(Resource.Id.sp_chuku_ckjj_item_ckid);
            cmbCKID.SelectItemListEvent += OnSelectCKIDEvent;
            cmbCKID.SetTitle = "仓        库:";
            // The warehouse list must be in place before SetSelectCKIDList, which matches the
            // stored codes against it.
            cmbCKID.List = UCGetAdaperListUtil.GetWareHouseList(false);
            SetSelectCKIDList();

            tv_chuku_ckjj_item_qtyTotal = (TextView)FindViewById(Resource.Id.tv_chuku_ckjj_item_qtyTotal);
            rl_ckjj_item_list = (RefreshLayout)FindViewById(Resource.Id.rl_ckjj_item_list);
            rl_ckjj_item_list.SetOnPullListener(this);
            lv_ckjj_item_list = (ListView)FindViewById(Resource.Id.lv_ckjj_item_list);

            // Loads rows only when a bill id is already known, as in Modify mode; a new handover
            // shows an empty list.
            GetLastDetail();
        }
        public void OnRefresh()
        {
            // The reload runs on a worker thread, and message 1 is sent only after GetLastDetail
            // has set refreshSuccess, so the indicator stops with the right result.
            new System.Threading.Thread(() =>
            {
                this.GetLastDetail();
                handler.SendEmptyMessage(1);
            }).Start();
        }

        public void OnLoadMore()
        {
        }

        public void OnClick(View view)
        {
            switch (view.Id)
            {
                case Resource.Id.btn_chuku_ckjj_detail:
                    DoSearchDetDataOperation();
                    pw.Dismiss();
                    break;
                case Resource.Id.btn_chuku_ckjj_done:
                    DoneBillOperation();
                    pw.Dismiss();
                    break;
            }
        }

        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Enter)
                {
                    // Enter triggers a scan only while the code box has focus; every key still
                    // goes on to the base handler.
                    if (txtCaseCode.IsFocused)
                    {
                        DoCKJJOperation();
                    }
                    return base.OnKeyUp(keyCode, e);
                }
                return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                MessageBox.ShowToastMessage(this, ex.Message, ToastLength.Short);
                return false;
            }
        }

        private void DoCKJJOperation()
        {
            string strCaseCode = txtCaseCode.Content_text.Trim();
            // Checks run in a fixed order: line, shipping company, code, warehouses. Only the
            // first failure is shown.
            if (lineCode == "-1")
            {
                MessageBox.ShowErrorDialogMessage(this, "请选择路线");
                return;
            }
            else if (shippingCode == "-1")
            {
                MessageBox.ShowErrorDialogMessage(this, "请选择快递公司");
                return;
            }
            if (string.IsNullOrEmpty(strCaseCode))
            {
                MessageBox.ShowErrorDialogMessage(this, "箱码或运单号不能为空");
                return;
            }
            if (string.IsNullOrEmpty(selectedCKID))
            {
                MessageBox.ShowErrorDialogMessage(this, "仓库不能为空");
                return;
            }

            CKJJWebClient webClient = new CKJJWebClient();
            // ckId is the user's own work warehouse, while selectCKID carries the warehouses
            // picked on this screen.
            CKJJDoScanOperationRequest request = new CKJJDoScanOperationRequest()
            {
                deviceid = HomeContext.DeviceId,
                ckId = HomeContext.CurrentUser.WorkWhCode,
                selectCKID = selectedCKID,
                hzId = HomeContext.CurrentUser.HZID,
                userId = HomeContext.CurrentUser.UserID,
                billId = this.billId,
                lineCode = this.lineCode,
                shippingCode = this.shippingCode,
                caseCode = strCaseCode,
                scanType = this.isScanCase,
                memo = string.Empty
            };
            // InnerBody is filled only after every other field is set, so the serialized body
            // carries all of them.
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            CKJJDoScanOperationResponse webResult = webClient.Execute(request);
            if (string.Equals(webResult.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                MusicPlayerUtil.MusicPlayOK(this);
                // The first successful scan creates the bill, and every later scan sends this id
                // back so all scans land on the same bill.
                billId = webResult.billId;
                // Selecting the text lets the next scan overwrite the previous code.
                this.txtCaseCode.SelectAll();
                this.txtCaseCode.RequestFocus();
                MessageBox.ShowToastMessage(this, "交接成功!", ToastLength.Short);
                GetLastDetail();
            }
            else
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, webResult.message);
            }
        }

        private void GetLastDetail()
        {
            // With no bill yet there is nothing to fetch, and refreshSuccess keeps its previous
            // value.
            if (string.IsNullOrEmpty(billId))
            {
                return;
            }
            CKJJWebClient webClient = new CKJJWebClient();
            CKJJGetLastDetailRequest request = new CKJJGetLastDetailRequest()
            {
                billId = this.billId,
                userId = HomeContext.CurrentUser.UserID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            CKJJGetLastDetailResponse webResult = webClient.Execute(request);
            if (string.Equals(webResult.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // View changes are posted to the UI thread because this method is also called from
                // the refresh worker thread.
                RunOnUiThread(() =>
                {
                    this.list = webResult.list;
                    this.oldList = new List<CKJJLastDetailInfo>();
                    this.oldList.AddRange(this.list);
                    // A new adapter is created on each reload instead of updating the old one.
                    this.adapter = new CKJJLastDetailViewAdapter(this, this.list);
                    lv_ckjj_item_list.Adapter = adapter;
                    tv_chuku_ckjj_item_qtyTotal.Text = webResult.caseQtyTotal.ToString();
                });
                // This flag is set outside the posted action, so it can change before the list on
                // screen has updated.
                refreshSuccess = true;
            }
            else
            {
                RunOnUiThread(() => MessageBox.ShowDialogMessage(this, webResult.message));
                refreshSuccess = false;
            }
        }

        private void DoSearchDetDataOperation()
        {
            Intent intent = new Intent(this, typeof(CKJJDetailActivity));
            intent.PutExtra("DirName", this.dirname);
            intent.PutExtra("DirId", this.dirid);
            intent.PutExtra("BillId", this.billId);
            // Request code 1 is passed, but OnActivityResult only forwards to the base class, so
            // the detail screen's result changes nothing here.
            StartActivityForResult(intent, 1);
        }


        /// <summary>
        /// Sends the current bill id as it stands, even if it is still empty. On success it returns
        /// Result.Ok to the caller and closes this screen. On failure it plays the error sound and
        /// stays open.
        /// </summary>
        private void DoneBillOperation()
        {
            CKJJWebClient webClient = new CKJJWebClient();
            CKJJCompleteOperationRequest request = new CKJJCompleteOperationRequest()
            {
                billId = this.billId,
                userId = HomeContext.CurrentUser.UserID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            CKJJCompleteOperationResponse webResult = webClient.Execute(request);
            if (string.Equals(webResult.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                this.SetResult(Result.Ok);
                this.Finish();
                return;
            }
            MusicPlayerUtil.MusicPlayError(this);
            MessageBox.ShowDialogMessage(this, webResult.message);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Switches what the scanned text means. The case-code button sets scanType true and the
        /// waybill button sets it false, and the box's title changes to match.
        /// </summary>
        public void OnCheckedChanged(RadioGroup group, int checkedId)
        {
            switch (checkedId)
            {
                case Resource.Id.rb_chuku_ckjj_item_casecode:
                    isScanCase = true;
                    txtCaseCode.SetTitleText("箱        码:");
                    break;
                case Resource.Id.rb_chuku_ckjj_item_kdbillid:
                    isScanCase = false;
                    txtCaseCode.SetTitleText("运  单  号:");
                    break;
            }
        }

        /// <summary>
        /// Copies the spinner's value on each selection; this replaces the code that came from the
        /// intent in Modify mode.
        /// </summary>
        private void Sp_Line_SelectItemEvent()
        {
            this.lineCode = sp_Line.SelectValue;
        }

        private void Sp_Shipping_SelectItemEvent()
        {
            this.shippingCode = sp_Shipping.SelectValue;
        }

        /// <summary>
        /// Rebuilds the code string from the whole current selection and saves it for the next
        /// visit. For example, picks A01 and B02 give "A01,B02", and an empty selection gives "",
        /// which the scan check rejects.
        /// </summary>
        private void OnSelectCKIDEvent()
        {
            string tempCode = string.Empty;
            foreach (var item in this.cmbCKID.SelectedList)
            {
                tempCode = tempCode + item.code + ",";
            }
            selectedCKID = tempCode.TrimEnd(',');
            LocalInfoUtil.SetCkIdList(selectedCKID);
        }
        /// <summary>
        /// Restores the last saved warehouse selection. Only stored codes still present in the list
        /// are shown by name, but selectedCKID keeps the full stored string. For example, stored
        /// "A01,Z99" with only A01 in the list shows A01's name and still sends "A01,Z99".
        /// </summary>
        private void SetSelectCKIDList()
        {
            string strCKIDList = LocalInfoUtil.GetCkIdList();
            if (!string.IsNullOrEmpty(strCKIDList))
            {
                string tempCode = string.Empty;
                string[] ckidArray = strCKIDList.Split(',');
                var selectedNameList = cmbCKID.List.Where(n => ckidArray.Contains(n.code)).Select(n => n.text);
                foreach (var name in selectedNameList)
                {
                    tempCode = tempCode + name + ",";
                }
                cmbCKID.SetContentText(tempCode.TrimEnd(','));
                selectedCKID = strCKIDList;
            }
        }
    }
	
}
