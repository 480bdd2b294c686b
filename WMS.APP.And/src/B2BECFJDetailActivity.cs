/*
 * Shows the picking differences of one bill for B2B secondary sorting, reading the bill number and
 * title from the launching intent. OnCreate sets up the views and a UI-thread handler, then loads
 * the data once. Pulling the list down re-runs the same fetch on a worker thread and then signals
 * the handler. The refreshSuccess field carries each fetch's outcome from the fetching thread to
 * the handler, which uses it to stop the refresh animation.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Java.Lang;
using System;
using WMS.App.ApiClient.ChuKu.B2BECFJ;
using static WMS.App.ApiClient.ChuKu.B2BECFJ.B2BECFJDataEntity;
using WMS.APP.And.GenericHelpers;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// B2B二次分拣
    /// </summary>
    [Activity(Label = "B2B二次分拣", Theme = "@style/Transparent")]
    public class B2BECFJDetailActivity : BaseActivity, IOnPullListener
    {
        private B2BECFJDetailListViewAdapter adapter;
        private ListView layout_chuku_b2becfj_detail_list;
        private RefreshLayout layout_chuku_b2becfj_detail_Refresh;
        private MyEditTextView layout_chuku_b2becfj_detail_billId;

        private TextView tv_QtyPlanTotal;
        private TextView tv_QtyPickTotal;
        private TextView tv_QtyDiffTotal;

        private string billId = string.Empty;
        private string title = string.Empty;

        Handler handler;
        /// <summary>
        /// Set by GetData on whichever thread runs it, and read by the handler when message 1
        /// arrives, so StopRefresh reports the latest fetch outcome.
        /// </summary>
        bool refreshSuccess;

        private string params1 = string.Empty;



        public override int GetLayoutResId()
        {
            return Resource.Layout.B2BECFJDetailActivity;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var intent = this.Intent;
            // GetStringExtra returns null when the extra is absent, so billId is then null rather
            // than empty.
            this.billId = intent.GetStringExtra("BillId");
            this.title = intent.GetStringExtra("Title");

            InitView();
        }


        private void InitView()
        {
            SetTitle(this, title);

            // Built on the UI thread inside InitView, so its callback runs there. Message 1 is the
            // only code handled, and it ends the pull-to-refresh state.
            handler = new Handler(delegate (Message msg)
            {
                switch (msg.What)
                {
                    case 1:
                        layout_chuku_b2becfj_detail_Refresh.StopRefresh(refreshSuccess);
                        break;
                }
            });
            layout_chuku_b2becfj_detail_list = FindViewById<ListView>(Resource.Id.layout_chuku_b2becfj_detail_list);
            layout_chuku_b2becfj_detail_billId = FindViewById<MyEditTextView>(Resource.Id.layout_chuku_b2becfj_detail_billId);
            layout_chuku_b2becfj_detail_billId.Content_text = billId;
            layout_chuku_b2becfj_detail_billId.Title_text = "单据号";
            // The bill number is only displayed and cannot be edited on this screen.
            layout_chuku_b2becfj_detail_billId.Enabled = false;
            layout_chuku_b2becfj_detail_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_chuku_b2becfj_detail_Refresh);
            layout_chuku_b2becfj_detail_Refresh.SetOnPullListener(this);

            tv_QtyPlanTotal = FindViewById<TextView>(Resource.Id.tv_QtyPlanTotal);
            tv_QtyPickTotal = FindViewById<TextView>(Resource.Id.tv_QtyPickTotal);
            tv_QtyDiffTotal = FindViewById<TextView>(Resource.Id.tv_QtyDiffTotal);
            
            // The first load runs directly here rather than through OnRefresh, so no message 1 is
            // sent for it.
            GetData();
        }

        private void GetData()
        {
            B2BECFJWebClient webClient = new B2BECFJWebClient();
            B2BECFJShowDiffListRequest request = new B2BECFJShowDiffListRequest()
            {
                billId = this.billId,
                userId = HomeContext.CurrentUser.UserID
            };
            // Serialized after the initializer, so the body carries billId and userId.
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            B2BECFJShowDiffListResponse response = webClient.Execute(request);

            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS))
            {
                // View updates are posted to the UI thread because GetData can also run on the
                // worker thread started by OnRefresh.
                RunOnUiThread(new Action(delegate ()
                {
                    tv_QtyPlanTotal.Text = response.qtyPlanTotal;
                    tv_QtyPickTotal.Text = response.qtyPickTotal;
                    tv_QtyDiffTotal.Text = response.qtyDiffTotal;
                    // A new adapter is built on each success, replacing the previous rows
                    // entirely.
                    adapter = new B2BECFJDetailListViewAdapter(this, response.difflist);
                    layout_chuku_b2becfj_detail_list.Adapter = adapter;
                }));
                refreshSuccess = true;
            }
            else
            {
                RunOnUiThread(new Action(delegate () { MessageBox.ShowDialogMessage(this, "获取分拣差异失败."); }));
                refreshSuccess = false;
            }
        }
        public void OnRefresh()
        {
            new Thread(new Action(delegate ()
            {
                GetData();
                // Sent only after GetData returns, so refreshSuccess already holds this fetch's
                // result when the handler reads it.
                handler.SendEmptyMessage(1);
            })).Start();
        }
        /// <summary>
        /// Load-more pulls do nothing, since each fetch returns and shows the whole list.
        /// </summary>
        public void OnLoadMore() { }

    }
}
