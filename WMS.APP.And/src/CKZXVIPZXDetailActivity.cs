/*
 * Shows the packing difference rows and totals for one outbound bill. The bill number and title
 * come from the launching Intent, and InitView binds the header views and requests type "zx" data
 * through GetData. The first load runs synchronously inside OnCreate. A pull on the refresh layout
 * reruns GetData on a Java thread and then messages the Handler, which stops the refresh animation
 * using the refreshSuccess flag that GetData left behind.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using Newtonsoft.Json;
using System;
using WMS.App.ApiClient.ChuKu;
using Android.Content;

namespace WMS.APP.And
{
    [Activity(Theme = "@style/Transparent")]
    public class CKZXVIPZXDetailActivity : BaseActivity, IOnPullListener
    {
        /// <summary>
        /// Created in InitView on the UI thread, so its callback runs there. Any message it
        /// receives ends the pull-to-refresh animation.
        /// </summary>
        private Handler handler;
        /// <summary>
        /// GetData writes this after every request and the handler callback reads it, so the
        /// spinner reports the result of the latest fetch.
        /// </summary>
        private bool refreshSuccess;
        private string billId = string.Empty;
        private string dirname = string.Empty;
        private string type = "zx";//类型为装箱
        private CKZXVIPZXDetailListViewAdapter zxadapter;

        /// <summary>
        /// 装箱差异单据列表
        /// </summary>
        private ListView layout_chuku_ckzx_zxdetail_list;
        /// <summary>
        /// 下拉刷新
        /// </summary>
        private RefreshLayout layout_chuku_ckzx_diff_Refresh;
        /// <summary>
        /// 出库单号
        /// </summary>
        private MyEditTextView layout_chuku_ckzxvip_zxdetail_billId;
        /// <summary>
        /// 计划量
        /// </summary>
        private TextView layout_chuku_ckzxvip_zxdetail_qtyplantotal;
        /// <summary>
        /// 实际量
        /// </summary>
        private TextView layout_chuku_ckzxvip_zxdetail_qtyintotal;
        /// <summary>
        /// 差异量
        /// </summary>
        private TextView layout_chuku_ckzxvip_zxdetail_qtydifftotal;

        public override int GetLayoutResId()
        {
            return Resource.Layout.chuku_ckzxvip_zxdetaildiff_layout;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var bundle = this.Intent;

            // Both extras are read once per creation. A missing extra leaves the field null rather
            // than the initial empty string.
            billId = bundle.GetStringExtra("BillId");
            dirname = bundle.GetStringExtra("DirName");

            InitView();
        }

        private void InitView()
        {
            this.SetTitle(this, dirname);
            this.handler = new Handler(delegate (Message msg)
            {
                layout_chuku_ckzx_diff_Refresh.StopRefresh(refreshSuccess);
            });
            layout_chuku_ckzx_zxdetail_list = FindViewById<ListView>(Resource.Id.layout_chuku_ckzx_zxdetail_list);
            layout_chuku_ckzxvip_zxdetail_billId = FindViewById<MyEditTextView>(Resource.Id.layout_chuku_ckzxvip_zxdetail_billId);
            // The bill number is display-only: it is filled from the Intent and the field is
            // disabled.
            layout_chuku_ckzxvip_zxdetail_billId.Content_text = billId;
            layout_chuku_ckzxvip_zxdetail_billId.Title_text = "出库单号";
            layout_chuku_ckzxvip_zxdetail_billId.Enabled = false;

            layout_chuku_ckzxvip_zxdetail_qtyplantotal = FindViewById<TextView>(Resource.Id.layout_chuku_ckzxvip_zxdetail_qtyplantotal);
            layout_chuku_ckzxvip_zxdetail_qtyintotal = FindViewById<TextView>(Resource.Id.layout_chuku_ckzxvip_zxdetail_qtyintotal);
            layout_chuku_ckzxvip_zxdetail_qtydifftotal = FindViewById<TextView>(Resource.Id.layout_chuku_ckzxvip_zxdetail_qtydifftotal);

            layout_chuku_ckzx_diff_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_chuku_ckzx_diff_Refresh);
            layout_chuku_ckzx_diff_Refresh.SetOnPullListener(this);

            // This first fetch is not moved off the UI thread, so OnCreate waits for the service
            // reply.
            GetData(this.type);
        }

        private void GetData(string detailType)
        {
            var request = new CKZXVIPWebClient();
            var requestEntity = new CKZXVIPShowDiffListRequest()
            {
                billId = this.billId,
                userId = HomeContext.CurrentUser.UserID,
                type = detailType,
            };
            // The entity is serialized from its own fields, and the JSON is stored on the same
            // object before Execute is called.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            var response = request.Execute(requestEntity);
            // The flag comparison ignores case. Any other value, including null, takes the failure
            // branch.
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // GetData may run on the refresh thread, so every view change is marshalled to the
                // UI thread. Each successful load builds a new adapter that replaces the previous
                // one.
                this.RunOnUiThread(() =>
                {
                    this.zxadapter = new CKZXVIPZXDetailListViewAdapter(this, response.zxlist);
                    layout_chuku_ckzx_zxdetail_list.Adapter = zxadapter;

                    layout_chuku_ckzxvip_zxdetail_qtyplantotal.Text = response.planqtytotalcount.ToString();
                    layout_chuku_ckzxvip_zxdetail_qtyintotal.Text = response.finishtotalcount.ToString();
                    layout_chuku_ckzxvip_zxdetail_qtydifftotal.Text = response.difftotalcount.ToString();
                });

                // This is set before OnRefresh sends its message, so the handler sees the outcome
                // of this call.
                this.refreshSuccess = true;
            }
            else
            {
                this.RunOnUiThread(() => MessageBox.ShowDialogMessage(this, "获取出库装箱差异失败."));
                this.refreshSuccess = false;
            }
        }

        public void OnRefresh()
        {
            // The service call runs on a separate Java thread. The empty message is sent only
            // after GetData returns, so it is queued behind GetData's UI updates on the main
            // looper.
            new Java.Lang.Thread(new Action(() =>
            {
                GetData(this.type);
                this.handler.SendEmptyMessage(1);
            })).Start();
        }

        public void OnLoadMore()
        {
        }
    }
}
