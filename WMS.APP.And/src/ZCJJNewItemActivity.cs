/*
 * Runs a scanning screen for one bill, whose bill ids and title come from the launching intent.
 * The operator scans a case code and optionally enters a weight; pressing Enter sends each scan
 * through ZCJJNewWebClient, and the reply fills the summary text views. A menu view can open a
 * diff screen or a detail screen for RWBillId. It can also finish JJBillId after a confirmation,
 * which returns Result.Ok to the caller and closes the activity. OnCreate must store the extras
 * before InitView runs, because InitView and every later request read those fields.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.APP.And;
using WMS.APP.Core;
using WMS.APP.DTO;
using WMS.APP.Sqlite;
using AndroidApp = Android.App.Application;
using WMS.APP.IBLL;
using WMS.APP.BLL;
using WMS.APP.BLL.Common;
using WMS.APP.DTO.Common;
using WMS.APP.IBLL.Common;
using WMS.App.ApiClient.KuNei.ZCJJNew;
using WMS.App.ApiClient;
using Newtonsoft.Json;
namespace WMS.APP.And
{
    [Activity(Theme = "@style/Transparent")]
    public class ZCJJNewItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// Set from the "DirName" extra; used as the screen title and passed on as "DirName" to the
        /// diff and detail screens.
        /// </summary>
        string dirName = string.Empty;
        /// <summary>
        /// Holds the trimmed code of the most recent scan attempt and is copied into the scan
        /// request.
        /// </summary>
        string caseCode = string.Empty;
        string lastCaseCode = string.Empty;

        private MyEditTextView myet_chuku_zcjjnew_item_caseCode;
        private EditText myet_zcjjnew_item_weight;
        //头显示
        private TextView tv_chuku_zcjjnew_item_jjbillid;
        private TextView tv_chuku_zcjjnew_item_lastcase;
        private TextView tv_chuku_zcjjnew_item_outbillid;
        private TextView tv_chuku_zcjjnew_item_syncbillid;
        private TextView tv_chuku_zcjjnew_item_qty;
        private TextView tv_chuku_zcjjnew_item_weight;
        private TextView tv_chuku_zcjjnew_item_casesurplus;
        private TextView tv_chuku_zcjjnew_item_scanemp;

        private Button btn_chuku_zcjjnew_Diff;
        private Button btn_chuku_zcjjnew_Detail;
        private Button btn_chuku_zcjjnew_Done;

        /// <summary>
        /// Target of both the scan and finish requests (billId); RWBillId is sent as origBillId and
        /// is the "BillId" extra for the diff and detail screens. Either is null if the intent
        /// lacks that extra.
        /// </summary>
        private string JJBillId;
        private string RWBillId;

        private string IptValue
        {
            get
            {
                return this.myet_chuku_zcjjnew_item_caseCode.Content_text.Trim();
            }
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.act_chuku_zcjjnew_item;
        }

        /// <summary>
        /// Each of the three menu buttons routes to OnClick, which dismisses pw after handling the
        /// click.
        /// </summary>
        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.dialog_ncwcjc_menu, null);
            btn_chuku_zcjjnew_Diff = view.FindViewById<Button>(Resource.Id.btn_chuku_zcjjnew_Diff);
            btn_chuku_zcjjnew_Diff.SetOnClickListener(this);
            btn_chuku_zcjjnew_Detail = view.FindViewById<Button>(Resource.Id.btn_chuku_zcjjnew_Detail);
            btn_chuku_zcjjnew_Detail.SetOnClickListener(this);
            btn_chuku_zcjjnew_Done = view.FindViewById<Button>(Resource.Id.btn_chuku_zcjjnew_Done);
            btn_chuku_zcjjnew_Done.SetOnClickListener(this);
            return view;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Read before InitView, since InitView shows JJBillId in the header and uses dirName
            // as the title.
            Intent intent = this.Intent;
            JJBillId = intent.GetStringExtra("JJBillId");
            RWBillId = intent.GetStringExtra("RWBillId");
            dirName = intent.GetStringExtra("DirName");
            this.InitView();
        }

        private void InitView()
        {
            this.SetTitle(this, dirName);
            myet_chuku_zcjjnew_item_caseCode = this.FindViewById<MyEditTextView>(Resource.Id.myet_chuku_zcjj_item_caseCode);
            myet_zcjjnew_item_weight = this.FindViewById<EditText>(Resource.Id.myet_zcjj_item_weight);

            tv_chuku_zcjjnew_item_jjbillid = this.FindViewById<TextView>(Resource.Id.tv_chuku_zcjjnew_item_jjbillid);
            tv_chuku_zcjjnew_item_jjbillid.Text = JJBillId;
            tv_chuku_zcjjnew_item_lastcase = this.FindViewById<TextView>(Resource.Id.tv_chuku_zcjjnew_item_lastcase);
            tv_chuku_zcjjnew_item_outbillid = this.FindViewById<TextView>(Resource.Id.tv_chuku_zcjjnew_item_outbillid);
            tv_chuku_zcjjnew_item_syncbillid = this.FindViewById<TextView>(Resource.Id.tv_chuku_zcjjnew_item_syncbillid);
            tv_chuku_zcjjnew_item_qty = this.FindViewById<TextView>(Resource.Id.tv_chuku_zcjjnew_item_qty);
            tv_chuku_zcjjnew_item_weight = this.FindViewById<TextView>(Resource.Id.tv_chuku_zcjjnew_item_weight);
            tv_chuku_zcjjnew_item_casesurplus = this.FindViewById<TextView>(Resource.Id.tv_chuku_zcjjnew_item_casesurplus);
            tv_chuku_zcjjnew_item_scanemp = this.FindViewById<TextView>(Resource.Id.tv_chuku_zcjjnew_item_scanemp);
        }

        /// <summary>
        /// Enter submits the scan from either input field. From the case field it sends whatever
        /// weight is already typed, then moves focus to the weight field. From the weight field it
        /// resends the same case code with the entered weight, clears the weight and selects the
        /// case code text so the next scan replaces it.
        /// </summary>
        public override bool OnKeyUp(Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Enter)
                {
                    //箱码信息
                  
                    if (myet_chuku_zcjjnew_item_caseCode.IsFocused)
                    {
                        OnCaseCodeScanOperationHandler();
                        //聚焦重量
                        myet_zcjjnew_item_weight.RequestFocus();
                        return base.OnKeyUp(keyCode, e);
                    }
                    else if (myet_zcjjnew_item_weight.IsFocused)
                    {
                        OnCaseCodeScanOperationHandler();

                        myet_zcjjnew_item_weight.Text = "";
                        myet_chuku_zcjjnew_item_caseCode.SelectAll();
                        return base.OnKeyUp(keyCode, e);
                    }
                    else
                    {
                        return base.OnKeyUp(keyCode, e);
                    }
                }
                else
                {
                    return base.OnKeyUp(keyCode, e);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the handler or the request is shown as a toast with its full
                // text, and the key event is reported as not handled.
                MessageBox.ShowToastMessage(this, ex.ToString(), ToastLength.Short);
                return false;
            }
        }

        //扫描箱码
        private void OnCaseCodeScanOperationHandler()
        {
            //获取箱码
            caseCode = myet_chuku_zcjjnew_item_caseCode.Content_text.Trim();    //箱码
            var weight = myet_zcjjnew_item_weight.Text.Trim().ConvertDecimal();//重量
         
            // An empty code is rejected locally with an error sound and dialog, and focus returns
            // to the case field; no request is sent.
            if (string.IsNullOrEmpty(caseCode))
            {
                //音乐提示
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowDialogMessage(this, "箱码不能为空!");
                myet_chuku_zcjjnew_item_caseCode.RequestFocus();
                return;
            }

            //提交请求
            var webClient = new ZCJJNewWebClient();

            //构造请求
            var request = new ZCJJNewScanCaseCodeRequest()
            {
                billId = JJBillId,
                origBillId = RWBillId,
                userId = HomeContext.CurrentUser.UserID,
                caseCode = this.caseCode,
                weight= weight
            };

            // Serialized only after every field is assigned, so the body carries billId,
            // origBillId, userId, caseCode and weight.
            request.InnerBody = JsonConvert.SerializeObject(request);
       
            // The result is compared against the client's success flag; any other flag value
            // counts as failure.
            var response = webClient.Execute<ZCJJNewScanCaseCodeResponse>(request);
            //验证结果
            if (!string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // On failure the server message is shown, and the summary views keep the values
                // from the last successful scan.
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowDialogMessage(this, response.message);
                return;
            }
            //赋值画面
            tv_chuku_zcjjnew_item_lastcase.Text = response.lastCasecode;
            tv_chuku_zcjjnew_item_outbillid.Text = response.outBillId;
            tv_chuku_zcjjnew_item_syncbillid.Text = response.syncBillId;
            tv_chuku_zcjjnew_item_qty.Text = response.qtySku.ToString();
            // Shown with two decimals, so a weight of 12.5 is displayed as "12.50".
            tv_chuku_zcjjnew_item_weight.Text = response.weight.ToString("f2");
            tv_chuku_zcjjnew_item_casesurplus.Text = response.qtyCaseSurplus.ToString();
            // The scanner name comes from the locally logged-in user, not from the response.
            tv_chuku_zcjjnew_item_scanemp.Text = HomeContext.CurrentUser.UserName;
        }

        //完成交接单
        private void FinishBillId()
        {
            //提交请求
            var webClient = new ZCJJNewWebClient();
            
            //构造请求
            var request = new ZCJJNewFinishRequest()
            {
                billId = JJBillId,
                userId = HomeContext.CurrentUser.UserID
            };

            request.InnerBody = JsonConvert.SerializeObject(request);

            var response = webClient.Execute<ZCJJNewFinishResponse>(request);
            //验证结果
            if (!string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // On failure the activity stays open so the operator can keep scanning or try
                // again.
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowDialogMessage(this, response.message);
                return;
            }
            MessageBox.ShowToastMessage(this, "完成交接单成功.", ToastLength.Short);

            var intent = new Intent();
            this.SetResult(Result.Ok, intent);
            this.Finish();
        }

        /// <summary>
        /// Dispatches the menu buttons by view id; ids that match none of the cases are ignored and
        /// leave the menu open.
        /// </summary>
        public void OnClick(View v)
        {
            int id = v.Id;
            switch (id)
            {
                case Resource.Id.btn_chuku_zcjjnew_Diff:
                    {
                        // The diff and detail screens both receive RWBillId as "BillId", not
                        // JJBillId.
                        Intent intent = new Intent(this, typeof(ZCJJNewDiffActivity));
                        intent.PutExtra("BillId", RWBillId);
                        intent.PutExtra("DirName", dirName);
                        this.StartActivity(intent);
                        this.pw.Dismiss();
                        break;
                    }
                case Resource.Id.btn_chuku_zcjjnew_Detail:
                    {
                        Intent intent = new Intent(this, typeof(ZCJJNewDetailActivity));
                        intent.PutExtra("BillId", RWBillId);
                        intent.PutExtra("DirName", dirName);
                        this.StartActivity(intent);
                        this.pw.Dismiss();
                        break;
                    }
                case Resource.Id.btn_chuku_zcjjnew_Done:
                    {
                        // FinishBillId runs only from the confirm callback; the cancel callback
                        // does nothing, so the bill stays open.
                        MessageBox.ShowConfirmMessage(this, "提示", "确定完成本单？", "确定", (e, a) =>
                        {
                            this.FinishBillId();
                        }, "取消", (e, a) =>
                        {
                        }, Android.Resource.Drawable.IcDialogAlert);
                        // The menu is dismissed at once, while the confirmation dialog is still
                        // showing; the chosen action runs later in its callback.
                        this.pw.Dismiss();
                        break;
                    }
            }
        }
    }
}
