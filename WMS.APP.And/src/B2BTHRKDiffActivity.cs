/*
 * Shows the goods-difference lines for one return bill, which is passed in by the calling screen.
 * It fetches those lines on a background task and binds them to the list. It also shows the sum of
 * their quantities. Every pull-to-refresh runs the same fetch again. The shared refreshSuccess
 * flag carries the result of each fetch to the refresh control, which is then told whether the
 * fetch succeeded.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WMS.APP.Core;
using WMS.APP.IBLL;
using WMS.App.ApiClient.ShouHuo.B2BTHRK;

namespace WMS.APP.And
{
    [Activity(Label = "B2B退货验货工作台",Theme = "@style/Transparent")]
    public class B2BTHRKDiffActivity : BaseActivity, IOnPullListener
    {
        /// <summary>
        /// Set only by the UI-thread callback of GetData and read in its finally block. It is then
        /// reset to false, so each fetch starts out as a failure until a success response arrives.
        /// </summary>
        private bool refreshSuccess;

        private string billId = string.Empty;
        private string dirname = string.Empty;
        B2BTHRKDiffListViewAdapter adapter;
        ListView layout_b2bthrk_diff_list;
        RefreshLayout layout_b2bthrk_diff_Refresh;
        // 收货单号码
        MyEditTextView layout_b2bthrk_diff_billId;
        // 累计
        TextView tv_b2bthrk_diff_qtyScan;
        /// <summary>
        /// Replaced wholly on each successful fetch. Nothing is appended, so a refresh never
        /// duplicates rows.
        /// </summary>
        List<B2BTHRKDataEntity.B2BTHRKShowDiffInfo> list;
		#region 初始化操作
		/// <summary>
		/// 设置页面View
		/// </summary>
		public override int GetLayoutResId()
		{
			return Resource.Layout.layout_b2bthrk_differ;  /*B2B退货验货工作台*/
		}
		/// <summary>
		/// 设置View填充内容
		/// </summary>
		/// <param name="savedInstanceState"></param>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
            Intent intent = this.Intent;
            // The caller must supply BillId; it is sent as the bill key of every request and shown
            // read-only in the header.
            this.billId = intent.GetStringExtra("BillId");
            this.dirname = intent.GetStringExtra("DirName");
            InitView();

        }
		/// <summary>
		/// 控件初始化
		/// </summary>
		private void InitView()
		{
			SetTitle(this, dirname);
            layout_b2bthrk_diff_list = FindViewById<ListView>(Resource.Id.layout_b2bthrk_diff_list);
            layout_b2bthrk_diff_billId = FindViewById<MyEditTextView>(Resource.Id.layout_b2bthrk_diff_billId);
            layout_b2bthrk_diff_billId.Content_text = billId;
            // The bill number comes only from the intent, so the field is locked against edits.
            this.layout_b2bthrk_diff_billId.ReadOnly = true;
            tv_b2bthrk_diff_qtyScan = FindViewById<TextView>(Resource.Id.tv_b2bthrk_diff_qtyScan);
            layout_b2bthrk_diff_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_b2bthrk_diff_Refresh);
            // Registers this activity so that OnRefresh and OnLoadMore receive the pull gestures.
            layout_b2bthrk_diff_Refresh.SetOnPullListener(this);

            // The first load runs as soon as the views exist, without waiting for a pull.
            GetData();

        }

        private void GetData()
        {
            B2BTHRKWebClient request;

            B2BTHRKDataEntity.B2BTHRKShowDiffListRequest requestEntity;
            // The progress dialog is created once and reused by every later refresh.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }

            request = new B2BTHRKWebClient();
            requestEntity = new B2BTHRKDataEntity.B2BTHRKShowDiffListRequest()
            {
                billid = billId,
                userid = HomeContext.CurrentUser.UserID
            };

            // Serialized after billid and userid are assigned, so the body carries both values.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // The network call runs off the UI thread. The continuation then switches back
                // through RunOnUiThread before it touches any view.
                Task.Factory.StartNew(() =>
                {
                    var result = request.Execute(requestEntity);
                    return result;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // If the background call threw, reading Result rethrows the error
                            // here, and the catch below reports it.
                            var response = task.Result;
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

                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                list = response.difflist;
                                // A success response with no difflist is shown as an empty list
                                // and a total of zero.
                                if (list == null)
                                {
                                    list = new List<B2BTHRKDataEntity.B2BTHRKShowDiffInfo>();
                                }
                                adapter = new B2BTHRKDiffListViewAdapter(this, list);
                                layout_b2bthrk_diff_list.Adapter = adapter;
                                // Adds up qtyin over all rows. For example, rows with 3 and 5 show
                                // 8.
                                tv_b2bthrk_diff_qtyScan.Text = (list.Sum(bu => bu.qtyin)).ConvertString();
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
                            // Runs on every path through the callback, so the refresh spinner and
                            // the dialog always close.
                            layout_b2bthrk_diff_Refresh.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception)
            {
                // Reached only when setting up or starting the task throws. Failures inside the
                // task are handled in the continuation.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                layout_b2bthrk_diff_Refresh.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }

        public void OnRefresh()
        {
            GetData();
        }

        /// <summary>
        /// The list is loaded whole with no paging, so pulling up for more does nothing.
        /// </summary>
        public void OnLoadMore()
        {
            return;
        }
    }
    #endregion
}
