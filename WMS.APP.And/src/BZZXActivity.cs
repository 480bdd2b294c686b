/*
 * Lists the pending notice bills fetched for the current user's warehouse, lets the user filter
 * them by bill number, and opens a stock bill for the chosen one in BZZXItemActivity. GetData
 * fetches on a background task and fills list, oldList, the adapter and the totals on the UI
 * thread. oldList keeps the full fetched set; list is the filtered view the adapter shows.
 * DoSelect either opens a stock bill the server returns or shows a chooser whose buttons
 * OnClick(IDialogInterface, int) handles. An Ok result from the item screen clears the selection
 * and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using Newtonsoft.Json;
using WMS.App.ApiClient.ShouHuo.BZZX;

namespace WMS.APP.And
{
    [Activity(Theme = "@style/Transparent", Label = "标准装箱")]
    public class BZZXActivity : BaseActivity, View.IOnClickListener, IOnPullListener, IDialogInterfaceOnClickListener
    {
        private ListView lv_bzzx_list;
        private RefreshLayout rl_bzzx_refresh;
        private BZZXListViewAdapter adapter;
        /// <summary>
        /// Full set from the last successful fetch; every filter rebuilds list from this copy, so
        /// entries hidden by a filter are not lost.
        /// </summary>
        private List<BZZXNotPurBillIdListInfo> oldList;
        /// <summary>
        /// Same instance the adapter was built with, so the filters clear and refill it in place
        /// and then notify the adapter rather than assigning a new list.
        /// </summary>
        private List<BZZXNotPurBillIdListInfo> list;
        private MyEditTextView myEt_danhao;
        private ImageView iv_openPhoneScan;
        private TextView tv_bzzx_billCountTotal;
        private TextView tv_bzzx_skuCountTotal;
        /// <summary>
        /// True only after a successful fetch; GetData passes it to StopRefresh and then resets it
        /// to false.
        /// </summary>
        private bool refreshSuccess;
        string params1;
        string params2;
        string dirName;
        /// <summary>
        /// Bill passed to the last DoSelect call, read later by the chooser dialog's button
        /// handlers.
        /// </summary>
        string selectBillId;
        /// <summary>
        /// Stock bill picked in the chooser; preset to the first entry when the chooser opens,
        /// changed by item taps, and cleared after an Ok result from the item screen.
        /// </summary>
        string selectStockBillId;

        public override int GetLayoutResId()
        {
            return Resource.Layout.bzzx;
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = this.Intent;
            // Extras are read before InitView because InitView uses dirName as the screen title.
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            dirName = intent.GetStringExtra("DirName");
            InitView();
            // When opened from the task center, the given bill is selected at once instead of
            // waiting for a tap.
            if (FromTaskCenter)
            {
                DoSelectTask(origBillId);
            }
        }

        /// <summary>
        /// 初始化视图
        /// </summary>
        private void InitView() 
        {
            SetTitle(this, dirName);
            lv_bzzx_list = FindViewById<ListView>(Resource.Id.lv_bzzx_list);
            tv_bzzx_billCountTotal = FindViewById<TextView>(Resource.Id.tv_bzzx_billCountTotal);
            tv_bzzx_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_bzzx_skuCountTotal);
            rl_bzzx_refresh = FindViewById<RefreshLayout>(Resource.Id.rl_bzzx_refresh);
            rl_bzzx_refresh.SetOnPullListener(this);
            myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);
            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            iv_openPhoneScan.SetOnClickListener(this);
            // GetData is asynchronous, so list and oldList stay null until the response arrives;
            // the handlers below check list for null.
            GetData();
            lv_bzzx_list.ItemClick += lv_lv_bzzx_list_ItemClick;
            // With non-empty text, list is rebuilt from oldList, keeping entries whose billid
            // contains the text as a case-sensitive substring. For example, "12" keeps "A120" and
            // "B312" but not "A1B2". Empty text is skipped here; the clear button and OnKeyUp
            // handle that case.
            myEt_danhao.Et_myedittext.AfterTextChanged += (sender, e) =>
                {
                    if (list != null && !string.IsNullOrEmpty(e.Editable.ToString()))
                    {
                        list.Clear();
                        for (int i = 0; i < oldList.Count; i++)
                        {
                            if (oldList[i].billid.Contains(e.Editable.ToString()))
                            {
                                list.Add(oldList[i]);
                            }
                        }
                        adapter.NotifyDataSetChanged();
                    }
                };
            // The clear button empties the box, hides itself and restores every fetched entry into
            // list.
            myEt_danhao.Iv_clearContent.Click += (sender, e) =>
            {
                myEt_danhao.Et_myedittext.Text = string.Empty;
                myEt_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
                if (list != null)
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        list.Add(oldList[i]);
                    }
                    adapter.NotifyDataSetChanged();
                }
            };
        }

        /// <summary>
        /// 请求列表数据
        /// </summary>
        private void GetData() 
        {
            // The progress dialog is created on first use and reused by later requests.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            // Clearing the filter box matches the unfiltered list that the new response installs.
            myEt_danhao.Content_text = "";
            var request = new BZZXWebClient();
            var requestEntity = new BZZXGetNotPurBillIdListRequest { ckid = HomeContext.CurrentUser.WorkWhCode, hzid = HomeContext.CurrentUser.HZID, userid = HomeContext.CurrentUser.UserID };
            // The entity is serialized into its own InnerBody, so this must run after the other
            // fields are filled in.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // Execute runs on a thread-pool task. The continuation hops to the UI thread
                // because it touches views. If Execute threw, task.Result rethrows, and the inner
                // catch handles it.
                Task.Factory.StartNew(() =>
                {
                    BZZXGetNotPurBillIdListResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(new System.Action(() =>
                    {
                        try
                        {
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
                            // The server flag is compared case-insensitively with the client's
                            // success constant.
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                list = response.notebilllist;
                                // A missing bill list is treated as an empty one, so the filters
                                // and the count check below always have a list.
                                if (list == null)
                                {
                                    list = new List<BZZXNotPurBillIdListInfo>();
                                }
                                // A separate copy, so later Clear calls on list leave the full set
                                // intact.
                                oldList = new List<BZZXNotPurBillIdListInfo>();
                                oldList.AddRange(list);
                                // A new adapter is bound on each fetch because list now refers to
                                // a new instance.
                                adapter = new BZZXListViewAdapter(this, list);
                                lv_bzzx_list.Adapter = adapter;
                                tv_bzzx_billCountTotal.Text = response.billcounttotal;
                                tv_bzzx_skuCountTotal.Text = response.skucounttotal;
                                refreshSuccess = true;
                                if (list.Count == 0)
                                {
                                    MessageBox.ShowToastMessage(this, "暂无待处理的通知单.");
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取通知单失败.");
                                refreshSuccess = false;
                            }
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs on every path, including the early returns above, so the
                            // pull-to-refresh spinner and the progress dialog always close. A null
                            // response ends the refresh as failed because refreshSuccess is still
                            // false.
                            rl_bzzx_refresh.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    }));
                });
            }
            catch (System.Exception ex)
            {
                // Only errors raised before or while starting the task reach this catch; errors in
                // the request itself surface inside the continuation.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_bzzx_refresh.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// 选择列表数据
        /// </summary>
        private void lv_lv_bzzx_list_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            //当前选择的对象
            var info = list[e.Position];
            // Indexes list, the filtered view, so the position matches the row the user sees.
            DoSelect(info.billid);
        }

        private void DoSelect(string billId)
        {
            // Guards against an empty bill id, for example an empty origBillId passed in from the
            // task center.
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }
            // Stored before the request so the chooser's button handlers know which bill they act
            // on.
            selectBillId = billId;
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            var request = new BZZXWebClient();
            var requestEntity = new BZZXDoSelectBillIdRequest { billid = billId, userid = HomeContext.CurrentUser.UserID };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    BZZXDoSelectBillIdResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(new System.Action(() =>
                    {
                        try
                        {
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
                                // A non-empty stockbillid opens the item screen directly.
                                // Otherwise the server's stocklist is offered in a chooser.
                                if (!string.IsNullOrEmpty(response.stockbillid))
                                {
                                    var intent = new Intent(this, typeof(BZZXItemActivity));
                                    intent.PutExtra("BillId", billId);
                                    intent.PutExtra("StockBillId", response.stockbillid);
                                    intent.PutExtra("DirName", dirName);
                                    // Request code 1 is used for every launch; OnActivityResult
                                    // checks only the result code.
                                    StartActivityForResult(intent, 1);
                                    if (FromTaskCenter)
                                    {
                                        // A task-center launch closes this list once the item
                                        // screen starts.
                                        Finish();
                                    }
                                }
                                else
                                {
                                    var alert = new AlertDialog.Builder(this);
                                    alert.SetTitle("请选择单据");
                                    alert.SetIcon(Resource.Mipmap.Icon);
                                    // Item 0 starts checked. "选择" (negative) opens the checked
                                    // stock bill and "新增" (positive) asks for a new one; this
                                    // activity receives both item and button clicks.
                                    alert.SetSingleChoiceItems(response.stocklist.ToArray(), 0, this);
                                    alert.SetNegativeButton("选择", this);
                                    alert.SetPositiveButton("新增", this);
                                    alert.Show();
                                    // Matches the preselected item 0, because no item click fires
                                    // unless the user taps another entry.
                                    selectStockBillId = response.stocklist[0].ConvertString();
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, response.message);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            dialog.CloseDialog();
                        }
                    }));
                });
            }
            catch (System.Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }


        public override bool OnKeyUp(Keycode keyCode, KeyEvent e)
        {
            // AfterTextChanged ignores empty text, so deletions re-filter here. Once the box is
            // empty, Contains("") is true for every entry and the full list returns. For example,
            // deleting from "12" to "1" widens the match.
            if (myEt_danhao.IsFocused && keyCode == Keycode.Del)
            {
                if (list != null)
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billid.Contains(myEt_danhao.Content_text.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            }
            return base.OnKeyUp(keyCode, e);
        }

        public void OnClick(IDialogInterface dialog1, int which)
        {
            // Button clicks arrive as the negative DialogButtonType values, while item taps arrive
            // as indexes of 0 or more.
            switch (which)
            {
                case (int)DialogButtonType.Negative:
                    {
                        // Falls back to the dialog's first list item if no stock bill was
                        // recorded.
                        if (string.IsNullOrEmpty(selectStockBillId))
                        {
                            var builder = dialog1 as AlertDialog;
                            if (builder != null && builder.ListView.GetItemAtPosition(0) != null)
                            {
                                selectStockBillId = builder.ListView.GetItemAtPosition(0).ConvertString();
                            }
                        }
                        // Opens the item screen for the previously selected bill with the chosen
                        // stock bill.
                        var intent = new Intent(this, typeof(BZZXItemActivity));
                        intent.PutExtra("BillId", selectBillId);
                        intent.PutExtra("StockBillId", selectStockBillId);
                        intent.PutExtra("DirName", dirName);
                        StartActivityForResult(intent, 1);
                        if (FromTaskCenter)
                        {
                            Finish();
                        }
                    }
                    break;
                case (int)DialogButtonType.Positive:
                    {
                        // Asks the server to create a new stock bill for selectBillId, then opens
                        // the item screen with the returned id.
                        if (dialog == null)
                        {
                            dialog = new MyDialog(this);
                        }
                        var request = new BZZXWebClient();
                        var requestEntity = new BZZXDoCreateNewStockBillIdRequest { billid = selectBillId, userid = HomeContext.CurrentUser.UserID };
                        requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
                        try
                        {
                            dialog.ShowDialog();
                            Task.Factory.StartNew(() =>
                            {
                                BZZXDoCreateNewStockBillIdResponse response = request.Execute(requestEntity);
                                return response;
                            }).ContinueWith(task =>
                            {
                                RunOnUiThread(new System.Action(() =>
                                {
                                    try
                                    {
                                        var response = task.Result;
                                        // The response is handled the same way as in GetData: an
                                        // empty response shows a toast, and a failure flag shows
                                        // the server's message.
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
                                            var intent = new Intent(this, typeof(BZZXItemActivity));
                                            intent.PutExtra("BillId", selectBillId);
                                            intent.PutExtra("StockBillId", response.stockbillid);
                                            intent.PutExtra("DirName", dirName);
                                            StartActivityForResult(intent, 1);
                                            // Same task-center rule as the direct path: this
                                            // activity finishes after the launch.
                                            if (FromTaskCenter)
                                            {
                                                Finish();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.ShowDialogMessage(this, response.message);
                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        MessageBox.ShowDialogMessage(this, "操作失败!");
                                    }
                                    finally
                                    {
                                        dialog.CloseDialog();
                                    }
                                }));
                            });
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                            dialog.CloseDialog();
                        }
                    }
                    break;
                default:
                    {
                        // Records each item tap so the later "选择" button opens the stock bill the
                        // user last picked.
                        if (which >= 0)
                        {
                            var builder = dialog1 as AlertDialog;
                            if (builder != null && builder.ListView.GetItemAtPosition(which) != null)
                            {
                                selectStockBillId = builder.ListView.GetItemAtPosition(which).ConvertString();
                            }
                        }
                    }
                    break;
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Only an Ok result reloads; the stale stock bill is cleared first so the next chooser
            // starts fresh.
            if (resultCode == Result.Ok)
            {
                //返回刷新列表,返回扫描单据列表清掉原来的数据,重新返回
                selectStockBillId = string.Empty;
                GetData();
            }
        }


        //页面点击事件
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                // The scan icon hands scanning to the edit view's GetScan.
                case Resource.Id.iv_openPhoneScan: myEt_danhao.GetScan(); break;
            }
        }

        public void OnRefresh()
        {
            // Pulling down reloads the whole list, which also clears the filter box.
            GetData();
        }

        public void OnLoadMore()
        {

        }

        /// <summary>
        /// The base handler runs first, then the given bill goes through the same selection flow as
        /// a list tap.
        /// </summary>
        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
            DoSelect(origBillId);
        }
    }
}
