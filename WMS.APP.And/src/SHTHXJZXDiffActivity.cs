/*
 * Shows the discrepancy list and totals for one bill, whose id and screen title come from the
 * starting intent. GetData sends the bill id, the current user id and the type "diff" to the web
 * service. On success it binds the returned list to the ListView and fills the three total text
 * views; otherwise it shows an error dialog. Pull-to-refresh repeats the same query on a worker
 * thread, then messages the handler, which stops the refresh animation using the refreshSuccess
 * value that GetData just set.
 */
using System;
using Android.App;
using Android.OS;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.XJZX;
using Java.Lang;
using Newtonsoft.Json;

namespace WMS.APP.And
{
    [Activity(Theme = "@style/Transparent")]
    public class SHTHXJZXDiffActivity : BaseActivity, IOnPullListener
    {
        #region  成员变量

        /// <summary>
        /// Read from the "BillId" intent extra, sent with every request and shown in a read-only
        /// field.
        /// </summary>
        string billId = string.Empty;
        string dirname = string.Empty;
        Android.OS.Handler handler;
        /// <summary>
        /// Written by GetData and read by the handler callback; holds the outcome of the most
        /// recent fetch.
        /// </summary>
        private bool refreshSuccess;
        /// <summary>
        /// Passed as the request type on both the first load and each refresh.
        /// </summary>
        private string type = "diff";

        #endregion

        SHTHXJZXDiffListViewAdapter diffadapter;
        private Android.Widget.ListView layout_shouhuo_xjzx_diff_list;
        private RefreshLayout layout_shouhuo_xjzx_diff_Refresh;
        private MyEditTextView layout_shouhuo_xjzx_diff_billId;
        private Android.Widget.TextView layout_shouhuo_xjzx_diff_qtyplantotal;
        private Android.Widget.TextView layout_shouhuo_xjzx_diff_qtyintotal;
        private Android.Widget.TextView layout_shouhuo_xjzx_diff_qtydifftotal;
        private Android.Widget.TextView layout_shouhuo_xjzx_className;

        public override int GetLayoutResId()
        {
            return Resource.Layout.Layout_ShouHuo_XJZX_Diff;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var intent = Intent;
            billId = intent.GetStringExtra("BillId");
            dirname = intent.GetStringExtra("DirName");
            InitView();
        }

        private void InitView()
        {
            SetTitle(this, dirname);
            //线程
            handler = new Android.OS.Handler((msg) =>
            {

                // Runs when OnRefresh's worker thread sends its message, so the refresh control
                // stops only after GetData has finished.
                this.layout_shouhuo_xjzx_diff_Refresh.StopRefresh(refreshSuccess);

            });

            layout_shouhuo_xjzx_diff_list = FindViewById<Android.Widget.ListView>(Resource.Id.Layout_ShouHuo_XJZX_Diff_List);
            this.layout_shouhuo_xjzx_diff_billId = this.FindViewById<WMS.APP.And.MyEditTextView>(Resource.Id.Layout_ShouHuo_XJZX_Diff_billId);
            this.layout_shouhuo_xjzx_diff_billId.Content_text = this.billId;
            this.layout_shouhuo_xjzx_diff_billId.Title_text = "下架建议单号";
            // Disabled so the bill id is shown but cannot be edited.
            this.layout_shouhuo_xjzx_diff_billId.Enabled = false;

            layout_shouhuo_xjzx_diff_qtyplantotal = FindViewById<Android.Widget.TextView>(Resource.Id.Layout_ShouHuo_XJZX_Diff_qtyplantotal);
            layout_shouhuo_xjzx_diff_qtyintotal = FindViewById<Android.Widget.TextView>(Resource.Id.Layout_ShouHuo_XJZX_Diff_qtyintotal);

            layout_shouhuo_xjzx_diff_qtydifftotal = FindViewById<Android.Widget.TextView>(Resource.Id.Layout_ShouHuo_XJZX_Diff_qtydifftotal);

            layout_shouhuo_xjzx_diff_Refresh = FindViewById<RefreshLayout>(Resource.Id.Layout_ShouHuo_XJZX_Diff_refresh);

            // Registering this activity sends pull gestures to OnRefresh and OnLoadMore.
            layout_shouhuo_xjzx_diff_Refresh.SetOnPullListener(this);

            layout_shouhuo_xjzx_className = FindViewById<Android.Widget.TextView>(Resource.Id.Layout_ShouHuo_XJZX_Diff_classname);
           

            // Must come after every FindViewById above, because GetData writes into those views.
            GetData(this.type);

        }

        private void GetData(string detailType )
        {
            XJZXWebClient client;
            XJZXShowDiffListRequest request;
            XJZXShowDiffListResponse response;

            //调用Webservice
            client = new XJZXWebClient();
            request = new XJZXShowDiffListRequest()
            {
                billId = this.billId,
                userId = HomeContext.CurrentUser.UserID,
                type = detailType
            };
            // Serialized after the other fields are set, so the JSON body carries billId, userId
            // and type.
            request.InnerBody = JsonConvert.SerializeObject(request);
            response = client.Execute(request);

            // The flag is compared to the client's success constant ignoring case; any other value
            // goes to the error branch.
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, System.StringComparison.OrdinalIgnoreCase))
            {
                // The view updates are posted to the UI thread because GetData can run on the
                // refresh worker thread.
                RunOnUiThread(() =>
                {
                    // Each successful fetch builds a new adapter, which replaces the list contents
                    // instead of adding to them.
                    this.diffadapter = new SHTHXJZXDiffListViewAdapter(this, response.difflist);
                    this.layout_shouhuo_xjzx_diff_list.Adapter = this.diffadapter;
                    this.layout_shouhuo_xjzx_diff_qtyplantotal.Text = response.planqtytotalcount;
                    this.layout_shouhuo_xjzx_diff_qtyintotal.Text = response.finishtotalcount;
                    this.layout_shouhuo_xjzx_diff_qtydifftotal.Text = response.difftotalcount;
                });
                // Set on the calling thread before OnRefresh sends its message, so the handler
                // reads this call's result.
                refreshSuccess = true;
            }
            else
            {
                RunOnUiThread(() => MessageBox.ShowDialogMessage(this, "获取下架差异失败."));
                refreshSuccess = false;
            }
        }

        //上啦加载
        public void OnLoadMore()
        {

        }
        //下拉刷新
        public void OnRefresh()
        {
            // GetData runs first and SendEmptyMessage second; reversing them would stop the
            // refresh with the previous fetch's result.
            new Java.Lang.Thread(new Action(() =>
            {
                GetData(this.type);
                handler.SendEmptyMessage(1);

            })).Start();

        }
    }
}
