/*
 * Runs a handheld loading-handover screen: the user picks a line and a courier, enters a car
 * number, then scans case codes or waybill numbers against a handover bill. Pressing Enter in the
 * car-number field only checks that it is filled in, while Enter in the case-code field validates
 * all inputs and posts a scan request through CKJJWebClient. A successful scan returns the bill
 * ids and counts, which replace the activity's billId and origBillId fields and the labels on
 * screen. A menu offers a detail view of the current bill and a completion call that closes the
 * screen with Result.Ok.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Runtime;
using WMS.App.ApiClient.KuNei.CKJJ;
using WMS.APP.Core;
using Newtonsoft.Json;
using System;
using WMS.App.ApiClient.UserControl;

namespace WMS.APP.And
{
    /// <summary>
    /// 交接界面装车
    /// </summary>
    [Activity(Label = "交接界面", Theme = "@style/Transparent")]
    public class CKJJItem2Activity : BaseItemActivity, View.IOnClickListener, RadioGroup.IOnCheckedChangeListener
    {
        //控件
        private MyEditTextView txtCaseCode;
        private MyEditTextView txtCarNo;
        private MySpinner sp_Line;
        private MySpinner sp_Shipping;
        private RadioGroup rg_chuku_ckjj_item_ScanWay;
        private RadioButton rb_chuku_ckjj_item_casecode;
        private RadioButton rb_chuku_ckjj_item_kdbillid;
        private TextView tv_chuku_ckjj_qtytotal;
        private TextView tv_chuku_ckjj_qtyscan;
        private TextView tv_chuku_item_case;
        private TextView tv_chuku_item_billid;
        private TextView tv_chuku_item_carNo;
        private TextView tv_chuku_item_customer;
        private TextView tv_chuku_item_wavBillid;
        private TextView tv_chuku_item_origBillid;
        private TextView tv_chuku_item_outBillid;
        private TextView tv_chuku_item_num;
        private TextView tv_chuku_item_weight;
        private TextView tv_chuku_item_volume;
        /// <summary>
        /// Its Checked state is sent as scanType with every scan request.
        /// </summary>
        private CheckBox cb_chuku_ckjj_item;
        private Button btn_Detail;
        private Button btn_Done;

        //参数
        private string dirname = string.Empty;
        /// <summary>
        /// Only passed on to the detail screen, together with dirname.
        /// </summary>
        private string dirid = string.Empty;
        private bool isScanCase = true;
        private string opType = string.Empty;
        /// <summary>
        /// Starts from the "BillId" extra and is overwritten by the billId of each successful scan
        /// response, so the detail lookup and the completion call use the latest server value.
        /// </summary>
        private string billId = string.Empty;
        private string origBillId = string.Empty;
        /// <summary>
        /// Holds the line spinner's selected value; when it equals "-1", DoScanCaseCode refuses to
        /// send a scan.
        /// </summary>
        private string lineCode = string.Empty;
        private string shippingCode = string.Empty;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The extras are read before InitView because InitView writes billId and origBillId
            // into their labels.
            base.OnCreate(savedInstanceState);
            dirname = Intent.GetStringExtra("DirName");
            dirid = Intent.GetStringExtra("DirId");
            opType = Intent.GetStringExtra("OpType");
            billId = Intent.GetStringExtra("BillId");
            origBillId = Intent.GetStringExtra("OrigBillId");
            lineCode = Intent.GetStringExtra("LineCode");
            shippingCode = Intent.GetStringExtra("ShippingCode");
            InitView();
            // In "Modify" mode both spinners preselect the codes passed in the intent; any other
            // opType sets both spinners to "-1".
            if (opType == "Modify")
            {
                sp_Line.SetDefaultValue(lineCode);
                sp_Shipping.SetDefaultValue(shippingCode);
            }
            else
            {
                sp_Line.SetDefaultValue("-1");
                sp_Shipping.SetDefaultValue("-1");
            }
        }

        public override View CreateMenu()
        {
            // Both buttons in the inflated menu use this activity as their listener, so OnClick
            // tells them apart by resource id.
            View view = LayoutInflater.From(this).Inflate(Resource.Menu.pda_popupwindow_qtyscan_operation, null);
            btn_Detail = view.FindViewById<Button>(Resource.Id.pda_popupwindow_item1_btn);
            btn_Detail.SetOnClickListener(this);

            btn_Done = view.FindViewById<Button>(Resource.Id.pda_popupwindow_item2_btn);
            btn_Done.SetOnClickListener(this);
            return view;
        }

        public override int GetLayoutResId()
        {
            // Supplies the layout resource that BaseItemActivity uses for this screen.
            return Resource.Layout.And_Chuku_CKJJ_Item_Layout;
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitView()
        {
            SetTitle(this, dirname);
            rg_chuku_ckjj_item_ScanWay = FindViewById<RadioGroup>(Resource.Id.rg_chuku_ckjj_item_ScanWay);
            rg_chuku_ckjj_item_ScanWay.SetOnCheckedChangeListener(this);
            txtCaseCode = FindViewById<MyEditTextView>(Resource.Id.me_chuku_ckjj_item_CaseCode);
            txtCaseCode.Title_text = "箱        码";
            txtCaseCode.Content_hint_text = "请输入箱码或运单号";
            sp_Line = FindViewById<MySpinner>(Resource.Id.sp_chuku_ckjj_item_Line);
            sp_Line.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetLineCodeList());
            sp_Line.SetTitle = "线        路";
            // The select handlers copy each spinner's SelectValue into lineCode and shippingCode,
            // which are the values DoScanCaseCode checks and sends.
            sp_Line.SelectItemEvent += new MySpinner.OnSelectItemEventHandler(Sp_Line_SelectItemEvent);

            sp_Shipping = FindViewById<MySpinner>(Resource.Id.sp_chuku_ckjj_item_Shipping);
            sp_Shipping.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetShippingCodeList());
            sp_Shipping.SetTitle = "快递公司";
            sp_Shipping.SelectItemEvent += new MySpinner.OnSelectItemEventHandler(Sp_Shipping_SelectItemEvent);

            txtCarNo = FindViewById<MyEditTextView>(Resource.Id.me_chuku_ckjj_item_CarNo);

            tv_chuku_ckjj_qtytotal = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_qtytotal);
            tv_chuku_ckjj_qtyscan = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_qtyscan);
            tv_chuku_item_case = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_item_case);
            tv_chuku_item_carNo = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_item_carno);
            tv_chuku_item_customer = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_item_customer);
            cb_chuku_ckjj_item = FindViewById<CheckBox>(Resource.Id.cb_chuku_ckjj_item);
            tv_chuku_item_billid = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_item_billid);
            // Shows the bill ids passed in until the first successful scan replaces them.
            tv_chuku_item_billid.Text = billId;
            tv_chuku_item_origBillid = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_item_origbillid);
            tv_chuku_item_origBillid.Text = origBillId;

            tv_chuku_item_wavBillid = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_item_wavbillid);
            tv_chuku_item_outBillid = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_item_outbillid);
            tv_chuku_item_num = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_item_Num);
            tv_chuku_item_weight = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_item_Weight);
            tv_chuku_item_volume = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_item_Volume);
        }

        public void OnClick(View v)
        {
            // The first button opens the detail screen and the second completes the bill; either
            // way pw.Dismiss() is called after the action returns.
            switch (v.Id)
            {
                case Resource.Id.pda_popupwindow_item1_btn://明细
                    DoSearchDetDataOperation();
                    pw.Dismiss();
                    break;
                case Resource.Id.pda_popupwindow_item2_btn://明细完成
                    DoneBillOperation();
                    pw.Dismiss();
                    break;
            }
        }

        /// <summary>
        /// Only Enter triggers work, and the focused field decides which: the car-number field runs
        /// DoScanCarNo, the case-code field runs DoScanCaseCode. Any exception thrown during a
        /// scan, including one from the web call, is caught here, shown as a short toast, and the
        /// method returns false instead of the base result.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnumAttribute] Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Enter)
                {
                    if (txtCarNo.IsFocused)
                    {
                        DoScanCarNo();
                        return base.OnKeyUp(keyCode, e);
                    }
                    else if (txtCaseCode.IsFocused)
                    {
                        DoScanCaseCode();
                    }
                    return base.OnKeyUp(keyCode, e);
                }
                else
                    return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                MessageBox.ShowToastMessage(this, ex.Message, ToastLength.Short);
                return false;
            }
        }

        /// <summary>
        /// 扫描车牌号
        /// </summary>
        private void DoScanCarNo()
        {
            // The text is trimmed first, so input made only of spaces counts as empty.
            string txtcarno = txtCarNo.Content_text.Trim();
            if (string.IsNullOrEmpty(txtcarno))
            {
                MessageBox.ShowErrorDialogMessage(this, "车牌号不能为空");
                return;
            }
            // Selecting the case-code text readies that field for the next scan, which replaces
            // the selection.
            txtCaseCode.SelectAll();
        }

        private void DoScanCaseCode()
        {
            // The checks run in a fixed order (line, courier, car number, code) and stop at the
            // first failure, so only one error dialog appears per Enter.
            string txtcarno = txtCarNo.Content_text.Trim();
            string casecode = txtCaseCode.Content_text.Trim();
            // "-1" is the value set on the spinners when nothing is chosen, so this rejects scans
            // until a real line is picked.
            if (lineCode == "-1")
            {
                MessageBox.ShowErrorDialogMessage(this, "请选择路线");
                return;
            }
            if (shippingCode == "-1")
            {
                MessageBox.ShowErrorDialogMessage(this, "请选择快递公司");
                return;
            }
            if (string.IsNullOrEmpty(txtcarno))
            {
                MessageBox.ShowErrorDialogMessage(this, "车牌号不能为空");
                return;
            }
            if (string.IsNullOrEmpty(casecode))
            {
                MessageBox.ShowErrorDialogMessage(this, "箱码或运单号不能为空");
                return;
            }
            CKJJWebClient client = new CKJJWebClient();
            // The request carries the current user's warehouse, HZID and user id along with the
            // screen's bill ids, selections, the trimmed car number and code, and the checkbox
            // state.
            CKJJDoScanCaseCodeRequest request = new CKJJDoScanCaseCodeRequest()
            {
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID,
                userId = HomeContext.CurrentUser.UserID,
                billId = this.billId,
                origiBillId = this.origBillId,
                lineCode = this.lineCode,
                shippingCode = this.shippingCode,
                carNo = txtcarno,
                caseCode = casecode,
                scanType = this.cb_chuku_ckjj_item.Checked,
                memo = string.Empty,
            };

            // Serialization happens after every field is assigned, so InnerBody captures the
            // complete request as it is sent.
            request.InnerBody = JsonConvert.SerializeObject(request);

            //发送请求
            CKJJDoScanCaseCodeResponse response = client.Execute(request);

            //响应
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // Reached only when the response flag equals the client's success flag, ignoring
                // case; any other flag goes to the error branch.
                MusicPlayerUtil.MusicPlayOK(this);

                // The server's ids replace the local ones, so later scans, the detail view and
                // completion all work on the bill the server returned.
                this.billId = response.billId;
                this.origBillId = response.origiBillId;

                this.tv_chuku_item_billid.Text = this.billId;
                this.tv_chuku_item_origBillid.Text = this.origBillId;

                this.tv_chuku_ckjj_qtytotal.Text = response.qtyPlan;
                this.tv_chuku_ckjj_qtyscan.Text = response.qtyScan;
                this.tv_chuku_item_case.Text = response.casecode;
                // The car-number label shows the locally typed value, not a value from the
                // response.
                this.tv_chuku_item_carNo.Text = txtcarno;
                this.tv_chuku_item_customer.Text = response.customer;

                this.tv_chuku_item_outBillid.Text = response.outBillid;
                this.tv_chuku_item_wavBillid.Text = response.wavBillid;
                this.tv_chuku_item_num.Text = response.num;
                this.tv_chuku_item_weight.Text = response.weight;
                this.tv_chuku_item_volume.Text = response.volume;

                // Selecting the code again lets the next scan overwrite it without clearing the
                // field by hand.
                txtCaseCode.SelectAll();

                //消息提示
                MessageBox.ShowToastMessage(this, response.message, ToastLength.Short);
            }
            else
            {
                // On failure only the error sound and a dialog with the server message are shown;
                // bill ids and labels keep their previous values.
                MusicPlayerUtil.MusicPlayError(this);
                //消息提示对话框
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }

        /// <summary>
        /// 查询明细数据
        /// </summary>
        private void DoSearchDetDataOperation()
        {
            // Opens the detail screen for the current billId with request code 1.
            Intent intent = new Intent(this, typeof(CKJJDetailActivity));
            intent.PutExtra("DirName", dirname);
            intent.PutExtra("DirId", dirid);
            intent.PutExtra("BillId", billId);
            StartActivityForResult(intent, 1);
        }

        /// <summary>
        /// Posts a completion for the current billId with the user id; on success the screen
        /// returns Result.Ok and closes, and on failure it stays open with an error sound and the
        /// server message.
        /// </summary>
        private void DoneBillOperation()
        {
            CKJJWebClient client = new CKJJWebClient();
            CKJJCompleteOperationRequest request = new CKJJCompleteOperationRequest()
            {
                billId = this.billId,
                userId = HomeContext.CurrentUser.UserID
            };
            request.InnerBody = JsonConvert.SerializeObject(request);
            CKJJCompleteOperationResponse response = client.Execute(request);
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                SetResult(Result.Ok);
                Finish();
            }
            else
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnumAttribute] Result resultCode, Intent data)
        {
            // Only passes the result to the base class, so returning from the detail screen
            // changes nothing on this screen.
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Switching the scan way changes only the field title and isScanCase; the scanned text is
        /// sent as caseCode in both modes.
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
        /// 路线下拉框的事件
        /// </summary>
        void Sp_Line_SelectItemEvent()
        {
            // Keeps lineCode equal to the spinner's current value, including "-1" when that is
            // selected.
            this.lineCode = sp_Line.SelectValue;
        }

        /// <summary>
        /// 快递公司改变事件
        /// </summary>
        void Sp_Shipping_SelectItemEvent()
        {
            // Keeps shippingCode equal to the spinner's current value, which DoScanCaseCode checks
            // against "-1".
            this.shippingCode = sp_Shipping.SelectValue;
        }
    }
}
