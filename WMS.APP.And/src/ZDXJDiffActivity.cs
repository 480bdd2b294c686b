/*
 * Fetches and shows the difference list and the plan, finished and difference totals for one bill,
 * with the bill id shown read-only. GetData runs the request on a Java thread and binds a new
 * adapter on the UI thread. A pull refresh sets pullRefreshing on the UI thread before calling
 * GetData. Only in that case does the completion post a message to handler, whose callback stops
 * the refresh indicator with refreshSuccess. The first load from InitView leaves pullRefreshing
 * false, so it does not call StopRefresh.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using System;
using WMS.App.ApiClient.KuNei.ZDXJ;
using WMS.APP.Core;

namespace WMS.APP.And
{
    //指导下架明细list
    [Activity(Theme = "@style/Transparent")]
    public class ZDXJDiffActivity : BaseActivity, IOnPullListener
    {
        /// <summary>
        /// Created in InitView on the UI thread; its callback ignores the message and stops the
        /// refresh using refreshSuccess as it is at that moment.
        /// </summary>
        private Handler handler;
        bool refreshSuccess = false;
        /// <summary>
        /// Set only by OnRefresh and cleared before the message is sent, so each pull refresh stops
        /// the indicator once.
        /// </summary>
        bool pullRefreshing = false;
        private ZDXJDiffListViewAdapter adapter;
        private ListView layout_kunei_zdxj_diff_list;
        private RefreshLayout layout_kunei_zdxj_diff_Refresh;
        private MyEditTextView layout_kunei_zdxj_diff_billId;
        private TextView layout_kunei_zdxj_diff_qtyplantotal;
        private TextView layout_kunei_zdxj_diff_qtyintotal;
        private TextView layout_kunei_zdxj_diff_qtydifftotal;

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_kunei_zdxj_diff;
        }

        private string billId = string.Empty;
        private string dirname = string.Empty;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Android.Content.Intent requestData = Intent;
            this.billId = requestData.GetStringExtra("BillId");
            this.dirname = requestData.GetStringExtra("DirName");
            InitView();
        }

        //初始化各种组件
        private void InitView()
        {
            SetTitle(this,dirname);
            handler = new Handler(msg =>
            {
                layout_kunei_zdxj_diff_Refresh.StopRefresh(refreshSuccess);
            });
            layout_kunei_zdxj_diff_list = FindViewById<ListView>(Resource.Id.layout_kunei_zdxj_diff_list);
            layout_kunei_zdxj_diff_billId = FindViewById<MyEditTextView>(Resource.Id.layout_kunei_zdxj_diff_billId);
            // Shows the bill id in the field and disables it, so it works as a label rather than
            // an input.
            this.layout_kunei_zdxj_diff_billId.Content_text = billId;
            this.layout_kunei_zdxj_diff_billId.Title_text = "下架建议单号";
            this.layout_kunei_zdxj_diff_billId.Enabled = false;
            layout_kunei_zdxj_diff_qtyplantotal = FindViewById<TextView>(Resource.Id.layout_kunei_zdxj_diff_qtyplantotal);
            layout_kunei_zdxj_diff_qtyintotal = FindViewById<TextView>(Resource.Id.layout_kunei_zdxj_diff_qtyintotal);
            layout_kunei_zdxj_diff_qtydifftotal = FindViewById<TextView>(Resource.Id.layout_kunei_zdxj_diff_qtydifftotal);
            this.layout_kunei_zdxj_diff_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_kunei_zdxj_diff_Refresh);
            layout_kunei_zdxj_diff_Refresh.SetOnPullListener(this);
            GetData();
        }

        //绑定页面数据
        private void GetData()
        {
            ZDXJWebClient request = new ZDXJWebClient();
            ZDXJShowDiffListRequest requestEntity = new ZDXJShowDiffListRequest
            {
                billid = this.billId,
                userid = HomeContext.CurrentUser.UserID
            };
            // Serialized after billid and userid are set, so the body carries both values.
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);

            // The network call blocks this background thread, and every view update is posted back
            // through RunOnUiThread.
            new Java.Lang.Thread(() =>
            {
                var response = request.Execute(requestEntity);
                RunOnUiThread(() =>
                {
                    if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                    {
                        // difflist is bound as it arrives, with no copy kept and no filtering.
                        this.adapter = new ZDXJDiffListViewAdapter(this, response.difflist);
                        this.layout_kunei_zdxj_diff_list.Adapter = this.adapter;
                        this.layout_kunei_zdxj_diff_qtyplantotal.Text = response.planqtytotalcount;
                        this.layout_kunei_zdxj_diff_qtyintotal.Text = response.finishtotalcount;
                        this.layout_kunei_zdxj_diff_qtydifftotal.Text = response.difftotalcount;
                        refreshSuccess = true;
                    }
                    else
                    {
                        MessageBox.ShowDialogMessage(this, "获取下架差异失败.");
                        refreshSuccess = false;
                    }
                    // refreshSuccess is set just above, so the handler callback reads this load's
                    // result.
                    if (pullRefreshing)
                    {
                        pullRefreshing = false;
                        // The callback does not read the message value 1.
                        handler.SendEmptyMessage(1);
                    }
                });
            }).Start();
        }

        //下拉刷新
        public void OnRefresh()
        {
            // The thread only posts back to the UI thread, so setting the flag and starting
            // GetData happen on the same thread where the completion reads and clears the flag.
            new Java.Lang.Thread(() =>
            {
                RunOnUiThread(() =>
                {
                    pullRefreshing = true;
                    GetData();
                });
            }).Start();
        }

        /// <summary>
        /// No paging, so load-more does nothing.
        /// </summary>
        public void OnLoadMore()
        {

        }
    }
}
