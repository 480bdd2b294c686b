/*
 * Shows the lines of one direct-relocation bill, whose number and title come from intent extras.
 * The bill number is displayed read-only. The lines are requested from the server and bound to a
 * list. The first request runs synchronously while the activity is created. Pulling to refresh
 * runs the request again on a separate thread, then signals a UI-thread handler, which ends the
 * refresh animation with the success flag that request recorded.
 */
using System;
using Android.App;
using Android.OS;
using WMS.App.ApiClient.KuNei.ZJYW;
using WMS.APP.Core;
using Newtonsoft.Json;

namespace WMS.APP.And
{
    /// <summary>
    /// 直接移位_清单
    /// </summary>
    [Activity(Label = "直接移位", Theme = "@style/Transparent")]
    public class ZJYWDetailActivity : BaseActivity, RefreshLayout.IOnPullListener
    {
        private ZJYWDetailListViewAdapter adapter;
        private Android.Widget.ListView layout_kunei_zjyw_detail_list = null;
        private RefreshLayout layout_kunei_zjyw_detail_Refresh = null;
        private MyEditTextView layout_kunei_zjyw_detail_billId = null;
        private Handler handler;
        /// <summary>
        /// Shared between the fetching thread and the handler; GetData sets it and the handler
        /// passes it to StopRefresh.
        /// </summary>
        private bool refreshSuccess;
        private string billId = String.Empty;
        private string title = String.Empty;
        private string params1 = String.Empty;
        public override int GetLayoutResId()
        {
            return Resource.Layout.Layout_KuNei_ZJYWDetail;
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = Intent;
            billId = intent.GetStringExtra("BillId");
            title = intent.GetStringExtra("Title");
            InitView();
        }
        private void InitView()
        {
            SetTitle(this, title);
            // Built in OnCreate on the main thread, so its callback runs there and can safely call
            // StopRefresh.
            handler = new Handler((msg) =>
            {
                var what1 = msg.What;
                switch (what1)
                {
                    case (int)RefreshStatusConstant.RefreshSuccess:
                        layout_kunei_zjyw_detail_Refresh.StopRefresh(refreshSuccess);
                        break;
                }
            });
            layout_kunei_zjyw_detail_list = this.FindViewById<Android.Widget.ListView>(Resource.Id.layout_kunei_zjyw_detail_list);
            layout_kunei_zjyw_detail_billId = this.FindViewById<MyEditTextView>(Resource.Id.layout_kunei_zjyw_detail_billId);
            layout_kunei_zjyw_detail_billId.Content_text = billId;
            layout_kunei_zjyw_detail_billId.Title_text = "单据号";
            // Prevents editing the bill number shown as the header.
            layout_kunei_zjyw_detail_billId.Enabled = false;
            layout_kunei_zjyw_detail_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_kunei_zjyw_detail_Refresh);
            layout_kunei_zjyw_detail_Refresh.SetOnPullListener(this);
            GetData();
        }

        private void GetData()
        {
            var client = new ZJYWWebClient();
            var request = new ZJYWDetailInfoListRequest
            {
                billId = billId,
                userId = HomeContext.CurrentUser.UserID,
                pdaId = HomeContext.DeviceId,
                billType = params1,
            };
            // The JSON is produced after the fields are filled, so it includes billId, userId,
            // pdaId and billType.
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = client.Execute(request);
            // Case-insensitive comparison; a null flag simply falls to the failure branch.
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // View work is posted to the UI thread since this method may run on the refresh
                // thread; a fresh adapter replaces any earlier one.
                this.RunOnUiThread(() =>
                {
                    adapter = new ZJYWDetailListViewAdapter(this, response.detailList);
                    layout_kunei_zjyw_detail_list.Adapter = adapter;
                });
                refreshSuccess = true;
            }
            else
            {
                this.RunOnUiThread(() => MessageBox.ShowDialogMessage(this, "获取移位清单失败."));
                // Recorded so the handler stops the refresh as failed.
                refreshSuccess = false;
            }

        }
        public void OnRefresh()
        {
            new Java.Lang.Thread(() =>
            {
                GetData();
                // Follows GetData on the same thread, guaranteeing refreshSuccess is already
                // updated when the handler runs.
                handler.SendEmptyMessage((int)RefreshStatusConstant.RefreshSuccess);
            }).Start();
        }

        /// <summary>
        /// No paging; the full list is reloaded only by OnRefresh.
        /// </summary>
        public void OnLoadMore()
        {
        }
    }
}
