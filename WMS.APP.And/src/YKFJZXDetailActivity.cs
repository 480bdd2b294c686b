/*
 * Shows a read-only detail screen for one bill: it takes bill ids and a title from the launching
 * intent, requests a diff list from the web client, and fills three total counters and a list. The
 * first load runs in OnCreate on the UI thread, and a pull-to-refresh reruns the same request on a
 * background Java thread. After a refresh the worker posts message 1 to a Handler, which stops the
 * refresh indicator using the refreshSuccess flag that GetData set. Every view update from GetData
 * goes through RunOnUiThread, so GetData works from either thread.
 */
using System;
using Android;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using WMS.APP.UpDate;
using WMS.APP.Core;
using Android.Graphics;
using Android.Util;
using Android.Content;

using WMS.App.ApiClient.ShouHuo.YKSH;

namespace WMS.APP.And
{
    /// <summary>
    /// YK-FJZX-6:界面显示单据信息、数量信息和分拣明细
    /// </summary>
    [Activity(Label = "越库分拣装箱明细", Theme = "@style/Transparent")]
    public class YKFJZXDetailActivity : BaseActivity, IOnPullListener
    {
        /// <summary>
        /// Replaced with a new instance on each successful load, so the list shows only the latest
        /// response.
        /// </summary>
        private YKFJZXDetailListViewAdapter adapter;              //适配器

        private ListView layout_shouhuo_ykfjzx_detail_list;       //请求明细listView
        private RefreshLayout layout_shouhuo_ykfjzx_detail_Refresh;//listView刷新按钮

        private MyEditTextView layout_shouhuo_ykfjzx_detail_billId; //单号

        private TextView tv_QtyPlanTotal;                         //料单数
        private TextView tv_QtyPickTotal;                         //装车数
        private TextView tv_QtyDiffTotal;                         //未分数

        private Handler handler;                                  //Handler事件句柄
        /// <summary>
        /// Written by GetData on the thread that ran it and read by the handler for message 1; the
        /// worker sends that message only after GetData returns, so the handler sees the result of
        /// that request.
        /// </summary>
        private bool refreshSuccess;                              //刷新成功标识

        private string disBillId = string.Empty;
        private string yhBillId = string.Empty;
        private string wavBillId = string.Empty;
        private string title = string.Empty;
        private string pickType = string.Empty;
        private string params1 = string.Empty;

        /// <summary>
        /// 重写获取当前Activity的布局文件
        /// </summary>
        /// <returns>当前Activity的布局文件资源ID</returns>
        public override int GetLayoutResId()
        {
            return Resource.Layout.Layout_Shouhuo_YKSH_FJZX_DETAIL;    //返回布局文件
        }

        /// <summary>
        /// 重写创建Activity时调用的方法
        /// </summary>
        /// <param name="savedInstanceState">undule</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);  // Create your actitvity here
            var intent = this.Intent;
            // GetStringExtra returns null for a missing extra, so these fields can become null
            // instead of keeping their empty defaults.
            this.disBillId = intent.GetStringExtra("DisBillId");
            this.wavBillId = intent.GetStringExtra("WavBillId");
            this.yhBillId = intent.GetStringExtra("YHBillId");
            this.title = intent.GetStringExtra("Title");
            this.pickType = intent.GetStringExtra("PickType");

            this.InitView();    //执行初始化操作
        }

        /// <summary>
        /// 初始化界面信息
        /// </summary>
        private void InitView()
        {
            this.SetTitle(this, title);    //设置标题

            // Built here on the UI thread, so its callback runs on the main looper; the refresh
            // worker thread must not touch the refresh view directly, so it goes through this
            // handler.
            this.handler = new Handler((msg) =>
            {
                // Only message 1 is acted on; any other message is ignored.
                switch (msg.What)
                {
                    case 1: //刷新
                        //说明：结束刷新 刷新成功：true，刷新失败：false；
                        this.layout_shouhuo_ykfjzx_detail_Refresh.StopRefresh(refreshSuccess);
                        break;
                    default:
                        break;
                }
            });

            this.layout_shouhuo_ykfjzx_detail_list   = FindViewById<ListView>(Resource.Id.lv_shouhuo_ykfjzx_detail_list);

            this.layout_shouhuo_ykfjzx_detail_billId = FindViewById<MyEditTextView>(Resource.Id.myet_shouhuo_ykfjzx_detail_billId);
            this.layout_shouhuo_ykfjzx_detail_billId.Content_text = this.disBillId;
            this.layout_shouhuo_ykfjzx_detail_billId.Title_text = "单据号";
            // Disabled because the bill number comes from the intent and is only displayed here.
            this.layout_shouhuo_ykfjzx_detail_billId.Enabled = false;

            //SwipeRefreshLayout控件对象的获取与监听
            this.layout_shouhuo_ykfjzx_detail_Refresh   = FindViewById<RefreshLayout>(Resource.Id.refreshLayout_shouhuo_ykfjzx_detail_shxx);
            // The activity is its own pull listener, so pulls call OnRefresh and OnLoadMore below.
            this.layout_shouhuo_ykfjzx_detail_Refresh.SetOnPullListener(this);

            //初始化３个计数框
            this.tv_QtyPlanTotal = FindViewById<TextView>(Resource.Id.tv_shouhuo_ykfjzx_detail_sl_counts);
            this.tv_QtyPickTotal = FindViewById<TextView>(Resource.Id.tv_shouhuo_ykfjzx_detail_read_counts);
            this.tv_QtyDiffTotal = FindViewById<TextView>(Resource.Id.tv_shouhuo_ykfjzx_detail_wait_counts);

            //刚进目标界面，获取数据
            this.GetData();
        }

        //获取明细数据
        private void GetData()
        {
            //发起请求
            var client = new YKSHWebClient();
            var request = new YKFJZXShowDiffListRequest
            {
                disBillId = this.disBillId,
                wavBillId = this.wavBillId,
                yhBillId = this.yhBillId,
                userId = HomeContext.CurrentUser.UserID
            };
            // Serialized after the ids are assigned, so the body carries them.
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            var response = client.Execute(request);
            // The flag is compared case-insensitively with the client's success constant; any
            // other flag takes the failure branch.
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                RunOnUiThread(() =>
                {
                    //设置计数框的值
                    this.tv_QtyPlanTotal.Text = response.qtyPlanTotal;
                    this.tv_QtyPickTotal.Text = response.qtyPickTotal;
                    this.tv_QtyDiffTotal.Text = response.qtyDiffTotal;

                    //加载适配器
                    this.adapter = new YKFJZXDetailListViewAdapter(this, response.difflist);
                    this.layout_shouhuo_ykfjzx_detail_list.Adapter = adapter;
                });

                // Set right after queuing the UI work, so it can be true before the counters and
                // list appear on screen.
                this.refreshSuccess = true;
            }
            else
            {
                // On failure the counters and list keep whatever the last successful load put
                // there.
                RunOnUiThread(() => MessageBox.ShowDialogMessage(this, "不存在分拣明细."));
                this.refreshSuccess = false;//刷新失败
            }
        }

        /// <summary>
        /// 重写SwipeRefreshLayout控件刷新
        /// </summary>
        public void OnRefresh()
        {
            // Runs off the UI thread so the blocking Execute call does not freeze the screen
            // during a pull.
            new Java.Lang.Thread(new Java.Lang.Runnable(() =>
            {
                this.GetData();

                // Sent whether or not the request succeeded, so the refresh indicator always
                // stops, showing success or failure through refreshSuccess.
                this.handler.SendEmptyMessage(1);
            })).Start();
        }

        /// <summary>
        /// 重写加载更多
        /// </summary>
        public void OnLoadMore()
        {
            // 空方法
        }
    }
}
