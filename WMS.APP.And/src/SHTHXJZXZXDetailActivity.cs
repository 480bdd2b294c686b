/*
 * Shows the detail rows and three quantity totals for one bill. The bill id and title come from
 * the launching intent, and the bill id is shown in a read-only header field. Rows and totals load
 * through the XJZX web client with the fixed type "zx", first during creation and again on each
 * pull-to-refresh. A refresh runs on a new Java thread and then signals a Handler created on the
 * UI thread, which stops the refresh animation using the flag the load just set. View updates go
 * through RunOnUiThread because loading can run off the UI thread.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Newtonsoft.Json;
using System;
using WMS.App.ApiClient.ShouHuo.XJZX;
using WMS.APP.Core;
namespace WMS.APP.And
{
    [Activity(Theme = "@style/Transparent")]
    public class SHTHXJZXZXDetailActivity : BaseActivity, IOnPullListener
    {
        public override int GetLayoutResId()
        {
            return Resource.Layout.shouhuo_xjzx_zxdetail;
        }

        string billId = string.Empty;
        string dirname = string.Empty;
        /// <summary>
        /// Detail type sent with every request; the first load and every refresh both use "zx".
        /// </summary>
        string type = "zx";
        Handler handler;
        /// <summary>
        /// Written by GetData and read by the handler callback, which passes it to StopRefresh.
        /// </summary>
        bool refreshSuccess = false;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Android.Content.Intent intent = this.Intent;
            billId = intent.GetStringExtra("BillId");
            dirname = intent.GetStringExtra("DirName");
            InitView();
        }
        private void InitView()
        {
            SetTitle(this, dirname);
            // Created during OnCreate so it belongs to the UI thread, and messages sent from the
            // refresh thread run this callback there; the message itself is ignored.
            handler = new Handler(msg =>
            {
                layout_shouhuo_xjzx_diff_Refresh.StopRefresh(refreshSuccess);
            });
            layout_shouhuo_xjzx_zxdetail_list = FindViewById<ListView>(Resource.Id.layout_shouhuo_xjzx_zxdetail_list);

            layout_shouhuo_xjzx_diff_billId = FindViewById<MyEditTextView>(Resource.Id.layout_shouhuo_xjzx_diff_billId);
            layout_shouhuo_xjzx_diff_billId.Content_text = billId;
            layout_shouhuo_xjzx_diff_billId.Title_text = "下架建议单号";
            // Disabled so the bill id shown here cannot be edited.
            layout_shouhuo_xjzx_diff_billId.Enabled = false;
            layout_shouhuo_xjzx_diff_qtyplantotal = FindViewById<TextView>(Resource.Id.layout_shouhuo_xjzx_diff_qtyplantotal);
            layout_shouhuo_xjzx_diff_qtyintotal = FindViewById<TextView>(Resource.Id.layout_shouhuo_xjzx_diff_qtyintotal);
            layout_shouhuo_xjzx_diff_qtydifftotal = FindViewById<TextView>(Resource.Id.layout_shouhuo_xjzx_diff_qtydifftotal);

            layout_shouhuo_xjzx_diff_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_shouhuo_xjzx_diff_Refresh);
            layout_shouhuo_xjzx_diff_Refresh.SetOnPullListener(this);

            // The first load runs inside OnCreate, before any pull gesture.
            GetData(type);

        }
        private void GetData(string detailType)
        {
            WMS.App.ApiClient.ShouHuo.XJZX.XJZXWebClient request = new WMS.App.ApiClient.ShouHuo.XJZX.XJZXWebClient();
            var requestEntity = new WMS.App.ApiClient.ShouHuo.XJZX.XJZXShowDiffListRequest() { billId = billId, userId = HomeContext.CurrentUser.UserID, type = detailType };
            // Serialized only after billId, userId and type are set, so the JSON body carries
            // them.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            XJZXShowDiffListResponse response = request.Execute(requestEntity);
            // The flag is compared without regard to case.
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                base.RunOnUiThread(() =>
                {
                    // Each successful load builds a new adapter instead of updating the existing
                    // one.
                    zxadapter = new SHTHXJZXZXDetailListViewAdapter(this, response.zxlist);
                    layout_shouhuo_xjzx_zxdetail_list.Adapter = zxadapter;

                    layout_shouhuo_xjzx_diff_qtyplantotal.Text = response.planqtytotalcount;
                    layout_shouhuo_xjzx_diff_qtyintotal.Text = response.finishtotalcount;
                    layout_shouhuo_xjzx_diff_qtydifftotal.Text = response.difftotalcount;
                });
                // A failed response leaves the current list and totals in place and only shows a
                // dialog.
                refreshSuccess = true;
            }
            else
            {
                base.RunOnUiThread(() => MessageBox.ShowDialogMessage(this, "获取下架差异失败."));
                refreshSuccess = false;
            }
        }

        SHTHXJZXZXDetailListViewAdapter zxadapter;
        ListView layout_shouhuo_xjzx_zxdetail_list;
        RefreshLayout layout_shouhuo_xjzx_diff_Refresh;
        MyEditTextView layout_shouhuo_xjzx_diff_billId;
        TextView layout_shouhuo_xjzx_diff_qtyplantotal;
        TextView layout_shouhuo_xjzx_diff_qtyintotal;
        TextView layout_shouhuo_xjzx_diff_qtydifftotal;

        /// <summary>
        /// Required by IOnPullListener; this screen has no paging.
        /// </summary>
        public void OnLoadMore()
        {

        }
        public void OnRefresh()
        {
            new Java.Lang.Thread(() =>
            {
                GetData(type);
                // Sent only after GetData returns, so StopRefresh sees the flag from this load;
                // the value 1 is never checked.
                handler.SendEmptyMessage(1);
            }).Start();
        }
    }
}
