/*
 * Loads the difference list and the planned, actual and difference totals for the bill number
 * given in the intent, and shows them with a pull-to-refresh list. GetData calls the web client
 * directly on a worker thread and moves all view updates to the UI thread. OnRefresh runs GetData
 * on a new thread and then posts to the handler, so StopRefresh runs on the UI thread after
 * refreshSuccess has been set.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using WMS.APP.Core;
using Newtonsoft.Json;
using WMS.App.ApiClient.ChuKu;
using System;

namespace WMS.APP.And
{
    [Activity(Label = "单据收货", Theme = "@style/Transparent")]
    public class DJTHDiffActivity : BaseActivity, IOnPullListener
    {
        private Handler handler;
        private bool refreshSuccess;
        private string billId = string.Empty;
        private string dirname = string.Empty;
        /// <summary>
        /// 收货明细 差异列表
        /// </summary>
        private DJTHDiffListViewAdapter adapter;
        /// <summary>
        /// 差异详情列表
        /// </summary>
        private ListView layout_chuku_djth_diff_list;
        /// <summary>
        /// 下拉刷新
        /// </summary>
        private RefreshLayout layout_chuku_djth_diff_Refresh;
        /// <summary>
        /// 退货单号
        /// </summary>
        private MyEditTextView layout_chuku_djth_diff_billId;
        /// <summary>
        /// 预计量
        /// </summary>
        private TextView layout_chuku_djth_diff_qtyplantotal;
        /// <summary>
        /// 实际量
        /// </summary>
        private TextView layout_chuku_djth_diff_qtyintotal;
        /// <summary>
        /// 差异量
        /// </summary>
        private TextView layout_chuku_djth_diff_qtydifftotal;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var bundle = this.Intent;

            billId = bundle.GetStringExtra("BillId");
            dirname = bundle.GetStringExtra("DirName");

            InitView();
        }

        private void InitView()
        {
            this.SetTitle(this, dirname);
            // Every message stops the refresh spinner, whatever its What value, using the flag
            // GetData set.
            this.handler = new Handler(delegate (Message msg)
            {
                layout_chuku_djth_diff_Refresh.StopRefresh(refreshSuccess);
            });
            layout_chuku_djth_diff_list = FindViewById<ListView>(Resource.Id.layout_chuku_djth_diff_list);
            layout_chuku_djth_diff_billId = FindViewById<MyEditTextView>(Resource.Id.layout_chuku_djth_diff_billId);
            // Shows the passed bill number in a disabled field.
            layout_chuku_djth_diff_billId.Content_text = billId;
            layout_chuku_djth_diff_billId.Title_text = "出库单号";
            layout_chuku_djth_diff_billId.Enabled = false;

            layout_chuku_djth_diff_qtyplantotal = FindViewById<TextView>(Resource.Id.layout_chuku_djth_diff_qtyplantotal);
            layout_chuku_djth_diff_qtyintotal = FindViewById<TextView>(Resource.Id.layout_chuku_djth_diff_qtyintotal);
            layout_chuku_djth_diff_qtydifftotal = FindViewById<TextView>(Resource.Id.layout_chuku_djth_diff_qtydifftotal);

            layout_chuku_djth_diff_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_chuku_djth_diff_Refresh);
            layout_chuku_djth_diff_Refresh.SetOnPullListener(this);

            // The first load uses a plain thread without a handler message, because no pull
            // refresh is running at that point.
            new System.Threading.Thread(new System.Threading.ThreadStart(GetData)).Start();
        }

        /// <summary>
        /// Blocks on the web call, so it must only be called from a worker thread; views are
        /// touched only inside RunOnUiThread.
        /// </summary>
        private void GetData()
        {
            var request = new DJTHWebClient();
            var requestEntity = new DJTHShowDiffListRequest()
            {
                billid = this.billId,
                userid = HomeContext.CurrentUser.UserID,
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            var response = request.Execute(requestEntity);
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                this.RunOnUiThread(new Action(() =>
                {
                    this.adapter = new DJTHDiffListViewAdapter(this, response.difflist);
                    layout_chuku_djth_diff_list.Adapter = adapter;

                    layout_chuku_djth_diff_qtyplantotal.Text = response.qtyplantotal.ToString();
                    // The actual total shown here comes from qtyouttotal.
                    layout_chuku_djth_diff_qtyintotal.Text = response.qtyouttotal.ToString();
                    layout_chuku_djth_diff_qtydifftotal.Text = response.qtydifftotal.ToString();
                }));

                // Set on the worker thread before OnRefresh sends its message, so the handler
                // reads the updated value.
                this.refreshSuccess = true;
            }
            else
            {
                this.RunOnUiThread(new Action(() =>
                {
                    MessageBox.ShowDialogMessage(this, "获取出库单失败.");
                }));
                this.refreshSuccess = false;
            }
        }

        public void OnRefresh()
        {
            // GetData runs to completion on this thread before the message is sent, so the spinner
            // stops only after the request has finished.
            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                GetData();
                this.handler.SendEmptyMessage(1);
            })).Start();
        }

        public void OnLoadMore()
        {
        }
        public override int GetLayoutResId()
        {
            return Resource.Layout.chuku_djth_diff_layout;
        }
    }
}
