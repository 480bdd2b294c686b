/*
 * Shows the per-line difference between planned and received quantities for one bill, with totals
 * for plan, received and difference. GetData makes the server call on whichever background thread
 * invokes it and posts the view updates with RunOnUiThread. A pull-down refresh runs GetData on a
 * new thread and then sends a message to handler, which stops the refresh indicator according to
 * refreshSuccess.
 */
using Android.OS;
using Android.App;
using Android.Widget;
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Content.PM;
using Android.Media;
using ZXing.Mobile;
using System.Threading;
using WMS.App.ApiClient.ShouHuo.DJSH;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 收货入库单界面
    /// </summary>
    [Activity(Label = "单据收货", Theme = "@style/Transparent")]
    public class DJSHDiffActivity : BaseActivity, IOnPullListener
    {
        string billId = string.Empty;
        string dirname = string.Empty;
        Handler handler;
        /// <summary>
        /// Written in GetData's UI block and read by the handler callback; both run on the UI
        /// thread.
        /// </summary>
        bool refreshSuccess;
        DJSHDiffListViewAdapter adapter;
        ListView layout_goodwarehouse_diff_list;
        RefreshLayout layout_goodwarehouse_diff_Refresh;
        MyEditTextView layout_goodwarehouse_diff_billId;
        TextView layout_goodwarehouse_diff_qtyplantotal;
        TextView layout_goodwarehouse_diff_qtyintotal;
        TextView layout_goodwarehouse_diff_qtydifftotal;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = Intent;
            billId = intent.GetStringExtra("BillId");
            dirname = intent.GetStringExtra("DirName");
            InitView();
        }

        void InitView()
        {
            SetTitle(this, dirname);
            // Created during OnCreate, so its callback runs on the UI thread. In OnRefresh,
            // GetData's RunOnUiThread block is queued before the message, so refreshSuccess is
            // already set when StopRefresh reads it.
            handler = new Handler(delegate (Message msg)
            {
                layout_goodwarehouse_diff_Refresh.StopRefresh(refreshSuccess);
            });
            layout_goodwarehouse_diff_list = FindViewById<ListView>(Resource.Id.layout_goodwarehouse_diff_list);
            layout_goodwarehouse_diff_billId = FindViewById<MyEditTextView>(Resource.Id.layout_goodwarehouse_diff_billId);
            layout_goodwarehouse_diff_billId.Content_text = billId;
            layout_goodwarehouse_diff_billId.Title_text = "入库单号";
            // The bill number is display-only on this screen.
            layout_goodwarehouse_diff_billId.Enabled = false;
            layout_goodwarehouse_diff_qtyplantotal = FindViewById<TextView>(Resource.Id.layout_goodwarehouse_diff_qtyplantotal);
            layout_goodwarehouse_diff_qtyintotal = FindViewById<TextView>(Resource.Id.layout_goodwarehouse_diff_qtyintotal);
            layout_goodwarehouse_diff_qtydifftotal = FindViewById<TextView>(Resource.Id.layout_goodwarehouse_diff_qtydifftotal);
            layout_goodwarehouse_diff_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_goodwarehouse_diff_Refresh);
            layout_goodwarehouse_diff_Refresh.SetOnPullListener(this);
            // The first load runs on its own thread because GetData blocks on the network; no
            // handler message is sent for it, so StopRefresh is not called.
            new System.Threading.Thread(new ThreadStart(GetData)).Start();
        }

        void GetData()
        {
            DJSHWebClient request = new DJSHWebClient();
            DJSHShowDiffListRequest requestEntity = new DJSHShowDiffListRequest() { billid = billId ,userid=HomeContext.CurrentUser.UserID};
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
            // Execute blocks the calling thread until the server answers.
            DJSHShowDiffListResponse response = request.Execute(requestEntity);
            RunOnUiThread(() =>
            {
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // Each successful call binds a new adapter over the returned difference lines and
                // writes the three totals as text.
                adapter = new DJSHDiffListViewAdapter(this, response.difflist);
                layout_goodwarehouse_diff_list.Adapter = adapter;

                layout_goodwarehouse_diff_qtyplantotal.Text = response.qtyplantotal;
                layout_goodwarehouse_diff_qtyintotal.Text = response.qtyintotal;
                layout_goodwarehouse_diff_qtydifftotal.Text = response.qtydifftotal;

                refreshSuccess = true;
            }
            else
            {
                MessageBox.ShowDialogMessage(this, "获取入库单失败.");
                refreshSuccess = false;
            }
            });
        }

        #region 上拉下拉
        //下拉刷新
        public void OnRefresh()
        {
            // GetData blocks until the response arrives; then the message asks the UI thread to
            // stop the indicator.
            new System.Threading.Thread(new ThreadStart(delegate
            {
                GetData();
                handler.SendEmptyMessage(1);
            })).Start();
        }
        //上拉刷新
        public void OnLoadMore()
        {
        }
        #endregion

        #region
        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_goodwarehouse_diff;
        }
        #endregion
    }
}
