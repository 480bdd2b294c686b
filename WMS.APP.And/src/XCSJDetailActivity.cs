/*
 * Shows the detail lines of one on-site shelving bill. The bill identifiers arrive as intent
 * extras, and the bill number is shown read-only. The lines are fetched from the server and bound
 * to a list. The first fetch runs during creation on the UI thread. A pull-to-refresh repeats the
 * fetch on a background thread, then posts a message to a handler that stops the refresh animation
 * using the refreshSuccess flag the fetch left behind.
 */
using System;
using Android.App;
using Android.OS;
using WMS.APP.Core;
using WMS.App.ApiClient.KuNei.XCSJ;
using Newtonsoft.Json;

namespace WMS.APP.And
{
    /// <summary>
    /// 现场上架_清单
    /// </summary>
    [Activity(Label = "现场上架", Theme = "@style/Transparent")]
    public class XCSJDetailActivity : BaseActivity, RefreshLayout.IOnPullListener
    {
        private XCSJDetailListViewAdapter adapter;
        private Android.Widget.ListView layout_kunei_xcsj_detail_list = null;
        private RefreshLayout layout_kunei_xcsj_detail_Refresh = null;
        private MyEditTextView layout_kunei_xcsj_detail_billId = null;
        private Handler handler;
        /// <summary>
        /// Outcome of the latest GetData call; it is written on whichever thread ran the fetch and
        /// read by the handler after the refresh message arrives.
        /// </summary>
        private bool refreshSuccess;
        private string billId = String.Empty;
        private string title = String.Empty;
        private string dirId = string.Empty;
        /// <summary>
        /// Taken from the Params1 extra and sent to the server as billType.
        /// </summary>
        private string params1 = String.Empty;
        public override int GetLayoutResId()
        {
            return Resource.Layout.Layout_KuNei_XCSJDetail;
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = Intent;
            dirId = intent.GetStringExtra("DirId");
            billId = intent.GetStringExtra("BillId");
            title = intent.GetStringExtra("Title");
            params1 = intent.GetStringExtra("Params1");
            InitView();
        }
        private void InitView()
        {
            SetTitle(this, title);
            // Because this runs inside OnCreate, the handler is bound to the UI thread's looper,
            // so its callback may touch views even when the message comes from the refresh thread.
            handler = new Handler((msg) =>
            {
                var what1 = msg.What;
                switch (what1)
                {
                    case (int)RefreshStatusConstant.RefreshSuccess:
                        layout_kunei_xcsj_detail_Refresh.StopRefresh(refreshSuccess);
                        break;
                }
            });
            layout_kunei_xcsj_detail_list = this.FindViewById<Android.Widget.ListView>(Resource.Id.layout_kunei_xcsj_detail_list);
            layout_kunei_xcsj_detail_billId = this.FindViewById<MyEditTextView>(Resource.Id.layout_kunei_xcsj_detail_billId);
            layout_kunei_xcsj_detail_billId.Content_text = billId;
            layout_kunei_xcsj_detail_billId.Title_text = "单据号";
            layout_kunei_xcsj_detail_billId.Enabled = false;
            layout_kunei_xcsj_detail_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_kunei_xcsj_detail_Refresh);
            layout_kunei_xcsj_detail_Refresh.SetOnPullListener(this);
            GetData();
        }
        private void GetData()
        {
            var client = new XCSJWebClient();
            var request = new XCSJShowDetailInfoRequest
            {
                billId = billId,
                userId = HomeContext.CurrentUser.UserID,
                pdaId = HomeContext.DeviceId,
                billType = params1,
                dirId = dirId
            };
            // Serialization follows the initializer, so the JSON already carries billId, userId,
            // pdaId, billType and dirId.
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = client.Execute(request);
            // A flag that differs from RESPONSE_FLAG_SUCCESS only in letter case still counts as
            // success, and the static string.Equals returns false rather than throwing when flag
            // is null.
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // Binding is posted to the UI thread because GetData also runs on the refresh
                // thread; each call builds a new adapter, so the list shows only the latest lines.
                this.RunOnUiThread(() =>
                {
                    adapter = new XCSJDetailListViewAdapter(this, response.detailList);
                    layout_kunei_xcsj_detail_list.Adapter = adapter;
                });
                // Set before OnRefresh sends its message, so the handler reads this fetch's
                // result.
                refreshSuccess = true;
            }
            else
            {
                this.RunOnUiThread(() => MessageBox.ShowDialogMessage(this, "获取上架差异失败."));
                refreshSuccess = false;
            }

        }
        public void OnRefresh()
        {
            new Java.Lang.Thread(() =>
            {
                GetData();
                // Sent only after GetData returns, so StopRefresh gets the flag from this very
                // fetch.
                handler.SendEmptyMessage((int)RefreshStatusConstant.RefreshSuccess);
            }).Start();
        }

        /// <summary>
        /// Loading more does nothing; each refresh replaces the whole list instead.
        /// </summary>
        public void OnLoadMore()
        {
        }
    }
}
