/*
 * Lets a warehouse user start picking work by scanning either a bill number or a pick-cart number,
 * checking it with the server and then opening the matching item screen. The calling screen passes
 * a directory id and titles in the intent. OnCreate stores them, and InitView shows the pick-cart
 * field only for four of those ids. An Enter key-up on the focused scan field sends a request
 * through the B2B or B2C web client, chosen by the directory id. On a success flag the code starts
 * B2BECFJItemActivity or B2CECFJItemActivity with request code 100011, and OnActivityResult clears
 * the fields when that screen returns.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using System;
using WMS.APP.Core;
using WMS.App.ApiClient;
using Newtonsoft.Json;
using WMS.App.ApiClient.ChuKu.B2CECFJ;
using static WMS.App.ApiClient.ChuKu.B2CECFJ.B2CECFJDataEntity;
using WMS.App.ApiClient.ChuKu.B2BECFJ;
using static WMS.App.ApiClient.ChuKu.B2BECFJ.B2BECFJDataEntity;
using Android.Content;

namespace WMS.APP.And
{
    /// <summary>
    /// The intent values read in OnCreate are kept in fields so that InitView, both scan handlers
    /// and OnActivityResult can all branch on dirId.
    /// </summary>
    [Activity(Theme = "@style/Transparent")]
    public class ECFJActivity : BaseActivity, Android.Views.View.IOnClickListener, IOnPullListener
    {
        #region   参数获取
        /// <summary> 页面标题 </summary>
        private TextView tv_chuku_ecfj_pagetitle;
        /// <summary> 配货波次单扫描框或者拣货车扫描框 </summary>
        private MyEditTextView myEt_ecfj_danhao, myet_chuku_ecfj_item_pickcarno;
        public override int GetLayoutResId()
        {
            return 0x7f090043;
        }
        /// <summary>
        /// Every routing decision compares this with dirId.Equals, so the caller must supply a
        /// DirId extra; if the extra is absent, GetStringExtra leaves this null and InitView throws
        /// on its first comparison.
        /// </summary>
        private string dirId = string.Empty;

        private string dirName = string.Empty;

        private string dirNameEx1 = string.Empty;

        private string params1 = string.Empty;

        private string params2 = string.Empty;
        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = Intent;


            // These assignments replace the string.Empty defaults, and Android returns null for
            // any key the intent does not contain.
            dirId = intent.GetStringExtra("DirId");

            dirName = intent.GetStringExtra("DirName");

            dirNameEx1 = intent.GetStringExtra("ContentHalfTitle");

            params1 = intent.GetStringExtra("Params1");

            params2 = intent.GetStringExtra("Params2");

            // InitView must run after the extras are read, because it uses dirName, dirNameEx1 and
            // dirId.
            InitView();
        }


        private void InitView()
        {
            // The window title comes from DirName, while the in-page title TextView gets
            // ContentHalfTitle.
            this.SetTitle(this, dirName);

            this.tv_chuku_ecfj_pagetitle = (TextView)this.FindViewById(0x7f070bff);
            this.tv_chuku_ecfj_pagetitle.Text = dirNameEx1;

            //初始化操作
            this.myEt_ecfj_danhao = this.FindViewById<MyEditTextView>(0x7f0707c9);
            // The pick-cart field is looked up in every mode but shown only for the same four ids
            // that ScanPickCarNO handles and OnActivityResult resets. Gone, rather than Invisible,
            // also removes it from the layout.
            this.myet_chuku_ecfj_item_pickcarno = this.FindViewById<MyEditTextView>(0x7f0707c8);
            // 配货拣货时显示拣货车编号
            if (dirId.Equals("A020555") || dirId.Equals("A020559") || dirId.Equals("A020351") || dirId.Equals("A020355"))
            {
                //拣货车编号
                myet_chuku_ecfj_item_pickcarno.Visibility = ViewStates.Visible;
            }
            else
            {
                //拣货车编号
                myet_chuku_ecfj_item_pickcarno.Visibility = ViewStates.Gone;

            }
        }

        /// <summary>
        /// An Enter key-up runs the handler for whichever scan field holds focus. Other keys, and
        /// Enter when neither field has focus, go straight to the base handler. Any exception from
        /// a handler, including one from a web call, is shown as a short toast and the event is
        /// reported as unhandled by returning false.
        /// </summary>
        public override bool OnKeyUp([Android.Runtime.GeneratedEnumAttribute] Android.Views.Keycode keyCode, Android.Views.KeyEvent e)
        {
            try
            {

                if (keyCode == Android.Views.Keycode.Enter) //0x42
                {

                    // The bill field is tested before the cart field, but only one of the two can
                    // hold focus at a time.
                    if (myEt_ecfj_danhao.IsFocused)
                    {
                        this.ScanDanhao();
                        return base.OnKeyUp(keyCode, e);
                    }
                    else if (myet_chuku_ecfj_item_pickcarno.IsFocused)
                    {
                        this.ScanPickCarNO();
                        return base.OnKeyUp(keyCode, e);
                    }

                }
                return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                MessageBox.ShowToastMessage(this, ex.ToString(), ToastLength.Short);
                return false;
            }
        }




        /// <summary>
        /// The cart number is trimmed and checked for blanks first. A020555 and A020559 then use
        /// the B2C client and A020351 and A020355 use the B2B client; any other dirId does nothing
        /// after the check. Each id sends the same biztype that ScanDanhao sends for it: for
        /// example, A020559 sends "1" and A020355 sends "0".
        /// </summary>
        private void ScanPickCarNO()
        {
            string pickCarNo = this.myet_chuku_ecfj_item_pickcarno.Content_text.Trim();
            if (string.IsNullOrWhiteSpace(pickCarNo))
            {
                MessageBox.ShowDialogMessage(this, "请扫描拣货车号.");
                return;
            }


            if (dirId.Equals("A020555") || dirId.Equals("A020559"))
            {
                string biztype = "0";
                if (dirId.Equals("A020559"))
                {
                    biztype = "1";
                }


                B2CECFJWebClient client = new B2CECFJWebClient();

                B2CECFJDoScanPickCarNORequest request = new B2CECFJDoScanPickCarNORequest()
                {
                    pickCarNO = pickCarNo,
                    ckid = HomeContext.CurrentUser.WorkWhCode,
                    hzid = HomeContext.CurrentUser.HZID,
                    userid = HomeContext.CurrentUser.UserID,
                    deviceid = HomeContext.DeviceId,
                    biztype = biztype,
                };

                // The other properties are set in the initializer first, so the serialized JSON
                // already carries them when it is stored in InnerBody.
                request.InnerBody = JsonConvert.SerializeObject(request);

                B2CECFJDoScanPickCarNOResponse response = client.Execute(request);
                // The flag is compared case-insensitively with the client's own success constant.
                if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {

                    // The server's billId is shown in the bill field. If isDisDone is set, it is
                    // cleared again, the cart number is selected for a rescan and the server
                    // message is shown as an error, without opening the item screen.
                    myEt_ecfj_danhao.Content_text = response.billId;
                    if (response.isDisDone)
                    {
                        myEt_ecfj_danhao.Content_text = "";
                        myet_chuku_ecfj_item_pickcarno.SelectAll();
                        MusicPlayerUtil.MusicPlay(this, "error");
                        MessageBox.ShowDialogMessage(this, response.message);
                        return;
                    }

                    string disbillid = response.disBillid;
                    Intent intent = new Intent(this, typeof(B2CECFJItemActivity));

                    // IsPickCarNO is always 1 on this path, while the bill-scan paths pass 1 or 0
                    // by mode. PickCarNO is added only on this path.
                    intent.PutExtra("IsPickCarNO", 1);
                    intent.PutExtra("PickCarNO", pickCarNo);

                    intent.PutExtra("DirId", dirId);
                    intent.PutExtra("BillId", response.billId);
                    intent.PutExtra("DisBillId", disbillid);
                    intent.PutExtra("DistributeType", biztype);
                    MusicPlayerUtil.MusicPlay(this, "ok");
                    // 100011 is the request code that OnActivityResult checks before resetting the
                    // fields.
                    StartActivityForResult(intent, 100011);

                }
                else
                {
                    // On failure the bill field is cleared but the scanned cart number is kept.
                    myEt_ecfj_danhao.Content_text = "";
                    MusicPlayerUtil.MusicPlay(this, "error");
                    MessageBox.ShowDialogMessage(this, response.message);
                    return;
                }
            }
            else if (dirId.Equals("A020351") || dirId.Equals("A020355"))
            {
                string biztype = "0";
                if (dirId.Equals("A020351"))
                {
                    biztype = "1";
                }


                B2BECFJWebClient client = new B2BECFJWebClient();

                B2BECFJDoScanPickCarNORequest request = new B2BECFJDoScanPickCarNORequest()
                {
                    pickCarNO = pickCarNo,
                    ckid = HomeContext.CurrentUser.WorkWhCode,
                    hzid = HomeContext.CurrentUser.HZID,
                    userId = HomeContext.CurrentUser.UserID,
                    deviceid = HomeContext.DeviceId,
                    biztype = biztype,
                };

                request.InnerBody = JsonConvert.SerializeObject(request);

                B2BECFJDoScanPickCarNOResponse response = client.Execute(request);
                if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {

                    // Unlike the B2C branch, this path has no isDisDone check and plays no sound
                    // before opening the item screen.
                    myEt_ecfj_danhao.Content_text = response.billId;

                    string disbillid = response.DisBillid;

                    Intent intent = new Intent(this, typeof(B2BECFJItemActivity));

                    intent.PutExtra("IsPickCarNO", 1);
                    intent.PutExtra("PickCarNO", pickCarNo);

                    intent.PutExtra("DirId", dirId);

                    intent.PutExtra("DisBillId", disbillid);
                    intent.PutExtra("DistributeType", biztype);
                    // The B2B item screen receives the server's billId under OutWavBillId rather
                    // than BillId.
                    intent.PutExtra("OutWavBillId", response.billId);

                    StartActivityForResult(intent, 100011);

                }
                else
                {
                    myEt_ecfj_danhao.Content_text = "";
                    MusicPlayerUtil.MusicPlay(this, "error");
                    MessageBox.ShowDialogMessage(this, response.message);
                    return;
                }
            }
        }


        /// <summary>
        /// Only a null or empty value is rejected here on the untrimmed text. A whitespace-only
        /// scan such as "  " passes this check and is then rejected by the trimmed check inside the
        /// B2B or B2C operation. The switch maps each of eight dirIds to a client family, a biztype
        /// flag and a cart-based marker; unlisted ids fall through with no action.
        /// </summary>
        private void ScanDanhao()
        {
            string danhao = this.myEt_ecfj_danhao.Content_text;
            //判断是否输入单号
            if (string.IsNullOrEmpty(danhao))
            {
                MessageBox.ShowDialogMessage(this, "请扫描单号.");
                return;
            }


            string istgby = "0";

            // The flag is inverted between the two families. B2B sends "1" for A020301 and A020351
            // and "0" for their tgby ids, while B2C sends "0" for A020505 and A020555 and "1" for
            // their tgby ids.
            switch (this.dirId)
            {
                case "A020301": //B2B订单拣货
                    {
                        istgby = "1";

                        this.B2BScanBillDistributeOperation(istgby);
                    }

                    break;

                case "A020305": //B2B订单拣货 tgby

                    istgby = "0";

                    this.B2BScanBillDistributeOperation(istgby);

                    break;


                case "A020351": //B2B配货拣货
                    {
                        istgby = "1";

                        // The second argument, true, is forwarded to the item screen as
                        // IsPickCarNO = 1.
                        this.B2BScanBillDistributeOperation(istgby, true);
                    }

                    break;

                case "A020355": //B2B配货拣货  tgby

                    istgby = "0";

                    this.B2BScanBillDistributeOperation(istgby, true);

                    break;

                case "A020505"://B2C订单拣货
                    {
                        istgby = "0";

                        this.B2CScanBillDistributeOperation(istgby);
                    }
                    break;

                case "A020509": //B2C订单拣货tgby

                    istgby = "1";

                    this.B2CScanBillDistributeOperation(istgby);

                    break;

                case "A020555": //B2C配货拣货
                    {

                        istgby = "0";

                        this.B2CScanBillDistributeOperation(istgby, true);

                    }
                    break;

                case "A020559": //B2C配货拣货tgby

                    istgby = "1";

                    this.B2CScanBillDistributeOperation(istgby, true);

                    break;
            }

        }

        /// <summary>
        /// The field is read again and trimmed, then sent with ckid, hzid, userid and the device id
        /// from HomeContext. On success the B2B item screen opens with the server's DisBillid and
        /// the scanned bill id as OutWavBillId.
        /// </summary>
        private void B2BScanBillDistributeOperation(string DistributeType, bool isPickCarNO = false)
        {
            string billid = this.myEt_ecfj_danhao.Content_text.Trim();
            if (string.IsNullOrEmpty(billid))
            {
                MessageBox.ShowDialogMessage(this, "单号不允许为空,请重新扫描!");
                return;
            }

            B2BECFJWebClient client = new B2BECFJWebClient();

            B2BECFJDoScanBillIdRequest request = new B2BECFJDoScanBillIdRequest()
            {
                billid = billid,
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID,
                deviceid = HomeContext.DeviceId,
                biztype = DistributeType
            };
            request.InnerBody = JsonConvert.SerializeObject(request);

            B2BECFJDoScanBillIdResponse response = client.Execute(request);
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                string disBillid = response.DisBillid;

                Intent intent = new Intent(this, typeof(B2BECFJItemActivity));
                //是否配货拣货
                intent.PutExtra("IsPickCarNO", isPickCarNO ? 1 : 0);

                intent.PutExtra("DirId", dirId);
                intent.PutExtra("DisBillId", disBillid);
                intent.PutExtra("DistributeType", DistributeType);

                //原始波次ID
                intent.PutExtra("OutWavBillId", billid);

                StartActivityForResult(intent, 100011);

            }
            else
            {
                // A failed B2B bill scan clears the field and shows the server message without
                // playing a sound.
                this.myEt_ecfj_danhao.Content_text = string.Empty;
                MessageBox.ShowDialogMessage(this, response.message);
                return;
            }


        }


        /// <summary>
        /// This follows the same request shape as the B2B version but uses the B2C client and
        /// response types, plays "ok" or "error" sounds and passes the scanned id as BillId.
        /// </summary>
        private void B2CScanBillDistributeOperation(string DistributeType, bool isPickCarNO = false)
        {
            string billid = this.myEt_ecfj_danhao.Content_text.Trim();
            if (string.IsNullOrEmpty(billid))
            {
                MessageBox.ShowDialogMessage(this, "单号不允许为空,请重新扫描!");
                return;
            }

            B2CECFJWebClient client = new B2CECFJWebClient();

            var request = new B2CECFJDoScanBillIdRequest()
            {
                billid = billid,
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID,
                deviceid = HomeContext.DeviceId,
                biztype = DistributeType
            };
            request.InnerBody = JsonConvert.SerializeObject(request);

            B2CECFJDoScanBillIdResponse response = client.Execute(request);
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // A success flag can still carry isDisDone. That case is treated as an error with
                // the server message, and the item screen is not opened.
                if (response.isDisDone)
                {
                    myEt_ecfj_danhao.Content_text = "";
                    MusicPlayerUtil.MusicPlay(this, "error");
                    MessageBox.ShowDialogMessage(this, response.message);
                    return;
                }

                string disbillid = response.disBillid;
                Intent intent = new Intent(this, typeof(B2CECFJItemActivity));

                intent.PutExtra("IsPickCarNO", isPickCarNO ? 1 : 0);

                intent.PutExtra("DirId", dirId);
                intent.PutExtra("BillId", billid);
                intent.PutExtra("DisBillId", disbillid);
                intent.PutExtra("DistributeType", DistributeType);
                MusicPlayerUtil.MusicPlay(this, "ok");
                StartActivityForResult(intent, 100011);
            }
            else
            {
                myEt_ecfj_danhao.Content_text = "";
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowDialogMessage(this, response.message);
                return;
            }
        }

        public void OnClick(View v)
        {
            var id = v.Id;
        }

        #region   IOnPullListener
        public void OnLoadMore()
        {
        }

        public void OnRefresh()
        {
        }
        #endregion

        /// <summary>
        /// The fields are reset for any result code, including a cancelled item screen, as long as
        /// the request code is 100011. Cart-based modes clear both fields and focus the cart field,
        /// so the next round starts from a cart scan; other modes clear and focus only the bill
        /// field.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            if (requestCode == 100011)
            {
                if (dirId.Equals("A020555") || dirId.Equals("A020559") || dirId.Equals("A020351") || dirId.Equals("A020355"))
                {
                    this.myet_chuku_ecfj_item_pickcarno.Content_text = "";
                    this.myEt_ecfj_danhao.Content_text = "";
                    this.myet_chuku_ecfj_item_pickcarno.RequestFocus();
                }
                else
                {
                    this.myEt_ecfj_danhao.Content_text = "";
                    this.myEt_ecfj_danhao.RequestFocus();
                }
            }
        }
    }
}
