/*
 * Fetches and shows a per-SKU difference list for one bill, with plan, finished, difference and
 * case totals. OnCreate reads the bill id and title from the intent, InitView wires the views and
 * starts GetData, and a pull refresh calls GetData again. GetData runs the web call on a
 * background task, then on the UI thread replaces the list, binds a new adapter and fills the
 * totals. oldList keeps the full result while list backs the adapter. The SKU text watcher and the
 * clear button rebuild list from oldList in place and notify the adapter, so filtering sends no
 * request.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WMS.App.ApiClient.KuNei.ZDSJ;
using WMS.APP.Adapter;
using WMS.APP.Core;
using WMS.APP.IBLL.Interface;
using WMS.APP.IBLL.Model;
using WMS.APP.Service;

namespace WMS.APP.And
{
    //指导上架明细list
    [Activity(Label = "指导上架", Theme = "@style/Transparent")]
    public class ZDSJDiffActivity : BaseActivity, IOnPullListener
    {
        /// <summary>
        /// Rebuilt on every successful load and bound to list, so the filters must change list in
        /// place and then call NotifyDataSetChanged rather than replace it.
        /// </summary>
        private ZDSJDiffListViewAdapter adapter;
        /// <summary>
        /// Full copy of the last successful result and the source the filters copy from; it stays
        /// null, like list, until the first successful load.
        /// </summary>
        private List<ZDSJDiffInfoList> oldList;
        private List<ZDSJDiffInfoList> list;
        private ListView layout_kunei_zdsj_diff_list;
        private RefreshLayout layout_kunei_zdsj_diff_Refresh;
        private MyEditTextView layout_kunei_zdsj_diff_sku;
        private TextView layout_kunei_zdsj_diff_qtyplantotal;
        private TextView layout_kunei_zdsj_diff_qtyintotal;
        private TextView layout_kunei_zdsj_diff_qtydifftotal;
        private TextView layout_kunei_zdsj_qtyCase;

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_kunei_zdsj_diff;
        }

        /// <summary>
        /// billId is sent with each request and dirname becomes the screen title; both come from
        /// the intent extras read in OnCreate.
        /// </summary>
        private string billId = string.Empty;
        private string dirname = string.Empty;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Intent requestData = Intent;
            this.billId = requestData.GetStringExtra("BillId");
            this.dirname = requestData.GetStringExtra("DirName");
            InitView();
        }

        //初始化各种组件
        private void InitView()
        {
            SetTitle(this, dirname);
            layout_kunei_zdsj_diff_list = FindViewById<ListView>(Resource.Id.layout_kunei_zdsj_diff_list);
            layout_kunei_zdsj_diff_sku = FindViewById<MyEditTextView>(Resource.Id.layout_kunei_zdsj_diff_sku);
            TextView sku = (TextView)this.layout_kunei_zdsj_diff_sku.Et_myedittext;
            // Each text change refills list with the oldList items whose sku contains the typed
            // text (case-sensitive). For example, "12" keeps "A123" and drops "B45", and empty
            // text keeps every item. Nothing happens before the first successful load because list
            // is still null.
            sku.AfterTextChanged += (v, el) =>
            {
                if (this.list != null)
                {
                    this.list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].sku.Contains("" + el.Editable))
                        {
                            this.list.Add(oldList[i]);
                        }
                    }
                    this.adapter.NotifyDataSetChanged();
                }
            };
            // Empties the SKU field, hides the clear icon and copies every oldList item back into
            // list so the adapter shows the unfiltered result.
            this.layout_kunei_zdsj_diff_sku.Iv_clearContent.Click += (v, el) =>
            {
                ((TextView)this.layout_kunei_zdsj_diff_sku.Et_myedittext).Text = string.Empty;
                this.layout_kunei_zdsj_diff_sku.Iv_clearContent.Visibility = ViewStates.Invisible;
                //初始化
                if (this.list != null)
                {
                    this.list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        this.list.Add(oldList[i]);
                    }
                    this.adapter.NotifyDataSetChanged();
                }
            };
            layout_kunei_zdsj_diff_qtyplantotal = FindViewById<TextView>(Resource.Id.layout_kunei_zdsj_diff_qtyplantotal);
            layout_kunei_zdsj_diff_qtyintotal = FindViewById<TextView>(Resource.Id.layout_kunei_zdsj_diff_qtyintotal);
            layout_kunei_zdsj_diff_qtydifftotal = FindViewById<TextView>(Resource.Id.layout_kunei_zdsj_diff_qtydifftotal);
            layout_kunei_zdsj_diff_Refresh = FindViewById<RefreshLayout>(Resource.Id.layout_kunei_zdsj_diff_Refresh);
            layout_kunei_zdsj_qtyCase = FindViewById<TextView>(Resource.Id.layout_kunei_zdsj_qtyCase);
            layout_kunei_zdsj_diff_Refresh.SetOnPullListener(this);
            GetData();
        }
        /// <summary>
        /// Result of the current load, handed to StopRefresh in the finally block and then reset,
        /// so each load starts out counted as a failure.
        /// </summary>
        bool refreshSuccess = false;
        //绑定页面数据
        private void GetData()
        {
            ZDSJWebClient request = new ZDSJWebClient();
            ZDSJShowDiffInfoRequest requestEntity = new ZDSJShowDiffInfoRequest
            {
                billid = this.billId,
                userid = HomeContext.CurrentUser.UserID
            };
            // Serialized only after billid and userid are set, so the body carries both values.
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
            // One dialog is created lazily and reused for every later load and refresh.
            if (this.dialog == null)
            {
                this.dialog = new MyDialog(this);
            }
            try
            {
                this.dialog.ShowDialog();
                // The request runs off the UI thread; the continuation switches back with
                // RunOnUiThread because it touches views.
                Task.Factory.StartNew(() =>
                {
                    var response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith((task) =>
                {
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            // If Execute threw, reading Result rethrows the error wrapped in an
                            // AggregateException, and the catch below reports "操作失败!".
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
                            // The success flag is compared case-insensitively against the client's
                            // success constant.
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                this.list = response.difflist;
                                // A null difflist becomes an empty list so the adapter and the
                                // filters always have a list to work on.
                                if (this.list == null)
                                {
                                    this.list = new List<ZDSJDiffInfoList>();
                                }
                                // A separate list holding the same items, so clearing list while
                                // filtering does not empty the filter source.
                                this.oldList = new List<ZDSJDiffInfoList>();
                                this.oldList.AddRange(this.list);
                                this.adapter = new ZDSJDiffListViewAdapter(this, this.list);
                                this.layout_kunei_zdsj_diff_list.Adapter = this.adapter;
                                this.layout_kunei_zdsj_diff_qtyplantotal.Text = response.planqtytotalcount;
                                this.layout_kunei_zdsj_diff_qtyintotal.Text = response.finishtotalcount;
                                this.layout_kunei_zdsj_diff_qtydifftotal.Text = response.difftotalcount;
                                this.layout_kunei_zdsj_qtyCase.Text = response.qtyCase;
                                refreshSuccess = true;
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取上架差异失败.");
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");

                        }
                        finally
                        {
                            // Runs on every outcome, including the early returns, so the refresh
                            // indicator always stops and the dialog always closes; StopRefresh
                            // gets true only when data was bound.
                            layout_kunei_zdsj_diff_Refresh.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            this.dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                // Reached only when showing the dialog or starting the task fails, not for errors
                // inside the continuation.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                layout_kunei_zdsj_diff_Refresh.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                this.dialog.CloseDialog();
            }
        }

        //下拉刷新
        public void OnRefresh()
        {
            // Reloads the whole list; any text left in the SKU field is not reapplied until it
            // changes again.
            GetData();
        }

        /// <summary>
        /// No paging, so load-more does nothing.
        /// </summary>
        public void OnLoadMore()
        {

        }
    }
}
