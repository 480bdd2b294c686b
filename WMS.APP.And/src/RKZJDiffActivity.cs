/*
 * An Android screen that lists the differences found for one inbound quality-inspection bill.
 * OnCreate reads the bill id, original bill id and title from the launching intent, then InitView
 * binds the controls, shows the bill id read-only, registers the activity as the pull listener and
 * loads data. GetData sends the user id and both bill ids on a background task, then on the UI
 * thread rebinds the list when the response flag matches success. A pull-down calls GetData again,
 * and refreshSuccess carries the outcome of each load to the StopRefresh call that ends the
 * refresh animation.
 */
using Android.App;
using Android.Content;
using Android.OS;
using System;
using Android.Graphics;
using Android.Media;
using Android.Provider;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using WMS.APP.Core;
using static WMS.App.ApiClient.ShouHuo.RKZJ.RKZJDataEntity;
using WMS.App.ApiClient.ShouHuo.RKZJ;
using WMS.App.ApiClient.ShouHuo.CLRK.CLRKDataEntity;
using WMS.App.ApiClient.ShouHuo.CLRK;
using WMS.APP.And.RKZJ;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace WMS.APP.And
{
    [Activity(Label = "入库质检",Theme ="@style/Transparent")]
    public class RKZJDiffActivity : BaseActivity, RefreshLayout.IOnPullListener
    {
        ListView lv_shouhuo_rkzj_diff;
        RefreshLayout rl_rkzj_diff_list;
        MyEditTextView myet_shouhuo_rkzj_diff_billId;
        /// <summary>
        /// GetStringExtra returns null when the intent lacks the extra, so these empty defaults are
        /// replaced by null in that case.
        /// </summary>
        string billId = string.Empty;
        string origbillid = string.Empty;
        string dirname = string.Empty;
        MyDialog dialog;
        Handler handler;
        /// <summary>
        /// Set true only after a successful response, read by StopRefresh, then reset to false so
        /// every load starts out counted as failed.
        /// </summary>
        bool refreshSuccess = false;
        RKZJDiffListViewAdapter adapter;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Intent intent = this.Intent;
            this.billId = intent.GetStringExtra("BillId");
            this.dirname = intent.GetStringExtra("DirName");
            this.origbillid = intent.GetStringExtra("OrigBillId");
            this.InitView();
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitView()
        {
            SetTitle(this, dirname);
            dialog = new MyDialog(this);
            // Message code 1 ends the pull-to-refresh animation with the current refreshSuccess;
            // any other code is ignored.
            handler = new Handler(msg =>
            {
                switch (msg.What)
                {
                    case 1:
                        rl_rkzj_diff_list.StopRefresh(refreshSuccess);
                        break;
                    default:
                        break;
                }
            });
            lv_shouhuo_rkzj_diff = FindViewById<ListView>(Resource.Id.lv_shouhuo_rkzj_diff);
            myet_shouhuo_rkzj_diff_billId = FindViewById<MyEditTextView>(Resource.Id.myet_shouhuo_rkzj_diff_billId);
            myet_shouhuo_rkzj_diff_billId.Content_text = this.billId;
            myet_shouhuo_rkzj_diff_billId.ReadOnly = true;
            rl_rkzj_diff_list = FindViewById<RefreshLayout>(Resource.Id.rl_rkzj_diff_list);
            rl_rkzj_diff_list.SetOnPullListener(this);
            GetData();
        }

        private void GetData()
        {
            // The dialog is normally created in InitView; this guards against a call that arrives
            // before it exists.
            if (this.dialog == null)
            {
                this.dialog = new MyDialog(this);
            }
            dialog.ShowDialog();
            RKZJWebClient request = new RKZJWebClient();
            RKZJDoShowDiffRequest requestEntity = new RKZJDoShowDiffRequest()
            {
                userid = HomeContext.CurrentUser.UserID,
                billId = this.billId,
                origbillid = this.origbillid
            };
            // InnerBody is assigned after serialization, so the JSON is taken from the entity
            // before its own InnerBody is set.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                // ContinueWith runs whether Execute succeeds or throws; an exception from Execute
                // is rethrown when task.Result is read and lands in the inner catch.
                Task.Factory.StartNew(() =>
                {
                    return request.Execute(requestEntity);
                }).ContinueWith(task =>
                {
                    // The adapter, toasts and dialog touch views, so the result is handled on the
                    // UI thread.
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            RKZJDoShowDiffResponse response = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                                return;
                            }
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                                return;
                            }

                            // The flag is compared case-insensitively with the client's success
                            // constant; any other value counts as a failed load.
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                List<RKZJShowDiffInfo> difflist = response.difflist;
                                // A null list becomes empty so the new adapter clears the old rows
                                // instead of leaving them on screen.
                                if (difflist == null)
                                {
                                    difflist = new List<RKZJShowDiffInfo>();
                                }
                                this.adapter = new RKZJDiffListViewAdapter(this, difflist);
                                lv_shouhuo_rkzj_diff.Adapter = adapter;
                                MessageBox.ShowToastMessage(this, response.message, ToastLength.Short);
                                refreshSuccess = true;
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取差异信息失败.");
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs on success, failure and exception alike, so the refresh
                            // animation and progress dialog are always ended.
                            rl_rkzj_diff_list.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            this.dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception)
            {
                // Only covers failures while scheduling the task; errors during the request itself
                // are handled in the continuation.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_rkzj_diff_list.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                this.dialog.CloseDialog();
            }
        }

        /// <summary>
        /// A pull-down reloads the whole list from the server.
        /// </summary>
        public void OnRefresh()
        {
            GetData();
        }

        public void OnLoadMore()
        {

        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_rkzj_diff;
        }


    }
}
