/*
 * Shows the list of inbound receiving bills for the current user's warehouse and opens the chosen
 * bill's receiving screen. GetData fetches the bills off the UI thread and then, back on the UI
 * thread, fills two lists. list is bound to the adapter and is filtered in place, while oldList
 * keeps the full result so each filter can rebuild from it. Typing, backspace and the clear button
 * all refilter list from oldList. A tap, or DoSelectTask when opened from the task center, goes
 * through DoSelect, which picks the next activity; an Ok result from that activity triggers
 * GetData again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using WMS.App.ApiClient.ShouHuo.DJSH;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    [Activity(Label = "单据收货", Theme = "@style/Transparent")]
    public class DJSHActivity : BaseActivity, View.IOnClickListener, IOnPullListener
    {
        ListView lv_goodwarehouse;
        RefreshLayout rl_goodwarehouse;
        DJSHListViewAdapter adapter;
        /// <summary>
        /// Full result of the last successful GetData; the filters copy rows from here back into
        /// list, so it must never be the same object as list.
        /// </summary>
        List< DJSHStockPurBillIdListInfo> oldList;
        /// <summary>
        /// Rows shown by the adapter, which is built over this same instance, so the filters clear
        /// and refill it and call NotifyDataSetChanged rather than replacing it.
        /// </summary>
        List< DJSHStockPurBillIdListInfo> list;
        MyEditTextView myEt_danhao;
        ImageView iv_openPhoneScan;
        TextView tv_djsh_billCountTotal;
        TextView tv_djsh_skuCountTotal;
        /// <summary>
        /// Set true only after a successful load and read by StopRefresh in GetData's finally
        /// block, which then resets it to false for the next pull.
        /// </summary>
        bool refreshSuccess=false;
        //用于存放从上一界面传过来额参数
        string params1;
        string params2;
        string dirName;
        /// <summary>
        /// Filled through the ref parameter of ShowConfirmMessage in DoSelect, so it holds the
        /// confirm button of the latest blacklist dialog.
        /// </summary>
        Button btn_DialogYes;

        /// <summary>
        /// Evaluated once when the activity object is constructed; an upper-cased customer id equal
        /// to this constant switches DoSelect to the blacklist-checking branch.
        /// </summary>
        bool isLanmeVel = ParamUtil.CustomerId.ToUpper() == ("ZALTABEX");

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            //接收界面跳转的参数
            Intent intent = Intent;
            // Extras from the launching screen; DirName becomes the title in InitView and is
            // forwarded to the next activity in DoSelect.
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            dirName = intent.GetStringExtra("DirName");
            InitView();
        }

        private void InitView()
        {
            SetTitle(this, dirName);
            lv_goodwarehouse = FindViewById<ListView>(Resource.Id.layout_goodwarehouse_due_list);
            tv_djsh_billCountTotal = FindViewById<TextView>(Resource.Id.tv_djsh_billCountTotal);
            tv_djsh_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_djsh_skuCountTotal);
            rl_goodwarehouse = FindViewById<RefreshLayout>(Resource.Id.rl_goodwarehouse);
            rl_goodwarehouse.SetOnPullListener(this);

            myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);
            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            iv_openPhoneScan.SetOnClickListener(this);
            // Starts the first load; the list is bound only when the asynchronous response
            // arrives.
            GetData();

            lv_goodwarehouse.ItemClick += lv_goodwarehouse_ItemClick;
            //给输入编辑框设置监听，通过输入的编号进行刷新
            myEt_danhao.Et_myedittext.AfterTextChanged += delegate (object sender, Android.Text.AfterTextChangedEventArgs e)
            {
                // Filters only when data has loaded and the text is non-empty, so empty text
                // leaves list as it was. Matching is a case-sensitive substring test on billid or
                // syncBillId; for example, typing "00" keeps a row with billid "RK001".
                if (list != null && !string.IsNullOrEmpty(e.Editable.ToString()))
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billid.Contains(e.Editable.ToString()) ||
                            oldList[i].syncBillId.Contains(e.Editable.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            };

            myEt_danhao.Iv_clearContent.Click += delegate
            {
                // Clearing the text raises AfterTextChanged with empty text, which filters
                // nothing, so the full list is copied back from oldList here.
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

        void GetData()
        {
            // The progress dialog is created once and reused by every reload and by the server
            // check in DoSelect.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            // Clears the search text, since the list bound after this reload is the full,
            // unfiltered result.
            myEt_danhao.Content_text = "";
            //从云端获取入库单列表
            DJSHWebClient request = new DJSHWebClient();
            DJSHGetStockPurBillIdListRequest requestEntity = new DJSHGetStockPurBillIdListRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,//仓库ID
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID,
                customerId=ParamUtil.CustomerId
            };
            // InnerBody is set to the JSON form of the entity's fields before the request is sent.
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // Execute runs on a thread-pool task so the network call does not block the UI;
                // the continuation moves back with RunOnUiThread because it touches views.
                Task<DJSHGetStockPurBillIdListResponse>.Factory.StartNew(() =>
                {
                    //得到返回结果
                    DJSHGetStockPurBillIdListResponse response = request.Execute(requestEntity);

                    return response;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // Result rethrows a failure from Execute wrapped in an
                            // AggregateException, which lands in the catch below and shows
                            // "操作失败!".
                            var response = task.Result;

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

                            // The flag comparison ignores case; any other flag is reported as a
                            // failed fetch.
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // A null bill list from the server is replaced with an empty one,
                                // so the adapter, the filters and the count check below work on
                                // zero rows.
                                list = response.stockbilllist;
                                if (list == null)
                                {
                                    list = new List<DJSHStockPurBillIdListInfo>();
                                }
                                // oldList is a separate copy; if it were the same list,
                                // list.Clear() in a filter would also wipe the source rows.
                                oldList = new List<DJSHStockPurBillIdListInfo>();
                                oldList.AddRange(list);
                                // A fresh adapter is bound on each reload, so rows from the
                                // previous list are dropped.
                                adapter = new DJSHListViewAdapter(this, list);
                                lv_goodwarehouse.Adapter = adapter;
                                tv_djsh_billCountTotal.Text = response.billcounttotal;
                                tv_djsh_skuCountTotal.Text = response.skucounttotal;
                                refreshSuccess = true;
                                // When opened from the task center, the bill named by origBillId
                                // is selected automatically once the data is in.
                                if (this.FromTaskCenter)
                                {
                                    this.DoSelectTask(this.origBillId);
                                }
                                if (list.Count == 0)
                                {
                                    MessageBox.ShowToastMessage(this, "暂无待处理的入库单.");
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取入库单失败.");
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs on success and failure alike: the pull-to-refresh indicator
                            // stops with the outcome, the flag is reset for the next load and the
                            // dialog closes.
                            rl_goodwarehouse.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                // Covers failures while starting the task, before any continuation exists, so the
                // same cleanup is repeated here.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_goodwarehouse.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }

        void lv_goodwarehouse_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes the filtered list that the adapter displays, not oldList.
            var item = list[e.Position];
            string selectedBillId = item.billid;
            string selectedNoteBillId = item.origbillid;
            string selectedRemark = item.memo;
            DoSelect(selectedBillId, selectedNoteBillId, selectedRemark);
        }

        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            //如果是焦点在输入框上 并且点击的退格键就会刷新listview
            if (myEt_danhao.IsFocused && keyCode == Keycode.Del )
            {
                // A backspace refilters with the remaining text. Once the box is empty,
                // Contains("") is true for every row, so the whole of oldList comes back.
                if (list != null)
                {
                    list.Clear();
                    //循环判断输入框里的值是否包含listview里有的值
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billid.Contains(myEt_danhao.Content_text.ToString()) || oldList[i].syncBillId.Contains(myEt_danhao.Content_text.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            }
            return base.OnKeyUp(keyCode, e);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Any Ok result reloads the list, whatever the request code; both detail screens are
            // started with code 1.
            if (resultCode == Result.Ok)
            {
                this.GetData();
            }
        }

        void DoSelect(string  billId, string noteBillId, string memo)
        {
            // A row without a billid cannot be opened.
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }
            if (!isLanmeVel)
            {
                // Outside the isLanmeVel branch, menu entry A010101 opens DJSHItemActivity
                // directly; other entries first ask the server whether receiving has begun.
                if (string.Equals(DirId, "A010101", StringComparison.OrdinalIgnoreCase))
                {
                    Intent itemIntent = new Intent(this, typeof(DJSHItemActivity));
                    itemIntent.PutExtra("BillId", billId);
                    itemIntent.PutExtra("DirName", dirName);
                    itemIntent.PutExtra("Memo", memo);
                    itemIntent.PutExtra("NoteBillId", noteBillId);
                    StartActivityForResult(itemIntent, 1);
                }
                else
                {
                    //读取单据-验证是是否开始入库过
                    DJSHWebClient request = new DJSHWebClient();
                    // Fetches the bill's difference lines. Any line with a non-zero qtyin means
                    // receiving has started, and the bill is then refused instead of opening
                    // SHRKItemActivity.
                    DJSHShowDiffListRequest requestEntity = new DJSHShowDiffListRequest()
                    {
                        billid = billId,
                        userid = HomeContext.CurrentUser.UserID
                    };
                    requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
                    dialog.ShowDialog();
                    Task<DJSHShowDiffListResponse>.Factory.StartNew(() => request.Execute(requestEntity)).ContinueWith(task =>
                    {
                        RunOnUiThread(() =>
                        {
                            try
                            {
                                DJSHShowDiffListResponse response = task.Result;
                                if (response != null && string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                {
                                    //如果是开始入库后的单据-跳转到入库差异表
                                    foreach (DJSHShowDiffInfo item in response.difflist)
                                    {
                                        // For example, qtyin values "0" and "0" let the bill open,
                                        // while a single line with "3" stops here.
                                        if (item.qtyin.ConvertInt32() != 0)
                                        {
                                            MessageBox.ShowDialogMessage(this, "该入库单已开始入库");
                                            return;
                                        }
                                    }

                                    Intent itemIntent = new Intent(this, typeof(SHRKItemActivity));
                                    itemIntent.PutExtra("BillId", billId);
                                    itemIntent.PutExtra("DirName", dirName);
                                    itemIntent.PutExtra("Memo", memo);
                                    itemIntent.PutExtra("NoteBillId", noteBillId);
                                    StartActivityForResult(itemIntent, 1);
                                    // The task-center launch is closed here, after the check,
                                    // because the request completes asynchronously.
                                    if (FromTaskCenter)
                                    {
                                        this.Finish();
                                    }
                                }
                                else
                                {
                                    MessageBox.ShowDialogMessage(this, "获取入库单失败.");
                                }
                            }
                            catch (Exception)
                            {
                                MessageBox.ShowDialogMessage(this, "操作失败!");
                            }
                            finally
                            {
                                dialog.CloseDialog();
                            }
                        });
                    });
                    // Returning skips the Finish below, which would otherwise close this screen
                    // before the server check completes.
                    return;
                }

                if (FromTaskCenter)
                {
                    this.Finish();
                }
            }
            else
            {
                
                // Looked up in oldList, so the bill is found even if the current filter hides it.
                var currentSelectedBillItem = oldList.FirstOrDefault(p => p.billid.Equals(billId, StringComparison.OrdinalIgnoreCase));
                if (currentSelectedBillItem != null)
                {
                    Intent intent = new Intent(this, typeof(DJSHItemActivity));
                    intent.PutExtra("BillId", billId);
                    intent.PutExtra("DirName", dirName);
                    intent.PutExtra("Memo", memo);
                    intent.PutExtra("NoteBillId", noteBillId);
                    //黑名单供应商确认收货
                    if (currentSelectedBillItem.InBlackList.ConvertBoolean())
                    {
                        // Bills whose InBlackList converts to true need confirmation. The reason
                        // is shown, and the detail screen opens only from the dialog's yes button,
                        // so nothing navigates until it is pressed.
                        var diag = MessageBox.ShowConfirmMessage(this, string.Format("黑名单供应商。{0}", currentSelectedBillItem.InBlackReason), ref this.btn_DialogYes);
                        this.btn_DialogYes.Click += (object a, EventArgs b) => {
                            diag.Dismiss();
                            StartActivityForResult(intent, 1);
                            if (FromTaskCenter)
                            {
                                this.Finish();
                            }
                        };                        
                        return;
                    }                    
                    // Bills not on the blacklist open straight away; a task-center launch then
                    // closes this list.
                    StartActivityForResult(intent, 1);
                    if (FromTaskCenter)
                    {
                        this.Finish();
                    }
                }
            }
        }

        /// <summary>
        /// The scan icon is the only view registered with this listener; clicking it starts a scan
        /// into the bill-number box.
        /// </summary>
        new public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.iv_openPhoneScan:
                    myEt_danhao.GetScan();
                    break;
            }
        }

        public void OnRefresh()
        {
            // Pull-down refresh reuses GetData, whose finally block stops the indicator.
            GetData();
        }

        public void OnLoadMore()
        {
            //底部加载更多
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_goodwarehouse_due;
        }

        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
            // Searches list, which holds every row right after a reload, matching origbillid
            // case-insensitively; the given origBillId is passed on as the note bill id.
            var item = this.list.FirstOrDefault(p => p.origbillid.Equals(origBillId, StringComparison.OrdinalIgnoreCase));
            if (item != null)
            {
                string selectedBillId = item.billid;
                string selectedRemark = item.memo;
                DoSelect(selectedBillId, origBillId, selectedRemark);
            }
        }
    }
}
