/*
 * Shows the stocktake difference list for one bill and reloads it on pull-to-refresh. OnCreate
 * reads the bill id and title from the intent. InitView shows the id read-only and loads the data
 * at once. GetData runs the KNLHWebClient request on a background task, then binds the result on
 * the UI thread through a new adapter. refreshSuccess is set from the result, handed to
 * StopRefresh, and reset to false after every load. Load-more does nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;

using Android.OS;
using Android.Widget;

using WMS.APP.Core;

using WMS.App.ApiClient;
using WMS.App.ApiClient.KuNei;
using WMS.App.ApiClient.KuNei.KNLH;
namespace WMS.APP.And
{
    /// <summary>
    /// 差异显示
    /// </summary>
    [Activity(Label = "仓库盘点-差异显示", Theme = "@style/Transparent")]
    public class KNLHDiffActivity : BaseActivity,IOnPullListener
    {
        #region 成员定义

        private string dirName = string.Empty;

        /// <summary>
        /// Read from the "BillId" extra, not "locBillId" as the stocktake screens use.
        /// </summary>
        private string BillId = string.Empty;

        private RefreshLayout rl_knlh_diff_Refresh;

        private ListView lv_knlh_diff_list;

        private KNLHDiffListViewAdapter adapter;

        private MyEditTextView myet_knlh_diff_billId;

        /// <summary>
        /// Result of the last load. It is passed to StopRefresh and reset to false afterwards, so a
        /// stale true never carries into the next refresh.
        /// </summary>
        private bool refreshSuccess;

        /// <summary>
        /// Replaced on each successful load; a null bill list becomes an empty list before binding.
        /// </summary>
        private List<KNLHShowDiffInfo> list;
        #endregion

        public override int GetLayoutResId()
        {
            return Resource.Layout.KNLHDiff;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            this.BillId = intent.GetStringExtra("BillId");
            this.dirName = intent.GetStringExtra("DirName");

            this.InitView();
        }

        private void InitView()
        {
            this.SetTitle(this, dirName);
            this.rl_knlh_diff_Refresh = FindViewById<RefreshLayout>(Resource.Id.rl_knlh_diff_Refresh);
            this.rl_knlh_diff_Refresh.SetOnPullListener(this);
            this.lv_knlh_diff_list = FindViewById<ListView>(Resource.Id.lv_knlh_diff_list);

            this.myet_knlh_diff_billId = FindViewById<MyEditTextView>(Resource.Id.myet_knlh_diff_billId);
            this.myet_knlh_diff_billId.Content_text = BillId;
            this.myet_knlh_diff_billId.ReadOnly = true;
            // The first load runs as soon as the view is set up, without a pull gesture.
            GetData();
        }

        /// <summary>
        /// 查询差异单据信息
        /// </summary>
        private void GetData()
        {
            // The progress dialog is created on the first load and reused by later refreshes.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            KNLHWebClient request = new KNLHWebClient();
            KNLHShowDiffInfoRequest requestEntity = new KNLHShowDiffInfoRequest()
            {
                billId = this.BillId,
            };
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // The network call runs off the UI thread. The continuation runs whether the task
                // succeeds or faults. If it faulted, reading task.Result throws, and the inner
                // catch handles that.
                Task.Factory.StartNew<KNLHShowDiffInfoResponse>(() =>
                {
                    KNLHShowDiffInfoResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    // Results are applied on the UI thread because they update views.
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            KNLHShowDiffInfoResponse response = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                                return;
                            }
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))//更新数据成功
                            {
                                this.list = response.billlist;
                                if (this.list == null)
                                {
                                    this.list = new List<KNLHShowDiffInfo>();
                                }
                                // A new adapter is built on every successful load instead of
                                // updating the old one.
                                this.adapter = new KNLHDiffListViewAdapter(this, this.list);
                                this.lv_knlh_diff_list.Adapter = this.adapter;
                                this.refreshSuccess = true;
                            }
                            else
                            {
                                // A non-success flag shows a fixed message; the server's message
                                // is not displayed.
                                MessageBox.ShowDialogMessage(this, "获取扫描明细失败.");
                                this.refreshSuccess = false;
                            }
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // The finally block stops the refresh indicator and closes the dialog
                            // for every outcome handled in the callback.
                            this.rl_knlh_diff_Refresh.StopRefresh(this.refreshSuccess);
                            this.refreshSuccess = false;
                            this.dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (System.Exception ex)
            {
                // This outer catch covers only failures while showing the dialog or starting the
                // task. Errors raised inside the task reach the continuation instead.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                this.rl_knlh_diff_Refresh.StopRefresh(this.refreshSuccess);
                this.refreshSuccess = false;
                dialog.CloseDialog();
            }
        }


        public void OnRefresh()
        {
            // A pull repeats the full load for the same bill.
            GetData();
        }

        /// <summary>
        /// Left empty, because the whole list arrives in one response.
        /// </summary>
        public void OnLoadMore()
        {
            
        }
    }
}
