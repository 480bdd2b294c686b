/*
 * Shows the discrepancy list for one receiving notice. It reads the bill id and title from the
 * starting intent, then fetches difference rows and the plan, received and difference totals
 * through MPSHWebClient. Those results fill a list and three text fields. The first fetch runs
 * inside OnCreate. Pull-to-refresh runs the same fetch on a new thread, then posts message 1 to a
 * Handler, which stops the refresh layout using the outcome GetData left in refreshSuccess.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using System;
using System.Threading;
using WMS.App.ApiClient.ShouHuo.MPSH;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 差异界面
    /// </summary>
    [Activity(Label = "码盘收货" ,Theme ="@style/Transparent")]
    public class MPSHDiffActivity : BaseActivity,IOnPullListener
    {
        Handler handler = null;
        /// <summary>
        /// Written by GetData, possibly on the refresh worker thread, and read by the handler on
        /// the UI thread when it stops the refresh animation.
        /// </summary>
        private bool refreshSuccess = false;

        string billId = string.Empty;
        string dirname = string.Empty;
        MPSHDiffListViewAdapter adapter;
        ListView layout_shouhuo_mpsh_diff_list;
        RefreshLayout layout_shuhuo_mpsh_diff_Refresh;
        MyEditTextView layout_shouhuo_mpsh_diff_billId;
        TextView layout_shouhuo_mpsh_diff_qtyplantotal;
        TextView layout_shouhuo_mpsh_diff_qtyintotal;
        TextView layout_shouhuo_mpsh_diff_qtydifftotal;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var intent = this.Intent;
            billId = intent.GetStringExtra("BillId");
            dirname = intent.GetStringExtra("DirName");
            InitView();
        }

        private void InitView()
        {
            this.SetTitle(this, dirname);
            // Built in InitView, so it handles messages sent from OnRefresh's worker thread; only
            // message 1 has an effect.
            handler = new Handler((msg) =>
            {
                int msgwhat = msg.What;
                switch (msgwhat)
                {
                    case 1:
                        layout_shuhuo_mpsh_diff_Refresh.StopRefresh(refreshSuccess);
                        break;
                    default: break;
                }
            });
            layout_shouhuo_mpsh_diff_list = FindViewById<ListView>(Resource.Id.layout_shouhuo_mpsh_diff_list);
            layout_shouhuo_mpsh_diff_billId = FindViewById<MyEditTextView>(Resource.Id.layout_shouhuo_mpsh_diff_billId);
            layout_shouhuo_mpsh_diff_billId.Content_text = billId;
            layout_shouhuo_mpsh_diff_billId.Title_text = "通知单号";
            // The bill id comes from the intent and is display-only here.
            layout_shouhuo_mpsh_diff_billId.Enabled = false;
            layout_shouhuo_mpsh_diff_qtyplantotal = FindViewById<TextView>(Resource.Id.layout_shouhuo_mpsh_diff_qtyplantotal);
            layout_shouhuo_mpsh_diff_qtyintotal = FindViewById<TextView>(Resource.Id.layout_shouhuo_mpsh_diff_qtyintotal);
            layout_shouhuo_mpsh_diff_qtydifftotal = FindViewById<TextView>(Resource.Id.layout_shouhuo_mpsh_diff_qtydifftotal);

            layout_shuhuo_mpsh_diff_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_shuhuo_mpsh_diff_Refresh);
            

            layout_shuhuo_mpsh_diff_Refresh.SetOnPullListener(this);

            // The initial load runs synchronously on the thread calling OnCreate and does not
            // touch the refresh layout.
            GetData();
        }

        private void GetData()
        {
            var request = new MPSHWebClient();
            var requestEntity = new MPSHShowDiffListRequest { billid = billId, userid = HomeContext.CurrentUser.UserID };

            // Assigned after billid and userid are set, so the serialized body includes them.
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);

            var response = request.Execute(requestEntity);
            // Any flag other than the success value, compared case-insensitively, takes the
            // failure branch, which shows a dialog and leaves the old list in place.
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
            {
                // View updates are posted to the UI thread because GetData also runs on the
                // refresh worker thread.
                RunOnUiThread(() =>
                {
                    adapter = new MPSHDiffListViewAdapter(this, response.difflist);
                    layout_shouhuo_mpsh_diff_list.Adapter = adapter;
                    layout_shouhuo_mpsh_diff_qtyplantotal.Text = response.qtyplantotal;
                    layout_shouhuo_mpsh_diff_qtyintotal.Text = response.qtyintotal;
                    layout_shouhuo_mpsh_diff_qtydifftotal.Text = response.qtydifftotal;
                });
                refreshSuccess = true;
            }
            else
            {
                RunOnUiThread(() => MessageBox.ShowDialogMessage(this, "获取差异信息失败."));
                refreshSuccess = false;
            }
        }

        public void OnRefresh()
        {
            new Thread(new ThreadStart(() =>
            {
                GetData();
                // Sent only after GetData returns, so StopRefresh sees this fetch's refreshSuccess
                // value.
                handler.SendEmptyMessage(1);
            })).Start();
        }

        /// <summary>
        /// Left empty, so pulling up never loads additional rows.
        /// </summary>
        public void OnLoadMore()
        {
            
        }

        /// <summary>
        /// InitView's FindViewById lookups expect the views from this layout.
        /// </summary>
        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_shouhuo_mpsh_diff;
        }
    }
}
