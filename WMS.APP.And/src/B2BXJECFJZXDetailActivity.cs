/*
 * Shows the detail of one picking and packing bill: the bill ids come from the launching Intent,
 * the server is queried for plan, pick and difference totals plus a difference list, and the
 * result is bound to three text views and a ListView. Pull-to-refresh runs the same query on a
 * background thread and then posts message 1 to a handler, which stops the refresh animation. The
 * refreshSuccess field is the state shared between the query and the handler callback.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.APP.Core;
using WMS.App.ApiClient.ChuKu.B2BXJECFJZX;
using static WMS.App.ApiClient.ChuKu.B2BXJECFJZX.B2BXJECFJZXDataEntity;
using WMS.APP.And;
using System.Threading;

namespace WMS.APP.And
{
    /// <summary>
    /// B2B分拣装箱明细Activity
    /// </summary>
    [Activity(Label = "B2B分拣装箱明细", Theme = "@style/Transparent")]
    public class B2BXJECFJZXDetailActivity : BaseActivity, IOnPullListener
    {
        #region 变量定义

        private B2BXJECFJZXDetailListViewAdapter adapter;
        private ListView layout_chuku_b2bxjecfjzx_detail_list;
        private RefreshLayout layout_chuku_b2bxjecfjzx_detail_Refresh;
        private MyEditTextView layout_chuku_b2bxjecfjzx_detail_billId;
        private string disBillId = string.Empty;
        private string yhBillId = string.Empty;
        private string wavBillId = string.Empty;
        private string title = string.Empty;
        private string pickType = string.Empty;

        private TextView tv_QtyPlanTotal;
        private TextView tv_QtyPickTotal;
        private TextView tv_QtyDiffTotal;

        private Handler handler;
        /// <summary>
        /// Written by GetData and read by the handler when message 1 arrives. It tells the refresh
        /// layout whether the last query succeeded.
        /// </summary>
        private bool refreshSuccess;

        private string params1 = string.Empty;
        #endregion

        #region 生命周期 
        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_chuku_b2bxjecfjzx_detail;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // GetStringExtra returns null for any extra the caller did not supply. Those nulls
            // then go into the request unchanged.
            Intent intent = Intent;
            this.disBillId = intent.GetStringExtra("DisBillId");
            this.wavBillId = intent.GetStringExtra("WavBillId");
            this.yhBillId = intent.GetStringExtra("YHBillId");
            this.title = intent.GetStringExtra("Title");
            this.pickType = intent.GetStringExtra("PickType");

            InitView();
        }
        #endregion
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitView()
        {
            SetTitle(this, title);

            //构建对象创建消息处理机制
            handler = new Handler(msg =>
            {
                //获取消息引用传递数据
                switch (msg.What)
                {
                    //刷新
                    case 1:
                        //结束刷新状态
                        layout_chuku_b2bxjecfjzx_detail_Refresh.StopRefresh(refreshSuccess);
                        break;
                }
            });

            layout_chuku_b2bxjecfjzx_detail_list = FindViewById<ListView>(Resource.Id.layout_chuku_b2bxjecfjzx_detail_list);
            layout_chuku_b2bxjecfjzx_detail_billId = FindViewById<MyEditTextView>(Resource.Id.layout_chuku_b2bxjecfjzx_detail_billId);
            layout_chuku_b2bxjecfjzx_detail_billId.Content_text = disBillId;
            layout_chuku_b2bxjecfjzx_detail_billId.Title_text = "单据号";
            // Disabled so the bill number is display-only.
            layout_chuku_b2bxjecfjzx_detail_billId.Enabled = false;

            layout_chuku_b2bxjecfjzx_detail_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_chuku_b2bxjecfjzx_detail_Refresh);
            // Registers this activity to receive OnRefresh and OnLoadMore.
            layout_chuku_b2bxjecfjzx_detail_Refresh.SetOnPullListener(this);

            tv_QtyPlanTotal = FindViewById<TextView>(Resource.Id.tv_QtyPlanTotal);
            tv_QtyPickTotal = FindViewById<TextView>(Resource.Id.tv_QtyPickTotal);
            tv_QtyDiffTotal = FindViewById<TextView>(Resource.Id.tv_QtyDiffTotal);

            // The first load runs only after every view is looked up, because GetData writes to
            // the totals and the list.
            GetData();
        }

        /// <summary>
        /// 获取明细
        /// </summary>
        private void GetData()
        {
            B2BXJECFJZXWebClient wc = new B2BXJECFJZXWebClient();
            B2BXJECFJZXShowDiffListRequest wr = new B2BXJECFJZXShowDiffListRequest();
            wr.disBillId = disBillId;
            wr.wavBillId = wavBillId;
            wr.yhBillId = yhBillId;
            wr.userId = HomeContext.CurrentUser.UserID;
            // Serialized after the four fields are set, so the JSON body carries them.
            wr.InnerBody = JsonConvert.SerializeObject(wr);
            B2BXJECFJZXShowDiffListResponse wresp = wc.Execute(wr);
            // The flag is compared case-insensitively against the client's success value.
            if (string.Equals(wresp.flag, wc.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                RunOnUiThread(() =>
                {
                    tv_QtyPlanTotal.Text = wresp.qtyPlanTotal;
                    tv_QtyPickTotal.Text = wresp.qtyPickTotal;
                    tv_QtyDiffTotal.Text = wresp.qtyDiffTotal;

                    // Each successful load builds a new adapter and replaces the previous list
                    // contents.
                    adapter = new B2BXJECFJZXDetailListViewAdapter(this, wresp.difflist);
                    layout_chuku_b2bxjecfjzx_detail_list.Adapter = adapter;
                });
                // Set outside the UI lambda, so it already holds this call's result when OnRefresh
                // sends message 1.
                refreshSuccess = true;
            }
            else
            {
                // On failure the totals and list keep whatever the previous successful load
                // showed.
                RunOnUiThread(() => MessageBox.ShowDialogMessage(this, "不存在分拣明细."));
                refreshSuccess = false;
            }
        }

        #region 下拉刷新
        /// <summary>
        /// Loading more is not supported, so pulling up does nothing.
        /// </summary>
        public void OnLoadMore()
        {
        }

        public void OnRefresh()
        {
            //开启线程来发起网络请求
            new Java.Lang.Thread(new Action(() =>
            {
                //要执行刷新的方法
                GetData();

                //结束刷新
                handler.SendEmptyMessage(1);

            })).Start();
        }

        #endregion
    }
}
