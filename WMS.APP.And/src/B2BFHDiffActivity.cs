/*
 * Shows the shipment differences for one outbound bill of a B2B delivery: the bill number and work
 * name come in through the launching Intent, and a request is sent on a background thread. On the
 * UI thread the returned rows are bound to the list and their plan, shipped and difference totals
 * are summed. Pull-to-refresh repeats the same fetch and then messages a UI-thread handler that
 * ends the refresh animation. The handler reports the success flag that the fetch leaves in a
 * shared field.
 */
namespace WMS.APP.And
{
    using Android.App;
    using Android.OS;
    using Android.Widget;
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading;
    using Android.Views.InputMethods;
    using WMS.App.ApiClient.ChuKu.B2BFH;
    using Newtonsoft.Json;

    /// <summary>
    /// B2B发货差异
    /// </summary>
    [Activity(Label = "B2B发货", Theme = "@style/Transparent")]

    public class B2BFHDiffActivity : BaseActivity, IOnPullListener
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
        /// B2B发货差异适配器
        /// </summary>
        B2BFHDiffListViewAdapter adapter;

        #endregion

        #region 数据层

        /// <summary>
        /// List页面
        /// </summary>
        ListView lv_chuku_b2bfh_diff;

        /// <summary>
        /// 下拉刷新布局
        /// </summary>
        RefreshLayout rl_b2bfh_diff_list;

        /// <summary>
        /// 出库单号
        /// </summary>
        MyEditTextView myet_chuku_b2bfh_diff_billId;

        /// <summary>
        /// 合计计划数  
        /// </summary>
        TextView tv_chuku_b2bfh_diff_qtyplan;
        /// <summary>
        /// 合计发货数
        /// </summary>
        TextView tv_chuku_b2bfh_diff_qtyintotal;
        /// <summary>
        /// 合计差异数
        /// </summary>
        TextView tv_chuku_b2bfh_diff_qtydifftotal;

        #endregion

        #region 变量

        /// <summary>
        /// 单号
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
            // GetStringExtra returns null when the extra is absent, so billId and dirname can end
            // up null rather than empty.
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

            // Created on the UI thread, so its callback runs on the main looper. It only stops the
            // pull animation, reporting whatever refreshSuccess the last fetch stored.
            handler = new Handler((msg) =>
            {
                rl_b2bfh_diff_list.StopRefresh(refreshSuccess);
            });

            lv_chuku_b2bfh_diff = FindViewById<ListView>(Resource.Id.lv_chuku_b2bfh_diff);

            myet_chuku_b2bfh_diff_billId = FindViewById<MyEditTextView>(Resource.Id.myet_chuku_b2bfh_diff_billId);

            myet_chuku_b2bfh_diff_billId.Content_text = billId;

            myet_chuku_b2bfh_diff_billId.Title_text = "出库单号";

            // The bill number comes from the Intent and is shown read-only; the user cannot change
            // which bill is queried.
            myet_chuku_b2bfh_diff_billId.Enabled = false;
            

            tv_chuku_b2bfh_diff_qtyplan = FindViewById<TextView>(Resource.Id.tv_chuku_b2bfh_diff_qtyplan);
            tv_chuku_b2bfh_diff_qtyintotal = FindViewById<TextView>(Resource.Id.tv_chuku_b2bfh_diff_qtyintotal);
            tv_chuku_b2bfh_diff_qtydifftotal = FindViewById<TextView>(Resource.Id.tv_chuku_b2bfh_diff_qtydifftotal);
            //刷新
            rl_b2bfh_diff_list = FindViewById<RefreshLayout>(Resource.Id.rl_b2bfh_diff_list);

            rl_b2bfh_diff_list.SetOnPullListener(this);

            // The first load runs off the UI thread but sends no handler message, so StopRefresh
            // is only called after a pull.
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

            B2BFHDataEntity.B2BFHShowDiffInfoRequest request = new B2BFHDataEntity.B2BFHShowDiffInfoRequest
            {
                billId = billId

            };

            // The body is built from the request itself, so billId must already be set before this
            // serialization.
            request.InnerBody = JsonConvert.SerializeObject(request);

            var result = wc.Execute(request);

            // The web call ran on the worker thread; adapter binding and TextView updates must
            // happen on the UI thread.
            RunOnUiThread(() =>
            {
                // The flag is compared with case ignored, so "success" and "SUCCESS" both count as
                // success.
                if (string.Equals(result.flag, wc.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {
                    adapter = new B2BFHDiffListViewAdapter(this, result.diffList);
                    lv_chuku_b2bfh_diff.Adapter = adapter;

                    // Each total is a plain sum over the rows; for example, QtyPlan values 5 and 3
                    // display "8".
                    tv_chuku_b2bfh_diff_qtyplan.Text = result.diffList.Sum(p => p.QtyPlan).ToString();
                    tv_chuku_b2bfh_diff_qtyintotal.Text = result.diffList.Sum(p => p.QtyIn).ToString();
                    tv_chuku_b2bfh_diff_qtydifftotal.Text = result.diffList.Sum(p => p.DIFFCOUNT).ToString();

                    refreshSuccess = true;
                }
                else
                {
                    MessageBox.ShowDialogMessage(this, "获取B2B发货差异失败.");
                    refreshSuccess = false;
                }
            });
        }


        /// <summary>
        /// 下拉刷新
        /// </summary>
        public void OnRefresh()
        {
            new Thread(() =>
            {
                GetData();
                // RunOnUiThread inside GetData queued the UI update on the main looper before this
                // message was sent. The handler therefore reads refreshSuccess after the update
                // has set it.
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
            // Supplies the layout id that BaseActivity asks for through this override.
            return Resource.Layout.Chuku_B2BFH_Diff;
        }

        #endregion
    }
}
