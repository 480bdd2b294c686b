/*
 * Shows the sorting and inspection difference list for one distribute bill. OnCreate reads the
 * bill ids and the title from the intent, and InitView binds the views and loads the data once.
 * GetData sends a request through B2CFJYHWebClient, fills the list adapter and three total fields
 * on the UI thread, and stores the outcome in refreshSuccess. OnRefresh runs GetData on a new
 * thread and then messages the handler, which stops the pull-to-refresh animation on the UI thread
 * using that flag.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Linq;
using System.Threading;
using WMS.App.ApiClient;
using WMS.App.ApiClient.ChuKu.B2CFJYH;
using static WMS.App.ApiClient.ChuKu.B2CFJYH.B2CFJYHDataEntity;
using WMS.APP.Core;

namespace WMS.APP.And
{
    [Activity(Label = "B2C分拣验货差异", Theme = "@style/Transparent")]
    public class B2CFJYHDiffActivity : BaseActivity, IOnPullListener
    {

        /// <summary>
        /// Created in InitView on the UI thread, so its callback runs there; its only job is to end
        /// the refresh animation.
        /// </summary>
        private Handler handler;
        /// <summary>
        /// GetData sets this before OnRefresh sends the handler message, so StopRefresh sees the
        /// result of the same load.
        /// </summary>
        private bool refreshSuccess;


        private B2CFJYHDiffListViewAdapter adapter;
        private ListView lv_chuku_b2cfjyh_diff;

        private RefreshLayout rl_b2cfjyh_diff_list;
        private MyEditTextView myet_chuku_b2cfjyh_diff_billid;
        private TextView tv_chuku_b2cfjyh_diff_qtyplan;
        private TextView tv_chuku_b2cfjyh_diff_qtyintotal;
        private TextView tv_chuku_b2cfjyh_diff_qtydifftotal;

        /// <summary>
        /// The request is keyed on this id, while billid is only displayed.
        /// </summary>
        private string distributeBillId = string.Empty;
        private string dirname = string.Empty;
        private string billid = string.Empty;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = base.Intent;
            distributeBillId = intent.GetStringExtra("DistributeBillId").ConvertString("");
            dirname = intent.GetStringExtra("DirName").ConvertString("");
            billid = intent.GetStringExtra("BillId").ConvertString("");
            InitView();
        }

        private void InitView()
        {



            SetTitle(this, dirname);
            handler = new Handler((msg) =>
            {
                rl_b2cfjyh_diff_list.StopRefresh(refreshSuccess);
            });

            lv_chuku_b2cfjyh_diff = FindViewById<ListView>(Resource.Id.lv_chuku_b2cfjyh_diff);
            myet_chuku_b2cfjyh_diff_billid = FindViewById<MyEditTextView>(Resource.Id.myet_chuku_b2cfjyh_diff_billid);
            // The bill number field is display-only: it is both disabled and read-only.
            myet_chuku_b2cfjyh_diff_billid.Content_text = billid;
            myet_chuku_b2cfjyh_diff_billid.Title_text = "单号";
            myet_chuku_b2cfjyh_diff_billid.Enabled = false;
            myet_chuku_b2cfjyh_diff_billid.ReadOnly = true;
            tv_chuku_b2cfjyh_diff_qtyplan = FindViewById<TextView>(Resource.Id.tv_chuku_b2cfjyh_diff_qtyplan);
            tv_chuku_b2cfjyh_diff_qtyintotal = FindViewById<TextView>(Resource.Id.tv_chuku_b2cfjyh_diff_qtyintotal);
            tv_chuku_b2cfjyh_diff_qtydifftotal = FindViewById<TextView>(Resource.Id.tv_chuku_b2cfjyh_diff_qtydifftotal);
            rl_b2cfjyh_diff_list = FindViewById<RefreshLayout>(Resource.Id.rl_b2cfjyh_diff_list);
            // The layout calls back into this activity's OnRefresh and OnLoadMore.
            rl_b2cfjyh_diff_list.SetOnPullListener(this);


            // The first load runs directly on the calling thread rather than through OnRefresh, so
            // no handler message is sent for it.
            GetData();
        }

        private void GetData()
        {
            var request = new B2CFJYHWebClient();
            var requestentity = new B2CFJYHDiffRequest();
            requestentity.distributeBillId = distributeBillId;


            // The body is serialized only after distributeBillId is set, so the id is included in
            // it.
            requestentity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestentity);
            var response = request.Execute(requestentity);
            // The response flag is compared without regard to case.
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // UI updates are posted to the UI thread because GetData also runs on the refresh
                // thread.
                RunOnUiThread(() =>
                {
                    adapter = new B2CFJYHDiffListViewAdapter(this, response.diffList);
                    lv_chuku_b2cfjyh_diff.Adapter = adapter;
                    // Totals are summed over the whole list. For example, QtyPlan values of 5 and
                    // 3 give 8, and an empty list gives 0.
                    tv_chuku_b2cfjyh_diff_qtyplan.Text = response.diffList.Sum(p => p.QtyPlan).ToString();
                    tv_chuku_b2cfjyh_diff_qtyintotal.Text = response.diffList.Sum(p => p.QtyPick).ToString();
                    tv_chuku_b2cfjyh_diff_qtydifftotal.Text = response.diffList.Sum(p => p.DIFFCOUNT).ToString();
                });
                refreshSuccess = true;
            }
            else
            {
                RunOnUiThread(() => MessageBox.ShowDialogMessage(this, "获取B2C分拣验货差异失败."));
                refreshSuccess = false;
            }

        }
        public void OnRefresh()
        {
            new Thread(new ThreadStart(delegate
           {
               GetData();
               // The handler never reads the message code, so any message stops the refresh.
               handler.SendEmptyMessage(1); //线程1发消息到handler
           })).Start();
        }

        public void OnLoadMore()
        {

        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_chuku_b2cfjyh_diff;
        }
    }
}
