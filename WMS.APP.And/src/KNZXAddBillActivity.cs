/*
 * Lets the user pick a box-code rule, a box-code type and an owner, then, after a confirmation
 * dialog, asks the server to create a new in-warehouse packing bill and opens KNZXItemActivity for
 * it. OnCreate reads two extras from the starting intent, InitView fills three spinners and hooks
 * up the confirm button, and OnClick sends that button to AddKNZXBill. The two extras read on
 * entry are passed on unchanged to the next screen, together with the returned bill id and the
 * chosen values.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.App.ApiClient.KuNei.KNZX;
using WMS.App.ApiClient.UserControl;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 库内装箱添加单据
    /// </summary>
    [Activity(Label = "仓库盘点", Theme = "@style/Transparent")]
    public class KNZXAddBillActivity : BaseActivity, View.IOnClickListener
    {
        MySpinner mysp_knzx_addbill_casecoderule, mysp_knzx_addbill_casecodetype, mysp_knzx_addbill_hz;
        Button btn_kunei_knzx_sureAddBill;

        public override int GetLayoutResId()
        {
            return Resource.Layout.KNZXAddBill;
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Intent intent = this.Intent;
            // These must be read before InitView, which uses dirName as the screen title. A
            // missing extra leaves null here instead of the empty default.
            dirName = intent.GetStringExtra("DirName");
            params2 = intent.GetStringExtra("CaseType");
            InitView();
        }

        private void InitView()
        {
            SetTitle(this,dirName);
            mysp_knzx_addbill_casecoderule = FindViewById<MySpinner>(Resource.Id.mysp_knzx_addbill_casecoderule);
            mysp_knzx_addbill_casecoderule.SetTitle = "箱码规则";
            mysp_knzx_addbill_casecoderule.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetCaseRuleInfoList());
            
            mysp_knzx_addbill_casecodetype = FindViewById<MySpinner>(Resource.Id.mysp_knzx_addbill_casecodetype);
            mysp_knzx_addbill_casecodetype.SetTitle = "箱码类型";
            // Box-code types come from a fixed local list, unlike the rule and owner lists, which
            // are fetched. The code of the chosen entry is later sent as packtype.
            List<MySpinnerConver> mySpinnerNovers = new List<MySpinnerConver>()
            {
                new MySpinnerConver(){code = "2",text = "混码装箱"},
                 new MySpinnerConver(){code = "3",text = "单码固定"},
                  new MySpinnerConver(){code = "4",text = "单码浮动"},
            };
            mysp_knzx_addbill_casecodetype.Adapter = new MySpinnerAdapter(this, mySpinnerNovers);

            mysp_knzx_addbill_hz = FindViewById<MySpinner>(Resource.Id.mysp_knzx_addbill_hz);
            mysp_knzx_addbill_hz.SetTitle = "货        主";
            mysp_knzx_addbill_hz.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetHZInfoList());
            // Preselects the entry matching the logged-in user's owner id.
            mysp_knzx_addbill_hz.SetDefaultValue(HomeContext.CurrentUser.HZID);

            btn_kunei_knzx_sureAddBill = FindViewById<Button>(Resource.Id.btn_kunei_knzx_sureAddBill);
            btn_kunei_knzx_sureAddBill.SetOnClickListener(this);
        }

        public void OnClick(View v)
        {
            // Only the confirm button registers this listener here, so every other id falls
            // through to default.
            switch (v.Id)
            {
                case Resource.Id.btn_kunei_knzx_sureAddBill:
                    AddKNZXBill();
                    break;
                default:
                    break;
            }
        }

        private string dirName = string.Empty;
        private string CaseCode = string.Empty;
        private string ScanLoc = string.Empty;
        private string params2 = string.Empty;


        private void AddKNZXBill()
        {
            // The values are read once, before the dialog, and the confirm lambda captures them.
            // Changing a spinner while the dialog is open does not alter the request.
            var casecoderule = mysp_knzx_addbill_casecoderule.SelectValue;
            var casecodetype = mysp_knzx_addbill_casecodetype.SelectValue;
            var hzid = mysp_knzx_addbill_hz.SelectValue;
            // The timestamp is taken when the button is clicked, not when the dialog is confirmed.
            DateTime tDateTime = DateTime.Now;

            // An empty value or "-1" counts as no selection. Only the rule and the owner are
            // checked, and each failure shows a toast and returns before any dialog appears.
            if (string.IsNullOrEmpty(casecoderule) || casecoderule.Equals("-1"))
            {
                MessageBox.ShowToastMessage(this, "请选择箱码规则!", ToastLength.Short);
                return;
            }
            if (string.IsNullOrEmpty(hzid) || hzid.Equals("-1"))
            {
                MessageBox.ShowToastMessage(this, "请选择货主!", ToastLength.Short);
                return;
            }

            // The request is sent only from the confirm button's handler. The cancel handler does
            // nothing, so the screen stays as it was.
            MessageBox.ShowConfirmMessage(this, "提示", "确定生成新单据", "确定", (sender, e) =>
            {
                KNZXWebClient apiClient = new KNZXWebClient();
                KNZXAddBillRequest apiRequest = new KNZXAddBillRequest()
                {
                    dateTime = tDateTime,
                    ckid = HomeContext.CurrentUser.WorkWhCode,
                    loc = ScanLoc,
                    casecode = CaseCode,
                    casecoderule = casecoderule,
                    userid = HomeContext.CurrentUser.UserID,
                    deviceid = HomeContext.DeviceId,
                    hzid = hzid,
                    packtype = casecodetype,
                };

                // Serialization runs after every field has been set, so the body carries all of
                // them.
                apiRequest.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(apiRequest);
                KNZXAddBillResponse apiResponse = apiClient.Execute(apiRequest);
                // The flag is compared to the client's success constant without regard to case.
                if (string.Equals(apiResponse.flag, apiClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.ShowToastMessage(this, string.Format("生成新单据{0}", apiResponse.billid), ToastLength.Short);
                    Intent intent = new Intent(this, typeof(KNZXItemActivity));
                    intent.PutExtra("ZXBillId", apiResponse.billid);
                    intent.PutExtra("CaseCodeRule", casecoderule);
                    intent.PutExtra("HZID", hzid);
                    intent.PutExtra("PackType", casecodetype);
                    intent.PutExtra("isCreated", false);
                    intent.PutExtra("DirName", dirName);
                    intent.PutExtra("CaseType", params2);
                    StartActivity(intent);
                    // Finishing this screen means that going back from the item screen does not
                    // return to this form.
                    Finish();

                }
                else
                {
                    // On failure the server's message is shown, and the screen stays open so the
                    // user can try again.
                    MessageBox.ShowDialogMessage(this, apiResponse.message);
                }
            }, "取消", (sender, e) =>
            {
            }, Android.Resource.Drawable.IcDialogAlert);


        }






    }
}
