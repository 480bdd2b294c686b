/*
 * Android screen where the user enters a bill id, picks a scan way with two radio buttons and
 * presses Enter to submit it. OnCreate reads the page parameters from the launching intent and
 * then binds the views, which the key handler and the scan method rely on. ScanDanhao sends the
 * bill id with the current user's warehouse, owner and user ids on a background task, then
 * switches back to the UI thread. On a success flag it opens B2CFJYHItemActivity with the bill and
 * distribute bill ids; otherwise it clears the input and shows the server message.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;

using WMS.App.ApiClient;
using WMS.App.ApiClient.ChuKu.B2CFJYH;
using static WMS.App.ApiClient.ChuKu.B2CFJYH.B2CFJYHDataEntity;
using WMS.APP.Core;

namespace WMS.APP.And
{
    [Activity(Theme = "@style/Transparent")]
    public class B2CFJYHActivity : BaseActivity, View.IOnClickListener, IOnPullListener
    {
        #region 列表页控件
        /// <summary>
        /// Input for the bill id; pressing Enter while it has focus triggers ScanDanhao.
        /// </summary>
        private MyEditTextView myet_chuku_b2cfjyh_et_billid;
        /// <summary>
        /// Group holding the two scan-way buttons read by the scanWay property.
        /// </summary>
        private RadioGroup rg_b2cfjyh_ScanWay; //扫描方式   
        private RadioButton rb_b2cfjyh_ScanPickBillId;
        private RadioButton rb_b2cfjyh_ScanWavBillId;

        //页面传参
        private string dirId = string.Empty;


        /// <summary>
        /// Used as the screen title and passed on to the item activity.
        /// </summary>
        private string dirName = string.Empty;
        private string dirNameEx1 = string.Empty;
        private string params1 = string.Empty;
        private string params2 = string.Empty;
        #endregion

        /// <summary>
        /// Only the pick-bill button is checked, so "WavBillId" is returned whenever it is
        /// unchecked, including when neither button is selected.
        /// </summary>
        private string scanWay
        {
            get
            {
                if (rb_b2cfjyh_ScanPickBillId.Checked)
                {
                    return "PickBillId";
                }
                return "WavBillId";
            }

        }


        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_chuku_b2cfjyh;
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = base.Intent;
            // GetStringExtra yields null for an extra the caller did not supply.
            dirId = intent.GetStringExtra("DirId");
            dirName = intent.GetStringExtra("DirName");
            dirNameEx1 = intent.GetStringExtra("ContentHalfTitle");
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");

            // Runs after the extras are read so SetTitle receives dirName.
            InitView();

        }

        private void InitView()
        {
            SetTitle(this, dirName);
            myet_chuku_b2cfjyh_et_billid = FindViewById<MyEditTextView>(Resource.Id.myet_chuku_b2cfjyh_et_billid);
            rg_b2cfjyh_ScanWay = FindViewById<RadioGroup>(Resource.Id.rg_b2cfjyh_ScanWay);
            rb_b2cfjyh_ScanPickBillId = FindViewById<RadioButton>(Resource.Id.rb_b2cfjyh_ScanPickBillId);
            rb_b2cfjyh_ScanWavBillId = FindViewById<RadioButton>(Resource.Id.rb_b2cfjyh_ScanWavBillId);




        }

        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                // Only Enter with the bill input focused starts a scan; every key still reaches
                // the base handler.
                if ((keyCode == Keycode.Enter) && myet_chuku_b2cfjyh_et_billid.IsFocused)
                {
                    ScanDanhao();
                }
                return base.OnKeyUp(keyCode, e);

            }
            catch (System.Exception ex)
            {
                // Any exception is shown as a toast and the key is reported as not handled.
                MessageBox.ShowToastMessage(this, ex.ToString(), ToastLength.Short);
                return false;
            }

        }

        private void ScanDanhao()
        {


            // The dialog is created once and reused by later scans.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }

            var billid = myet_chuku_b2cfjyh_et_billid.Content_text.Trim();
            // Captured now so the continuation uses the scan way selected at submit time even if
            // the radio buttons change meanwhile.
            var scanWay = this.scanWay;

            var request = new B2CFJYHWebClient();
            var requestEntity = new B2CFJYHDoScanBillIdRequest()
            {
                billid = billid,
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID,
                scanway = scanWay
            };
            // Set after the other fields so the serialized JSON carries the bill, warehouse,
            // owner, user and scan-way values.
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // Execute runs on a pool thread; ContinueWith runs whether it succeeds or fails,
                // and task.Result rethrows a failure, which the inner catch reports.
                Task<B2CFJYHDoScanBillIdResponse>.Factory.StartNew(() =>
                {
                    B2CFJYHDoScanBillIdResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith((task) =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            B2CFJYHDoScanBillIdResponse response = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                                return;
                            }
                            else if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                                return;
                            }
                            else if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                var distributebillid = response.distributeBillId;


                                Intent iActivity = new Intent(this, typeof(B2CFJYHItemActivity));
                                iActivity.PutExtra("DirId", this.dirId);
                                iActivity.PutExtra("DirName", this.dirName);
                                iActivity.PutExtra("Scanway", scanWay);
                                iActivity.PutExtra("BillId", billid);
                                iActivity.PutExtra("DistributeBillId", distributebillid);
                                // Request code 100011 identifies this launch when a result comes
                                // back.
                                StartActivityForResult(iActivity, 100011);
                            }
                            else
                            {
                                // Clearing the input lets the next scan start from an empty field.
                                myet_chuku_b2cfjyh_et_billid.Content_text = string.Empty;
                                MessageBox.ShowDialogMessage(this, response.message);
                            }

                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败：" + ex.ToString());
                        }
                        finally
                        {
                            // Closes the loading dialog on every path of the callback, including
                            // the early returns.
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (System.Exception)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }


        public void OnClick(View v)
        {
            int id = v.Id;

        }

        public void OnLoadMore()
        {
        }

        public void OnRefresh()
        {
        }


        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
        }


    }
}
