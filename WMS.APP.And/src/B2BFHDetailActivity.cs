/*
 * Shows the scan list for one B2B outbound bill, whose number and screen title come from the
 * launching intent. Loading runs on a worker thread that calls the web client and then posts
 * adapter or error work back to the UI thread. A pull-to-refresh reruns the same load, then
 * messages a UI-thread handler. That handler stops the refresh animation using the success flag
 * the load just set.
 */
namespace WMS.APP.And
{
    using Android.App;
    using Android.OS;
    using Android.Widget;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading;
    using Android.Views.InputMethods;
    using WMS.App.ApiClient.ChuKu.B2BFH;
    using Newtonsoft.Json;

    /// <summary>
    /// B2B发货明细
    /// </summary>
    [Activity(Label = "B2B发货", Theme = "@style/Transparent")]

    public class B2BFHDetailActivity : BaseActivity, IOnPullListener
    {

        #region 控件

        /// <summary>
        /// 消息
        /// </summary>
        Handler handler;

        /// <summary>
        /// 刷新是否成功
        /// </summary>
        bool refreshSuccess;

        #endregion

        #region 适配器

        /// <summary>
        /// B2B发货明细适配器
        /// </summary>
        B2BFHDetailListViewAdapter adapter;

        #endregion

        #region 数据层

        /// <summary>
        /// List页面
        /// </summary>
        ListView lv_chuku_b2bfh_detail;

        /// <summary>
        /// 下拉刷新布局
        /// </summary>
        RefreshLayout rl_b2bfh_detail_list;

        /// <summary>
        /// 出库单号
        /// </summary>
        MyEditTextView myet_chuku_b2bfh_detail_billId;

        #endregion

        #region 变量

        /// <summary>
        /// 出库单号
        /// </summary>
        string billId = string.Empty;

        /// <summary>
        /// 工作名称
        /// </summary>
        string dirname = string.Empty;
        #endregion

        #region 生命周期

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var data = Intent;
            // If the launching intent lacks either extra, GetStringExtra yields null and that null
            // is used as the bill number and the title.
            billId = data.GetStringExtra("BillId");
            dirname = data.GetStringExtra("DirName");

            //初始化
            InitView();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitView()
        {
            SetTitle(this, dirname);

            // Created during OnCreate, so the callback runs on the UI thread; it ignores the
            // message contents and reads the refreshSuccess left by the most recent load.
            handler = new Handler((msg) =>
            {
                rl_b2bfh_detail_list.StopRefresh(refreshSuccess);
            });

            lv_chuku_b2bfh_detail = FindViewById<ListView>(Resource.Id.lv_chuku_b2bfh_detail);

            myet_chuku_b2bfh_detail_billId = FindViewById<MyEditTextView>(Resource.Id.myet_chuku_b2bfh_detail_billId);

            myet_chuku_b2bfh_detail_billId.Content_text = billId;

            myet_chuku_b2bfh_detail_billId.Title_text = "出库单号";

            // The bill number is shown for reference only and cannot be edited here.
            myet_chuku_b2bfh_detail_billId.Enabled = false;

            //刷新
            rl_b2bfh_detail_list = FindViewById<RefreshLayout>(Resource.Id.rl_b2bfh_detail_list);

            // Registered after the layout lookup so this activity receives OnRefresh and
            // OnLoadMore.
            rl_b2bfh_detail_list.SetOnPullListener(this);

            // The first load runs off the UI thread and sends no handler message, so StopRefresh
            // is not called for it.
            new Thread(() => GetData()).Start();
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void GetData()
        {
            B2BFHWebClient wc = new B2BFHWebClient();

            B2BFHDataEntity.B2BFHBatchScanListRequest request = new B2BFHDataEntity.B2BFHBatchScanListRequest
            {
                billId = billId
            };

            request.InnerBody = JsonConvert.SerializeObject(request);

            // Execute blocks, which is why GetData is only ever started on a worker thread.
            var result = wc.Execute(request);

            // The flag is compared case-insensitively with the client's success constant, and any
            // other value counts as failure.
            if (string.Equals(result.flag, wc.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // Set before GetData returns, so it is already written when OnRefresh sends its
                // handler message.
                refreshSuccess = true;
                RunOnUiThread(() =>
                {
                    // A null scanList becomes an empty list, so the view clears instead of
                    // failing; each load replaces the previous adapter.
                    adapter = new B2BFHDetailListViewAdapter(this, result.scanList ?? new List<B2BFHDataEntity.B2BFHBatchScanListInfo>());
                    lv_chuku_b2bfh_detail.Adapter = adapter;
                });
            }
            else
            {
                refreshSuccess = false;
                RunOnUiThread(() => MessageBox.ShowDialogMessage(this, "获取B2B发货明细失败."));
            }
        }


        /// <summary>
        /// 下拉刷新
        /// </summary>
        public void OnRefresh()
        {
            new Thread(() =>
            {
                GetData();
                // The message code 1 is not inspected by the handler.
                handler.SendEmptyMessage(1);
            }).Start();
        }

        /// <summary>
        /// 上拉加载
        /// </summary>
        public void OnLoadMore()
        {

        }

        #endregion

        #region 系统方法

        /// <summary>
        /// 重写父类布局
        /// </summary>
        /// <returns></returns>
        public override int GetLayoutResId()
        {
            // This layout must contain every id that InitView looks up.
            return Resource.Layout.Chuku_B2BFH_Detail;
        }

        #endregion
    }
}
