/*
 * Shows the put-away difference list for the two bill ids passed in the starting intent. GetData
 * sends the request on a background task and switches back to the UI thread to bind the list or
 * show the server's message. It runs once on create and again on every pull-to-refresh. The
 * refreshSuccess field carries the outcome of the response handling into the finally block, which
 * stops the refresh indicator with that outcome and closes the busy dialog.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using WMS.APP.Core;
using WMS.APP.Core.Utils;
using WMS.App.ApiClient.ShouHuo.ZXZTSJ;

namespace WMS.APP.And
{
    /// <summary>
    /// 整托上架散托扫描差异
    /// </summary>
    [Activity(Label = "整托上架散托差异", Theme = "@style/Transparent")]
    public class ZXZTSJSanScanDiffActivity : BaseActivity, IOnPullListener
    {
        private string SugBillId;
        private string LocBillId;
        /// <summary>
        /// Set to true only when the server reports success, read by StopRefresh, then reset to
        /// false after each request.
        /// </summary>
        private bool refreshSuccess;

        private ListView lv_zxztsj_sanscan_diff;
        private RefreshLayout rl_zxztsj_sanscan_diff;

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_zxztsj_sanscan_diff;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            SugBillId = intent.GetStringExtra("SugBillId");
            LocBillId = intent.GetStringExtra("LocBillId");

            SetTitle(this, "整托上架-散托差异");
            lv_zxztsj_sanscan_diff = FindViewById<ListView>(Resource.Id.lv_zxztsj_sanscan_diff);
            rl_zxztsj_sanscan_diff = FindViewById<RefreshLayout>(Resource.Id.rl_zxztsj_sanscan_diff);
            rl_zxztsj_sanscan_diff.SetOnPullListener(this);
            GetData();
        }

        /// <summary>
        /// 读取差异数据
        /// </summary>
        private void GetData()
        {
            // The dialog is created once and reused by later refreshes.
            if (dialog == null)
                dialog = new MyDialog(this);

            var client = new ZXZTSJWebClient();
            var request = new ZXZTSJDiffListRequest
            {
                SugBillId = SugBillId,
                LocBillId = LocBillId,
                userId = HomeContext.CurrentUser.UserID
            };
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    return client.Execute(request);
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // If Execute threw, Result rethrows it wrapped in an
                            // AggregateException, which lands in the catch below; the finally
                            // still stops the refresh and closes the dialog.
                            var response = task.Result;
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // A null list becomes an empty one, so the adapter is still
                                // replaced and old rows are cleared.
                                lv_zxztsj_sanscan_diff.Adapter = new ZXZTSJSanScanDiffListViewAdapter(this, response.List ?? new List<ZXZTSJDiffInfo>(), ParamUtil.IsBatch);
                                refreshSuccess = true;
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, response.message);
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            rl_zxztsj_sanscan_diff.StopRefresh(refreshSuccess);
                            // Cleared so the next request starts out as a failure until the server
                            // reports success.
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                // Only exceptions raised while starting the request reach here; anything thrown
                // inside the task or the UI callback is handled above.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_zxztsj_sanscan_diff.StopRefresh(refreshSuccess);
                dialog.CloseDialog();
            }
        }

        public void OnRefresh()
        {
            GetData();
        }

        /// <summary>
        /// GetData takes no page argument, so load-more does nothing.
        /// </summary>
        public void OnLoadMore()
        {
        }
    }
}
