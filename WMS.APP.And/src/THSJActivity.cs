/*
 * Shows the return bills still waiting to be put away for the current user's warehouse and owner,
 * filters them by bill number, and opens THSJItemActivity for the bill chosen. OnCreate reads the
 * intent extras, and InitView wires the views and calls GetData. GetData fetches the bills on a
 * background task and fills both the shown list and the full copy in oldList that every filter
 * rebuilds from. Choosing a bill, by tapping a row or from the task center, runs DoSelect.
 * DoSelect asks the server for a stock bill and starts the item screen with request code 1. An Ok
 * result from that screen clears the chosen stock bill and reloads.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Com.Andpda.Btprinter.Zicox;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZXing.Mobile;
using WMS.App.ApiClient;
using WMS.App.ApiClient.ShouHuo.SHSJ;
using WMS.APP.Core;
using Android.Text;
using WMS.App.ApiClient.ShouHuo.THSJ;
using AlertDialog = Android.App.AlertDialog;

namespace WMS.APP.And
{
    /// <summary>
    /// Also acts as the pull-to-refresh listener and as the click listener for a dialog whose
    /// buttons and list rows reach OnClick(IDialogInterface, int).
    /// </summary>
    [Activity(Label = "B2B退货上架", Theme = "@style/Transparent")]
    public class THSJActivity : BaseActivity, View.IOnClickListener, IOnPullListener, IDialogInterfaceOnClickListener
    {
        #region '控件属性'
        /// <summary>
        /// Shows the list field; the adapter keeps this same list reference.
        /// </summary>
        private ListView lv_thsj_list;//列表
        private RefreshLayout rl_thsj_refresh;
        private THSJListViewAdapter adapter;
        /// <summary>
        /// Holds the full server result, while list is filtered in place. Every filter clears list
        /// and copies matching entries back from here, so oldList itself is never filtered.
        /// </summary>
        private List<THSJNotBatchOutBillListInfo> oldList;
        private List<THSJNotBatchOutBillListInfo> list;

        private MyEditTextView myEt_danhao;
        private TextView tv_thsj_billCountTotal;
        private TextView tv_thsj_skuCountTotal;
        /// <summary>
        /// Passed to StopRefresh when a load ends and then reset to false. Only a successful
        /// response sets it to true.
        /// </summary>
        private bool refreshSuccess;
        private string params1;
        private string params2;
        private string dirName = "";//菜单名称
        /// <summary>
        /// Read from the OpType extra, default 0, and forwarded unchanged to every THSJItemActivity
        /// launch.
        /// </summary>
        private int opType;

        /// <summary>
        /// Set by DoSelect before its request is sent, so the dialog buttons can later reuse the
        /// same bill id.
        /// </summary>
        private string selectBillId;
        /// <summary>
        /// Set from a dialog list row or the first row, and cleared after an Ok result so a stale
        /// choice is not reused.
        /// </summary>
        private string selectStockBillId;
        /// <summary>
        /// Taken from the stockList entry at the clicked dialog row's index.
        /// </summary>
        private string receiveCkkw;
        /// <summary>
        /// Set from the DoSelect response when no single stock bill id comes back; dialog row
        /// indexes are looked up in it.
        /// </summary>
        private List<BatchStockBillInfo> stockList;
        #endregion

        #region '重写系统方法'

        public override int GetLayoutResId()
        {
            return Resource.Layout._1thsj;
        }

        /// <summary>
        /// The extras are read before InitView because InitView uses dirName as the title.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            dirName = intent.GetStringExtra("DirName");
            opType = intent.GetIntExtra("OpType", 0);
            InitView();
            //如果从任务中心调用，则直接按照设置的单据逻辑处理
            if (base.FromTaskCenter)
            {
                // origBillId comes from the base class; the override of DoSelectTask below
                // forwards it to DoSelect.
                DoSelectTask(origBillId);
            }
        }


        #endregion

        #region '方法'

        private void InitView()
        {
            SetTitle(this, dirName);
            lv_thsj_list = FindViewById<ListView>(Resource.Id.lv_thsj_list);

            tv_thsj_billCountTotal = FindViewById<TextView>(Resource.Id.tv_thsj_billCountTotal);
            tv_thsj_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_thsj_skuCountTotal);
            rl_thsj_refresh = FindViewById<RefreshLayout>(Resource.Id.rl_thsj_refresh);
            rl_thsj_refresh.SetOnPullListener(this);
            myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);

            // Called after every FindViewById because GetData clears myEt_danhao and later writes
            // the list and total views.
            GetData();

            lv_thsj_list.ItemClick += lv_lv_thsj_list_ItemClick;
            // Filters on each edit with a case-sensitive substring match on billid. For example,
            // typing "123" keeps "TH1234" and drops "TH0999". Empty text skips filtering, so the
            // OnKeyUp handler and the clear button handle restoring the list. Nothing happens
            // before the first successful load, because list is still null.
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
            // Clears the text, hides the clear icon and copies all of oldList back into list, so
            // every bill shows again.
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
        /// 异步获取数据
        /// </summary>
        private void GetData()
        {
            // The wait dialog is created lazily and shared with the base class; each request path
            // repeats this check.
            if (base.dialog == null)
                base.dialog = new MyDialog(this);

            // The filter text is cleared before a reload so the shown list matches the full
            // result. Empty text does not trigger the filter.
            myEt_danhao.Content_text = "";
            var request = new THSJWebClient();
            var requestEntity = new THSJGetNotBatchOutBillListRequest
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID
            };
            // Serialized after the fields are set, so the JSON carries ckid, hzid and userid.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                base.dialog.ShowDialog();
                // Execute runs on a thread-pool task, and the continuation moves back to the UI
                // thread because it touches views. If Execute threw, task.Result rethrows it and
                // the inner catch reports it.
                Task.Factory.StartNew(() =>
                {
                    var response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            var response = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                            }
                            else if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                            }
                            else
                            {
                                // The flag is compared without regard to case against the client's
                                // success constant.
                                if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                {
                                    // list gets a new reference here, so a new adapter is built
                                    // around it. oldList is a separate copy, so later filtering of
                                    // list does not lose entries.
                                    list = response.notbilllist;
                                    if (list == null)
                                        list = new List<THSJNotBatchOutBillListInfo>();

                                    oldList = new List<THSJNotBatchOutBillListInfo>();
                                    oldList.AddRange(list);

                                    adapter = new THSJListViewAdapter(this, list);
                                    lv_thsj_list.Adapter = adapter;

                                    // The totals are shown exactly as the server sends them.
                                    tv_thsj_billCountTotal.Text = response.billcounttotal;
                                    tv_thsj_skuCountTotal.Text = response.skucounttotal;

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
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs for success, failure and exceptions alike: the refresh
                            // indicator stops with the result, the flag resets and the wait dialog
                            // closes.
                            rl_thsj_refresh.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            base.dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                // Reached only if showing the dialog or starting the task throws; failures inside
                // the continuation are handled there.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_thsj_refresh.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                base.dialog.CloseDialog();
            }
        }

        /// <summary>
        /// e.Position indexes the filtered list the adapter shows, so it matches the row that was
        /// tapped.
        /// </summary>
        private void lv_lv_thsj_list_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // 用户选择的单据号  
            var info = list[e.Position];
            DoSelect(info.billid);
        }


        /// <summary>
        /// Sends nothing when the bill id is null or empty.
        /// </summary>
        private void DoSelect(string billId)
        {
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }
            if (base.dialog == null)
                base.dialog = new MyDialog(this);
            //记录下已选择的单据
            selectBillId = billId;
            var request = new THSJWebClient();
            var requestEntity = new THSJDoSelectBillIdRequest
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                billid = billId,
                userid = HomeContext.CurrentUser.UserID,
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                base.dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    var response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            var response = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                            }
                            else if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                            }
                            else
                            {
                                #region '操作数据处理'
                                if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                {
                                    // The server either returns one stock bill id, which opens
                                    // directly, or a stock list, whose first entry is used.
                                    if (!string.IsNullOrEmpty(response.stockbillid))
                                    {
                                        var intent = new Intent(this, typeof(THSJItemActivity));
                                        intent.PutExtra("BillId", billId);
                                        intent.PutExtra("OpType", opType);
                                        intent.PutExtra("StockBillId", response.stockbillid);
                                        intent.PutExtra("DirName", dirName);
                                        intent.PutExtra("ReceiveCkkw", response.receiveCkkw);

                                        // Request code 1 leads to a reload in OnActivityResult on
                                        // Ok. When called from the task center, this screen
                                        // finishes right after launching instead of waiting for
                                        // the result.
                                        StartActivityForResult(intent, 1);

                                        //如果是从任务中心调用的，则用完就关闭
                                        if (base.FromTaskCenter)
                                        {
                                            this.Finish();
                                        }
                                    }
                                    else
                                    {
                                        // stockList is kept so the dialog row handler can map a
                                        // row index to its receiveCkkw.
                                        if (stockList != null)
                                            stockList.Clear();

                                        stockList = response.stocklist;

                                        var intent = new Intent(this, typeof(THSJItemActivity));
                                        intent.PutExtra("BillId", billId);
                                        intent.PutExtra("OpType", opType);
                                        // Both the first stock bill's billId and its receiveCkkw
                                        // go through ConvertString before being put in the intent.
                                        intent.PutExtra("StockBillId", response.stocklist[0].billId.ConvertString());
                                        intent.PutExtra("DirName", dirName);
                                        intent.PutExtra("ReceiveCkkw", response.stocklist[0].receiveCkkw.ConvertString());

                                        StartActivityForResult(intent, 1);

                                        //如果是从任务中心调用的，则用完就关闭
                                        if (base.FromTaskCenter)
                                        {
                                            this.Finish();
                                        }
                                    }
                                }
                                else
                                {
                                    // On a failed flag, the server's own message is shown.
                                    MessageBox.ShowDialogMessage(this, response.message);
                                }
                                #endregion
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            base.dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                base.dialog.CloseDialog();
            }
        }

        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Pressing Delete while the field has focus refilters against the current text,
            // because AfterTextChanged ignores empty text. For example, deleting the last
            // character leaves "", and Contains("") matches every entry, so the full list returns.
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
            // which follows the Android dialog constants: -1 is the positive button, -2 the
            // negative button, and 0 or more is the clicked list row.
            switch (which)
            {
                // Positive button: asks the server to create a new stock bill for selectBillId,
                // then opens the item screen with the returned id and receiveCkkw.
                case -1://存为新容器
                    if (base.dialog == null)
                        base.dialog = new MyDialog(this);

                    var request = new THSJWebClient();
                    var requestEntity = new THSJDoCreateNewStockBillIdRequest
                    {
                        billid = selectBillId,
                        userid = HomeContext.CurrentUser.UserID
                    };
                    requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

                    try
                    {
                        base.dialog.ShowDialog();
                        Task.Factory.StartNew(() =>
                        {
                            var response = request.Execute(requestEntity);
                            return response;
                        }).ContinueWith(task =>
                        {
                            this.RunOnUiThread(() =>
                            {
                                try
                                {
                                    var response = task.Result;
                                    if (request == null)
                                    {
                                        MessageBox.ShowToastMessage(this, "请求失败");
                                    }
                                    else if (response == null)
                                    {
                                        MessageBox.ShowToastMessage(this, "请求响应失败");
                                    }
                                    else
                                    {
                                        #region '操作数据处理'
                                        if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                        {
                                            var intent = new Intent(this, typeof(THSJItemActivity));
                                            intent.PutExtra("BillId", selectBillId);
                                            intent.PutExtra("OpType", opType);
                                            intent.PutExtra("StockBillId", response.stockbillid);
                                            intent.PutExtra("DirName", dirName);
                                            intent.PutExtra("ReceiveCkkw", response.receiveCkkw);

                                            StartActivityForResult(intent, 1);

                                            //如果是从任务中心调用的，则用完就关闭
                                            if (base.FromTaskCenter)
                                            {
                                                this.Finish();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.ShowDialogMessage(this, response.message);
                                        }
                                        #endregion
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.ShowDialogMessage(this, "操作失败!");
                                }
                                finally
                                {
                                    base.dialog.CloseDialog();
                                }
                            });
                        });
                    }
                    catch (Exception ex)
                    {
                        MessageBox.ShowDialogMessage(this, "操作失败!");
                        base.dialog.CloseDialog();
                    }
                    break;
                case -2:
                    // Negative button: if no row was picked, the first row's text becomes the
                    // stock bill id. receiveCkkw keeps whatever value it already had.
                    if (string.IsNullOrEmpty(selectStockBillId) && dialog1 is AlertDialog builder)
                    {
                        var listview = builder.ListView;
                        if (listview != null && (listview.GetItemAtPosition(0) != null))
                        {
                            selectStockBillId = listview.GetItemAtPosition(0).ConvertString();
                        }
                    }

                    // This launch is synchronous with no server call; it uses only the stored
                    // selection fields.
                    var intent1 = new Intent(this, typeof(THSJItemActivity));
                    intent1.PutExtra("BillId", selectBillId);
                    intent1.PutExtra("OpType", opType);
                    intent1.PutExtra("StockBillId", selectStockBillId);
                    intent1.PutExtra("DirName", dirName);
                    intent1.PutExtra("ReceiveCkkw", receiveCkkw);

                    StartActivityForResult(intent1, 1);

                    //如果是从任务中心调用的，则用完就关闭
                    if (base.FromTaskCenter)
                    {
                        this.Finish();
                    }
                    break;
                default:
                    // A list row records the row text as the stock bill id and the receiveCkkw at
                    // the same index in stockList. This requires the rows to be in stockList's
                    // order.
                    if (which >= 0)
                    {
                        if (dialog1 is AlertDialog builder1)
                        {
                            var arrayAdapter = builder1.ListView;
                            if ((arrayAdapter != null) && (arrayAdapter.GetItemAtPosition(which) != null))
                            {
                                selectStockBillId = arrayAdapter.GetItemAtPosition(which).ConvertString();
                                receiveCkkw = stockList[which].receiveCkkw;
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Any request code is accepted; only an Ok result triggers the reset and reload.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode == Result.Ok)
            {
                selectStockBillId = string.Empty;
                GetData();
            }
        }

        public void OnClick(View v)
        {
            // No view ids are handled, so every click falls to the empty default.
            switch (v.Id)
            {
                default:
                    break;
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void OnRefresh()
        {
            // Pull-to-refresh reloads the whole list. The indicator stops in GetData's finally
            // block.
            GetData();
        }

        /// <summary>
        /// 加载更多
        /// </summary>
        public void OnLoadMore()
        {

        }

        /// <summary>
        /// The base handling runs first, then the bill is selected exactly as if its row had been
        /// tapped.
        /// </summary>
        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
            DoSelect(origBillId);
        }

        #endregion
    }
}
