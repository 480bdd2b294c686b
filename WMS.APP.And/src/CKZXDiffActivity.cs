/*
 * Shows the outbound packing difference list and its planned, finished and difference totals for
 * one bill. OnCreate reads the bill ID and menu name from the intent, binds the views and loads
 * data once. Pull-to-refresh runs GetData on a background Java thread and then messages the
 * handler, which stops the refresh animation. The shared refreshSuccess flag carries the outcome
 * from the worker thread to the handler.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using WMS.APP.Core;
using Newtonsoft.Json;
using WMS.App.ApiClient;
using WMS.App.ApiClient.ChuKu;

namespace WMS.APP.And
{
    /// <summary>
    /// 出库装箱差异明细Activity
    /// </summary>
    [Android.App.Activity(Theme = "@style/Transparent")]
    public class CKZXDiffActivity : BaseActivity, IOnPullListener
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        private string billId = string.Empty;

        /// <summary>
        /// 菜单名称
        /// </summary>
        private string dirname = string.Empty;

        /// <summary>
        /// 明细类型
        /// </summary>
        private string type = "diff";

        /// <summary>
        /// 消息处理
        /// </summary>
        private Handler handler;

        /// <summary>
        /// 是否刷新
        /// </summary>
        private bool refreshSuccess;

        /// <summary>
        /// 适配器
        /// </summary>
        private CKZXDiffListViewAdapter diffadapter;

        /// <summary>
        /// ListView
        /// </summary>
        private ListView layout_chuku_ckzx_diff_list;

        /// <summary>
        /// 刷新控件
        /// </summary>
        private RefreshLayout layout_chuku_ckzx_diff_Refresh;

        /// <summary>
        /// 出库单
        /// </summary>
        private MyEditTextView layout_chuku_ckzx_diff_billId;

        /// <summary>
        /// 计划出库总量
        /// </summary>
        private TextView layout_chuku_ckzx_diff_qtyplantotal;

        /// <summary>
        /// 实际出库总量
        /// </summary>
        private TextView layout_chuku_ckzx_diff_qtyintotal;

        /// <summary>
        /// 差异总量
        /// </summary>
        private TextView layout_chuku_ckzx_diff_qtydifftotal;

        /// <summary>
        /// 获取布局ID
        /// </summary>
        /// <returns></returns>
        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_chuku_ckzx_diff;
        }
        
        /// <summary>
        /// 创建页面
        /// </summary>
        /// <param name="savedInstanceState"></param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = this.Intent;
            // GetStringExtra returns null when the extra was not passed. In that case the null
            // bill ID is shown in the field and sent in the request.
            this.billId = intent.GetStringExtra("BillId");
            this.dirname = intent.GetStringExtra("DirName");
            InitView();
        }

        /// <summary>
        /// 初始化页面
        /// </summary>
        private void InitView()
        {
            this.SetTitle(this, dirname);

            // The handler is built in InitView, which runs from OnCreate on the UI thread, so this
            // callback also runs there. The message contents are ignored; any message stops the
            // refresh using the last refreshSuccess value.
            handler = new Handler(msg =>
            {
                layout_chuku_ckzx_diff_Refresh.StopRefresh(refreshSuccess);
            });

            layout_chuku_ckzx_diff_list = FindViewById<ListView>(Resource.Id.layout_chuku_ckzx_diff_list);
            layout_chuku_ckzx_diff_billId = FindViewById<MyEditTextView>(Resource.Id.layout_chuku_ckzx_diff_billId);
            layout_chuku_ckzx_diff_billId.Content_text = billId;
            layout_chuku_ckzx_diff_billId.Title_text = "出库单号";
            // Disabled so the bill number shown from the intent cannot be edited.
            layout_chuku_ckzx_diff_billId.Enabled = false;
            layout_chuku_ckzx_diff_qtyplantotal = FindViewById<TextView>(Resource.Id.layout_chuku_ckzx_diff_qtyplantotal);
            layout_chuku_ckzx_diff_qtyintotal = FindViewById<TextView>(Resource.Id.layout_chuku_ckzx_diff_qtyintotal);
            layout_chuku_ckzx_diff_qtydifftotal = FindViewById<TextView>(Resource.Id.layout_chuku_ckzx_diff_qtydifftotal);
            layout_chuku_ckzx_diff_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_chuku_ckzx_diff_Refresh);
            // Registers this activity, so pulling the layout calls OnRefresh and OnLoadMore.
            layout_chuku_ckzx_diff_Refresh.SetOnPullListener(this);

            // The first load runs on the calling UI thread and sends no handler message, so
            // StopRefresh is not called for it.
            GetData(type);
        }

        /// <summary>
        /// 获取搜索数据GetData
        /// </summary>
        /// <param name="detailType"></param>
        private void GetData(string detailType)
        {
            CKZXWebClient client = new CKZXWebClient();
            CKZXShowDiffListRequest request = new CKZXShowDiffListRequest()
            {
                billId = this.billId,
                userId = HomeContext.CurrentUser.UserID,
                type = detailType
            };
            // The request is serialized into its own InnerBody after the initializer sets bill,
            // user and type.
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = client.Execute(request);

            // The response flag is matched to the client's success constant, ignoring case.
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
            {
                // GetData may run on a worker thread, so view changes are posted to the UI thread.
                // A new adapter replaces the old one on each successful load.
                RunOnUiThread(new Action(() =>
                {
                    diffadapter = new CKZXDiffListViewAdapter(this, response.difflist);
                    layout_chuku_ckzx_diff_list.Adapter = diffadapter;

                    layout_chuku_ckzx_diff_qtyplantotal.Text = response.planqtytotalcount;
                    layout_chuku_ckzx_diff_qtyintotal.Text = response.finishtotalcount;
                    layout_chuku_ckzx_diff_qtydifftotal.Text = response.difftotalcount;
                }));

                refreshSuccess = true;
            }
            else
            {
                // On failure the list and totals keep their previous contents and only a dialog is
                // shown.
                RunOnUiThread(new Action(() => MessageBox.ShowDialogMessage(this, "获取出库差异明细失败.")));
                refreshSuccess = false;

            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void OnRefresh()
        {
            // The background thread keeps the blocking Execute call off the UI thread. GetData
            // finishes before SendEmptyMessage, so the handler reads the flag value set by this
            // load.
            new Java.Lang.Thread(new Action(() =>
            {
                GetData(type);
                handler.SendEmptyMessage(1);
            })).Start();
        }

        /// <summary>
        /// Loading more is not supported, so pulling up does nothing.
        /// </summary>
        public void OnLoadMore()
        {
        }

        


    }
}
