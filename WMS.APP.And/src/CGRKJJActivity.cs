/*
 * Collects the details of one incoming parcel (courier, supplier or customer, package count,
 * freight, optional weight, memo and tracking number) and submits them as a new bill through
 * CGRKJJWebClient. OnCreate reads the Intent extras. InitView then binds the controls, fills the
 * three spinners and hides the supplier or the customer inputs according to the Params1 value.
 * Enter walks the focus through the fields to the tracking number, and Enter there calls ScanKddh
 * to validate and send. After a successful send only the tracking number is cleared, so later
 * parcels share the other inputs until a next button resets the form.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.CGRKJJ;
using Newtonsoft.Json;
using WMS.App.ApiClient;
using WMS.App.ApiClient.UserControl;

namespace WMS.APP.And
{
    /// <summary>
    /// ConfigurationChanges keeps the activity alive across rotation and screen-size changes, so
    /// typed values survive without a re-creation. AdjustPan with StateHidden keeps the keyboard
    /// closed on entry and pans the window instead of resizing it.
    /// </summary>
    [Activity(Label = "采购入库交接", MainLauncher = false, Icon = "@drawable/icon", Theme = "@android:style/Theme.Holo.Light.NoActionBar", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustPan | SoftInput.StateHidden)]
    public class CGRKJJActivity : BaseActivity, Android.Views.View.IOnClickListener
    {
        /// <summary>
        /// ScanKddh reads only mysp_kdgs; the request's warehouse and owner come from the current
        /// user, not from mysp_ck or mysp_hz.
        /// </summary>
        private MySpinner mysp_ck;
        private MySpinner mysp_hz;
        private MySpinner mysp_kdgs;

        private MyEditTextView myet_cgrkjj_Memo;
        private MyEditTextView myet_cgrkjj_qty;
        private MyEditTextView myet_cgrkjj_kdfee;
        private MyEditTextView myet_cgrkjj_kddh;
        private MyEditTextView myet_cgrkjj_weigh;
        /// <summary>
        /// Despite the mysp_ prefix these two are text inputs. The names typed here are checked by
        /// the server, and ScanKddh focuses them when the server reports one as not existing.
        /// </summary>
        private MyEditTextView mysp_cgrkjj_customer;
        private MyEditTextView mysp_cgrkjj_provide;
        private Button btn_cgrkjj_nextcustomer;
        private Button btn_cgrkjj_nextprovide;

        private ImageView iv_BackToLastDir;

        private Button btn_DialogYes;

        private string title = string.Empty;
        /// <summary>
        /// Holds the Params1 extra. InitView compares it case-insensitively with CGRK and THRK to
        /// choose which inputs show, and the request sends it unchanged as jjTpye.
        /// </summary>
        private string jjTpye = string.Empty;
        /// <summary>
        /// OnClick compares this field, while OnKeyUp and ScanKddh compare the DirId property
        /// instead.
        /// </summary>
        private string dirId = string.Empty;
        private string dirName = string.Empty;

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_cgrkjj;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The extras must be read before InitView, which uses dirName for the title and jjTpye
            // for the field layout.
            var intent = this.Intent;
            this.title = intent.GetStringExtra("Title");
            this.dirId = intent.GetStringExtra("DirId");
            this.dirName = intent.GetStringExtra("DirName");
            this.jjTpye = intent.GetStringExtra("Params1");

            this.InitView();
        }

        private void InitView()
        {
            base.SetTitle(this, this.dirName);

            // The warehouse and owner spinners start on the logged-in user's warehouse and owner
            // codes; the courier spinner gets no default here.
            this.mysp_ck = this.FindViewById<MySpinner>(Resource.Id.mysp_ck);
            this.mysp_ck.SetTitle = "仓        库";
            this.mysp_ck.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetWareHouseList(false));
            this.mysp_ck.SetDefaultValue(HomeContext.CurrentUser.WorkWhCode);

            this.mysp_hz = this.FindViewById<MySpinner>(Resource.Id.mysp_hz);
            this.mysp_hz.SetTitle = "货        主";
            this.mysp_hz.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetHZInfoList());
            this.mysp_hz.SetDefaultValue(HomeContext.CurrentUser.HZID);

            this.mysp_kdgs = this.FindViewById<MySpinner>(Resource.Id.mysp_kdgs);
            this.mysp_kdgs.SetTitle = "快递公司";
            this.mysp_kdgs.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetShippingCodeList());

            this.mysp_cgrkjj_customer = this.FindViewById<MyEditTextView>(Resource.Id.mysp_cgrkjj_customer);

            this.mysp_cgrkjj_provide = this.FindViewById<MyEditTextView>(Resource.Id.mysp_cgrkjj_provide);

            this.myet_cgrkjj_Memo = this.FindViewById<MyEditTextView>(Resource.Id.myet_cgrkjj_Memo);

            this.myet_cgrkjj_qty = this.FindViewById<MyEditTextView>(Resource.Id.myet_cgrkjj_qty);

            this.myet_cgrkjj_kdfee = this.FindViewById<MyEditTextView>(Resource.Id.myet_cgrkjj_kdfee);

            this.myet_cgrkjj_kddh = this.FindViewById<MyEditTextView>(Resource.Id.myet_cgrkjj_kddh);

            this.myet_cgrkjj_weigh = this.FindViewById<MyEditTextView>(Resource.Id.myet_cgrkjj_weigh);

            this.iv_BackToLastDir = this.FindViewById<ImageView>(Resource.Id.iv_BackToLastDir);
            // This activity is the click listener for the back icon and both next buttons, all
            // handled in OnClick.
            this.iv_BackToLastDir.SetOnClickListener(this);

            this.btn_cgrkjj_nextcustomer = this.FindViewById<Button>(Resource.Id.btn_cgrkjj_nextcustomer);
            this.btn_cgrkjj_nextcustomer.SetOnClickListener(this);

            this.btn_cgrkjj_nextprovide = this.FindViewById<Button>(Resource.Id.btn_cgrkjj_nextprovide);
            this.btn_cgrkjj_nextprovide.SetOnClickListener(this);


            // CGRK hides the customer input, its next button and the weight field, while THRK
            // hides the supplier input and its button. Any other value leaves everything visible,
            // and because case is ignored, cgrk behaves like CGRK.
            if (this.jjTpye.Equals("CGRK", StringComparison.OrdinalIgnoreCase))
            {
                this.mysp_cgrkjj_customer.Visibility = ViewStates.Gone;
                this.btn_cgrkjj_nextcustomer.Visibility = ViewStates.Gone;

                this.myet_cgrkjj_weigh.Visibility = ViewStates.Gone;

            }
            else if (this.jjTpye.Equals("THRK", StringComparison.OrdinalIgnoreCase))
            {
                this.mysp_cgrkjj_provide.Visibility = ViewStates.Gone;
                this.btn_cgrkjj_nextprovide.Visibility = ViewStates.Gone;
            }
           
          
        }

        /// <summary>
        /// Enter moves the cursor from field to field: qty, then weigh (or kdfee when DirId is
        /// A010125, which skips weight), then kdfee, Memo and kddh. Enter in kddh submits. Every
        /// branch still passes the key to the base class.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Enter)
                {
                    if (this.myet_cgrkjj_qty.IsFocused)
                    {
                        if(this.DirId=="A010125")
                        {
                            myet_cgrkjj_kdfee.RequestFocus();
                        }else{
                            myet_cgrkjj_weigh.RequestFocus();
                        }
                       
                        return base.OnKeyUp(keyCode, e);
                    }
                    else if (this.myet_cgrkjj_weigh.IsFocused)
                    {
                        myet_cgrkjj_kdfee.RequestFocus();
                        return base.OnKeyUp(keyCode, e);
                    }
                    else if (this.myet_cgrkjj_kdfee.IsFocused)
                    {
                        myet_cgrkjj_Memo.RequestFocus();
                        return base.OnKeyUp(keyCode, e);
                    }
                    else if (this.myet_cgrkjj_Memo.IsFocused)
                    {
                        myet_cgrkjj_kddh.RequestFocus();
                        return base.OnKeyUp(keyCode, e);

                    }
                    else if (this.myet_cgrkjj_kddh.IsFocused)
                    {
                        // This is the only call to ScanKddh, so a bill is sent only by Enter in
                        // the tracking-number field.
                        this.ScanKddh();
                        return base.OnKeyUp(keyCode, e);
                    }
                    return base.OnKeyUp(keyCode, e);
                }
                else
                {
                    return base.OnKeyUp(keyCode, e);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the web call inside ScanKddh, is shown as
                // a toast with the full exception text, and the key is reported as not handled.
                MessageBox.ShowToastMessage(this, ex.ToString(), ToastLength.Short);
                return false;
            }
        }

        /// <summary>
        /// Validates the form in a fixed order and stops at the first problem, showing a dialog and
        /// focusing the offending control. It then sends one CGRKJJAddBillRequest synchronously and
        /// reacts to the server's flag and message.
        /// </summary>
        private void ScanKddh()
        {
            var ckId = HomeContext.CurrentUser.WorkWhCode;
            var hzId = HomeContext.CurrentUser.HZID;
            var userId = HomeContext.CurrentUser.UserID;
            var shippingCode = this.mysp_kdgs.SelectValue;
            var customer = this.mysp_cgrkjj_customer.Content_text.Trim();
            var provide = this.mysp_cgrkjj_provide.Content_text.Trim();
            var qtyStr = this.myet_cgrkjj_qty.Content_text.Trim();
            var qty = 0;
            var weighStr = this.myet_cgrkjj_weigh.Content_text.Trim();
            decimal weigh = 0;
            var kdfeeStr = this.myet_cgrkjj_kdfee.Content_text.Trim();
            decimal kdfee = 0;
            var memo = this.myet_cgrkjj_Memo.Content_text.Trim();
            var shippingSn = this.myet_cgrkjj_kddh.Content_text.Trim();

            // -1 is the value the next buttons reset the courier spinner to, and here it is
            // rejected as no courier chosen.
            if (shippingCode == "-1")
            {
                this.mysp_kdgs.RequestFocus();
                MessageBox.ShowDialogMessage(this, "请选择快递公司.");
                return;
            }

            // A supplier is required only when DirId is A010125, and a customer only when it is
            // A010505; for any other DirId both may be empty.
            if (this.DirId == "A010125" && provide == string.Empty)
            {
                this.mysp_cgrkjj_provide.RequestFocus();
                MessageBox.ShowDialogMessage(this, "请填写供应商.");
                return;
            }
            if (this.DirId == "A010505" && customer == string.Empty)
            {
                this.mysp_cgrkjj_customer.RequestFocus();
                MessageBox.ShowDialogMessage(this, "请填写客户.");
                return;
            }

            // The package count must parse as an int: 3 passes, while 3.5 or an empty field fails.
            if (!int.TryParse(qtyStr, out qty))
            {
                this.myet_cgrkjj_qty.RequestFocus();
                MessageBox.ShowDialogMessage(this, "请填写正确的包数.");
                return;
            }

            // Freight is required, because an empty field fails decimal.TryParse.
            if (!decimal.TryParse(kdfeeStr, out kdfee))
            {
                this.myet_cgrkjj_kdfee.RequestFocus();
                MessageBox.ShowDialogMessage(this, "请填写正确的运费.");
                return;
            }

            // A blank weight is sent as 0. A non-blank value such as 2kg fails the parse and stops
            // the send.
            if (weighStr != string.Empty)
            {
                if (!decimal.TryParse(weighStr, out weigh))
                {
                    this.myet_cgrkjj_weigh.RequestFocus();
                    MessageBox.ShowDialogMessage(this, "请填写正确的重量.");
                    return;
                }
            }
            if (string.IsNullOrEmpty(shippingSn))
            {
                this.myet_cgrkjj_kddh.RequestFocus();
                MessageBox.ShowDialogMessage(this, "请输入快递单号.");
                return;
            }

            // The warehouse, owner and user sent come from HomeContext.CurrentUser.
            var webClient = new CGRKJJWebClient();
            var request = new CGRKJJAddBillRequest()
            {
                ckId=ckId,
                hzId=hzId,
                userId=userId,
                shippingCode = shippingCode,
                customer=customer,
                provide=provide,
                qty=qty,
                weigh=weigh,
                kdfee=kdfee,
                memo=memo,
                shippingSn = shippingSn,
                jjTpye = this.jjTpye
            };

            // InnerBody is filled from the request's fields at this point, so they must all be set
            // above.
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (String.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.ShowToastMessage(this, string.Format("生成新单据{0}成功.", response.billId), ToastLength.Short);
                // Only the tracking number is cleared and refocused for the next scan. Courier,
                // count, fee, weight, memo and names stay for the following parcel.
                this.myet_cgrkjj_kddh.Clear();
                this.myet_cgrkjj_kddh.RequestFocus();
                this.myet_cgrkjj_kddh.SelectAll();
            }
            else
            {

                MessageBox.ShowDialogMessage(this, response.message);
                // The server message is matched by substring to pick a field. Customer-not-found
                // focuses the customer input, supplier-not-found the supplier input, and
                // tracking-number-already-exists the tracking field. If more than one matches, the
                // last RequestFocus wins.
                if (response.message.Contains("客户") && response.message.Contains("不存在"))
                {
                    this.mysp_cgrkjj_customer.RequestFocus();
                    this.mysp_cgrkjj_customer.SelectAll();

                }
                if (response.message.Contains("供应商") && response.message.Contains("不存在"))
                {
                    this.mysp_cgrkjj_provide.RequestFocus();
                    this.mysp_cgrkjj_provide.SelectAll();

                }
                if (response.message.Contains("快递单号") && response.message.Contains("已存在"))
                {
                    this.myet_cgrkjj_kddh.RequestFocus();
                    this.myet_cgrkjj_kddh.SelectAll();

                }

            }
        }

      

        /// <summary>
        /// Both next buttons reset the same inputs: names, courier back to -1, count, weight, memo,
        /// tracking number and fee. The warehouse and owner spinners keep their values.
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_cgrkjj_nextcustomer:
                case Resource.Id.btn_cgrkjj_nextprovide:
                    this.mysp_cgrkjj_customer.Content_text = string.Empty;
                    this.mysp_cgrkjj_provide.Content_text = string.Empty;
                    this.mysp_kdgs.SetDefaultValue("-1");
                    this.myet_cgrkjj_qty.Content_text = string.Empty;
                    this.myet_cgrkjj_weigh.Content_text = string.Empty;
                    this.myet_cgrkjj_Memo.Content_text = string.Empty;
                    this.myet_cgrkjj_kddh.Content_text = string.Empty;
                    this.myet_cgrkjj_kdfee.Content_text = string.Empty;

                    // Focus goes to the supplier for dirId A010125 and to the customer for
                    // A010505; any other dirId leaves the focus where it was.
                    if (this.dirId == "A010125")
                    {
                        this.mysp_cgrkjj_provide.RequestFocus();
                    }
                    else if (this.dirId == "A010505")
                    {
                        this.mysp_cgrkjj_customer.RequestFocus();
                    }
                    
                    break;

                case Resource.Id.iv_BackToLastDir:
                    // The back icon behaves like the hardware back key.
                    base.OnBackPressed();
                    break;

            }


        }


      


        /// <summary>
        /// A child activity returning Ok, whatever its requestCode, makes this one return Ok and
        /// close too, so an Ok result passes back up through the chain of screens.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data)
        {
            if ((int)resultCode == (int)Result.Ok)
            {
                SetResult(Result.Ok);
                Finish();
            }
        }




    }
}
