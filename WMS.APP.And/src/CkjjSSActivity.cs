/*
 * Handles case-code scans for outbound handover. Pressing Enter in the case-code box sends the
 * code, together with the user's warehouse code, hzid, device id and user id, on a background
 * task. On the UI thread a success fills the handover count and bill detail labels and plays the
 * OK sound; a failure toasts the server message and plays the error sound. The labels only change
 * after a successful scan.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.App.ApiClient;
using WMS.APP.Core;

namespace WMS.APP.And
{
    [Activity(Label = "出库交接[松山专用]", Theme = "@style/Transparent")]
    public class CKJJSSActivity : BaseActivity
    {
        MyEditTextView myEt_chuku_ckjj_ss_casecode;
        MyNumberView mynv_chuku_ckjj_ss_count;

        /// <summary>
        /// These labels keep the values of the last successful scan; a failed scan does not clear
        /// them.
        /// </summary>
        TextView tv_chuku_ckjj_ss_jjnum;            //交接计数
        TextView tv_chuku_ckjj_ss_customer;         //客户
        TextView tv_chuku_ckjj_ss_shippingstyle;    //物流方式
        TextView tv_chuku_ckjj_ss_outbillid;        //原始出库单
        TextView tv_chuku_ckjj_ss_syncbillid;       //B2B出库单
        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
            Intent intent = this.Intent;
            // DirName is stored on the base class and used as the screen title.
            this.DirName = intent.GetStringExtra("DirName");

            InitView();
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.chuku_ckjj_ss_activity;
        }

        private void InitView()
        {
            SetTitle(this, DirName);
            myEt_chuku_ckjj_ss_casecode = FindViewById<MyEditTextView>(Resource.Id.et_chuku_ckjj_ss_casecode);
            mynv_chuku_ckjj_ss_count = FindViewById<MyNumberView>(Resource.Id.nv_chuku_ckjj_ss_count);
            // Useful is switched off here and is not set again anywhere in this class.
            mynv_chuku_ckjj_ss_count.Useful = false;
            tv_chuku_ckjj_ss_jjnum = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_ss_jjnum);
            tv_chuku_ckjj_ss_customer = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_ss_customer);
            tv_chuku_ckjj_ss_shippingstyle = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_ss_shippingstyle);
            tv_chuku_ckjj_ss_outbillid = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_ss_outbillid);
            tv_chuku_ckjj_ss_syncbillid = FindViewById<TextView>(Resource.Id.tv_chuku_ckjj_ss_syncbillid);
        }
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                // Enter in the case-code box triggers a scan; Enter elsewhere and every other key
                // go straight to the base handling.
                if (keyCode == Keycode.Enter)
                {
                    if (myEt_chuku_ckjj_ss_casecode.IsFocused)
                    {

                        DoScanCaseCode();
                        // DoScanCaseCode returns once the task has started, so the text is
                        // selected at once and the next scanned code replaces it.
                        myEt_chuku_ckjj_ss_casecode.SelectAll();
                    }
                    return base.OnKeyUp(keyCode, e);
                }
                return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                // Any exception during key handling is shown as a toast, and the key is reported
                // as not handled.
                MessageBox.ShowToastMessage(this, ex.Message, ToastLength.Short);
                return false;
            }
        }

        /// <summary>
        /// 扫描箱号
        /// </summary>
        void DoScanCaseCode()
        {
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            String caseCode = ObjectExtensions.ConvertString(myEt_chuku_ckjj_ss_casecode.Content_text,"");

            var request = new CKJJSSWebClient();
            var requestEntity = new CKJJSSDoScanCaseCodeRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                deviceid = HomeContext.DeviceId,
                caseCode = caseCode,
                userId = HomeContext.CurrentUser.UserID,
            };

            // InnerBody is filled with the JSON of the request entity itself, so all fields must
            // be set before this line.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                
                // The network call runs off the UI thread; the labels are only updated inside
                // RunOnUiThread.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    CKJJSSDoScanCaseCodeResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith((task) =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            CKJJSSDoScanCaseCodeResponse response = task.Result;

                            if(request==null)
                            {
                              MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                                return;
                            }
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                                return;
                            }
                            if (String.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Shows progress as handled over total, e.g. 3 handed over out of
                                // 10 reads 3/10.
                                tv_chuku_ckjj_ss_jjnum.Text = string.Format("{0}/{1}", response.hadJJNum, response.totalJJNum);
                                tv_chuku_ckjj_ss_customer.Text = response.customercode;
                                tv_chuku_ckjj_ss_outbillid.Text = response.outbillid;
                                tv_chuku_ckjj_ss_syncbillid.Text = response.syncbillid;
                                tv_chuku_ckjj_ss_shippingstyle.Text = response.shippingname;

                                // The server message is toasted in both outcomes; only the sound
                                // differs.
                                MessageBox.ShowToastMessage(this, response.message, ToastLength.Short);
                                MusicPlayerUtil.MusicPlayOK(this);
                            }
                            else
                            {
                                MessageBox.ShowToastMessage(this, response.message, ToastLength.Short);
                                MusicPlayerUtil.MusicPlayError(this);
                            }
                        }
                        catch (Exception exp)
                        {
                            // An exception here, including a failure of Execute rethrown by
                            // task.Result, only plays the error sound and shows no message.
                            MusicPlayerUtil.MusicPlayError(this);
                            return;
                        }
                        finally
                        {
                            // Runs after the early returns and the catch too, so the dialog is
                            // closed on every path.
                            dialog.CloseDialog();
                        }
                    });

                });
            }
            catch (Exception exp)
            {
                // Covers failures while the task is being started; errors inside the task are
                // handled in the continuation.
                MusicPlayerUtil.MusicPlayError(this);
                dialog.CloseDialog();
            }
        }

    }
}
