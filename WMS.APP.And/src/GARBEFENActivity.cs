/*
 * Shows the notice bills the server returns for the current user's warehouse and owner, lets the
 * user narrow them by bill number, and opens GARBEFENItemActivity for the chosen bill together
 * with a stock bill. GetData loads the bills into two lists: `list` is bound to the adapter and
 * rebuilt by the search box, clear button and Delete key, while `oldList` keeps the full result to
 * rebuild from. DoSelect asks the server about the tapped bill and either opens the item screen
 * directly or shows a single-choice dialog. That dialog's item taps and its two buttons all come
 * back through OnClick(IDialogInterface, int). Every request runs on a background task, shows the
 * shared progress dialog, and handles its response back on the UI thread.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WMS.App.ApiClient.ShouHuo.GARBEFEN;
using WMS.APP.Core;
using WMS.APP.IBLL;

namespace WMS.APP.And
{
    /// <summary>
    /// Floating packing screen, drawn with the transparent theme.
    /// </summary>
    [Activity(Label = "浮动装箱", Theme = "@style/Transparent")]
    public class GARBEFENActivity : BaseActivity, View.IOnClickListener, IOnPullListener, IDialogInterfaceOnClickListener
    {
        /// <summary>
        /// Layout inflated by the base activity for this screen.
        /// </summary>
        public override int GetLayoutResId() => Resource.Layout.m_garbefen_new;
        /// <summary>
        /// The extras must be read before InitView, because InitView uses dirName for the title and
        /// starts the first load.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var intent = Intent;
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            dirName = intent.GetStringExtra("DirName");

            InitView();
        }

        #region 变量

        /// <summary>
        /// Views, adapter and selection state for the bill list and the search box.
        /// </summary>
        ListView lv_garbefen_list;
        RefreshLayout rl_garbefen_refresh;

        GARBEFENListViewAdapter adapter;

        /// <summary>
        /// Full copy of the last loaded bills, kept so that filtering the displayed list never
        /// loses entries.
        /// </summary>
        List<GARBEFENDataEntity.RKZXNotPurBillIdListInfo> oldList;
        /// <summary>
        /// The list instance bound to the adapter. Filters clear and refill it in place, then call
        /// NotifyDataSetChanged.
        /// </summary>
        List<GARBEFENDataEntity.RKZXNotPurBillIdListInfo> list;

        MyEditTextView myEt_danhao;
        ImageView iv_openPhoneScan;

        /// <summary> 单据数量 </summary>
        TextView tv_garbefen_billCountTotal;
        /// <summary> 商品总数量 </summary>
        TextView tv_garbefen_skuCountTotal;
        
        /// <summary> 刷新状态 </summary>
        bool refreshSuccess = false;
        /// <summary> 参数1 </summary>
        string params1;
        /// <summary> 参数2 </summary>
        string params2;
        /// <summary> 目录名称 </summary>
        string dirName;

        /// <summary>
        /// Notice bill sent to the server and to the item screen, set by DoSelect before its
        /// request so the dialog callbacks can reuse it.
        /// </summary>
        string selectBillId;//选择的单据号
        /// <summary>
        /// Stock bill picked in the choice dialog, or filled in by default. It is cleared again
        /// after the item screen returns Ok.
        /// </summary>
        string selectStockBillId;//选择的仓储单据号

        #endregion

        #region 方法

        /// <summary>
        /// Looks up the views, hooks up pull-to-refresh, the scan button, item clicks and the
        /// search box handlers, then starts the first load.
        /// </summary>
        void InitView()
        {
            SetTitle(this, dirName);

            lv_garbefen_list = FindViewById<ListView>(Resource.Id.lv_garbefen_list);
            tv_garbefen_billCountTotal = FindViewById<TextView>(Resource.Id.tv_garbefen_billCountTotal);
            tv_garbefen_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_garbefen_skuCountTotal);

            rl_garbefen_refresh = FindViewById<RefreshLayout>(Resource.Id.rl_garbefen_refresh);
            rl_garbefen_refresh.SetOnPullListener(this);

            myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);
            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);

            iv_openPhoneScan.SetOnClickListener(this);

            // An empty bill id is passed here, as on every reload in this screen.
            GetData("");

            lv_garbefen_list.ItemClick += lv_lv_garbefen_list_ItemClick;


            // Rebuilds `list` from `oldList`, keeping the bills whose id contains the typed text.
            // For example, with ids A100, A200 and B100, typing "100" keeps A100 and B100. Empty
            // text and the time before the first load are skipped.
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

            // Clears the search text, hides the clear icon and restores every loaded bill to the
            // displayed list.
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
        /// 获取数据
        /// </summary>
        private void GetData(string billId)
        {
            // The progress dialog is created on first use and shared with DoSelect and the "新增"
            // branch of OnClick.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }

            // Resets the search box so the freshly loaded list does not sit under stale filter
            // text.
            myEt_danhao.Content_text = "";
            GARBEFENWebClient request = new GARBEFENWebClient();
            GARBEFENDataEntity.RKZXGetNotPurBillIdListRequest requestEntity = new GARBEFENDataEntity.RKZXGetNotPurBillIdListRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,//货主
                userid = HomeContext.CurrentUser.UserID,//用户Id
                billId = billId
            };

            // The JSON body is built from the entity after its fields are set, so this must follow
            // the initializer.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // The web call runs on a thread-pool task. ContinueWith runs whether the task
                // succeeded or faulted, and task.Result rethrows a fault so the inner catch
                // reports it.
                Task.Factory.StartNew(() =>
                {
                    var response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    // View and adapter updates must happen on the UI thread.
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            var response = task.Result;

                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                                return;
                            }
                            if (response == null)
                            {
                                //获取数据失败
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }

                            // The success flag is compared ignoring case.
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // A missing bill list becomes an empty one, so the filters and the
                                // item click can still use `list`.
                                list = response.notebilllist;
                                if (list == null)
                                {
                                    list = new List<GARBEFENDataEntity.RKZXNotPurBillIdListInfo>();
                                }

                                // A separate list, so clearing `list` while filtering does not
                                // empty it.
                                oldList = new List<GARBEFENDataEntity.RKZXNotPurBillIdListInfo>();
                                oldList.AddRange(list);

                                // A new adapter is bound on every successful load.
                                adapter = new GARBEFENListViewAdapter(this, list);
                                lv_garbefen_list.Adapter = adapter;


                                tv_garbefen_billCountTotal.Text = response.billcounttotal;
                                tv_garbefen_skuCountTotal.Text = response.skucounttotal;

                                refreshSuccess = true;
                                // When the screen was opened from the task center, the bill named
                                // by origBillId is selected as soon as the list has loaded.
                                if (FromTaskCenter)
                                {
                                    DoSelectTask(origBillId);
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取通知单失败.");
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs on success, failure and the early returns alike. It ends the
                            // pull-to-refresh with the outcome, resets the flag for the next
                            // refresh and closes the progress dialog.
                            rl_garbefen_refresh.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }


                    });
                });

            }
            catch (Exception)
            {
                // Only reached when starting the task or showing the dialog throws. Failures
                // inside the task are handled in the continuation.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_garbefen_refresh.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// 单据点击
        /// </summary>
        void lv_lv_garbefen_list_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The position indexes the filtered `list`, so the bill taken is the one displayed at
            // that row.
            GARBEFENDataEntity.RKZXNotPurBillIdListInfo info = list[e.Position];
            DoSelect(info.billid);
        }

        /// <summary>
        /// Asks the server which stock bill goes with the notice bill. One id opens the item
        /// screen, otherwise the user picks or creates one in a dialog.
        /// </summary>
        void DoSelect(string billId)
        {

            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }

            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            selectBillId = billId;
            GARBEFENWebClient request = new GARBEFENWebClient();
            GARBEFENDataEntity.RKZXDoSelectBillIdRequest requestEntity = new GARBEFENDataEntity.RKZXDoSelectBillIdRequest()
            {
                billid = billId,
                userid = HomeContext.CurrentUser.UserID,//用户Id
            };

            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    var response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            var response = task.Result;

                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                                return;
                            }
                            if (response == null)
                            {
                                //获取数据失败
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }

                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {

                                // A returned stock bill id opens the item screen straight away,
                                // with request code 1. The screen also closes itself when it was
                                // opened from the task center.
                                if (!string.IsNullOrEmpty(response.stockbillid))//存在调整单
                                {
                                    var intent = new Intent(this, typeof(GARBEFENItemActivity));
                                    intent.PutExtra("BillId", billId);//通知单
                                    intent.PutExtra("StockBillId", response.stockbillid);//调整单
                                    intent.PutExtra("DirName", dirName);

                                    StartActivityForResult(intent, 1);
                                    if (FromTaskCenter)
                                    {
                                        Finish();
                                    }
                                }
                                else
                                {
                                    // Without a stock bill id, the user picks from stocklist. This
                                    // activity receives the item taps and both buttons, and the
                                    // first entry starts checked.
                                    AlertDialog builder= new AlertDialog.Builder(this)
                                    .SetTitle("请选择单据")
                                    .SetIcon(Resource.Mipmap.icon_app)
                                    .SetSingleChoiceItems(response.stocklist.ToArray(), 0, this)
                                    .SetNegativeButton("选择", this)
                                    .SetPositiveButton("新增", this)
                                    .Show();
                                    // Matches the dialog's initially checked entry, so pressing
                                    // "选择" without tapping uses the first stock bill.
                                    selectStockBillId = (response.stocklist[0]).ConvertString();
                                }

                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, response.message);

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
            }
            catch (Exception)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }


        /// <summary>
        /// Delete-key presses in the search box re-run the filter with the current text. The
        /// text-change handler skips empty text, so this is what restores the full list when the
        /// box is deleted down to nothing, since every id contains "".
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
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

        /// <summary>
        /// Handles the stock bill dialog. A `which` of -2 is the negative button ("选择"), -1 the
        /// positive button ("新增"), and zero or more is the index of a tapped list item.
        /// </summary>
        public void OnClick(IDialogInterface dialog1, int which)
        {
            switch (which)
            {
                case -2://选择
                    // Falls back to the dialog's first list entry when no stock bill has been
                    // recorded.
                    if (string.IsNullOrEmpty(selectStockBillId))//如果为选择，获取列表第一个
                    {
                        var alert = dialog1 as AlertDialog;
                        if (alert != null && alert.ListView.GetItemAtPosition(0) != null)
                        {
                            selectStockBillId = alert.ListView.GetItemAtPosition(0).ConvertString();

                        }
                    }
                    var intent = new Intent(this, typeof(GARBEFENItemActivity));
                    intent.PutExtra("BillId", selectBillId);
                    intent.PutExtra("StockBillId", selectStockBillId);
                    intent.PutExtra("DirName", dirName);

                    StartActivityForResult(intent, 1);
                    if (FromTaskCenter)
                    {
                        Finish();
                    }
                    break;

                // Asks the server to create a new stock bill for selectBillId, then opens the item
                // screen with the id it returns.
                case -1://新增
                    if (dialog == null)
                    {
                        dialog = new MyDialog(this);
                    }

                    GARBEFENWebClient request1 = new GARBEFENWebClient();
                    GARBEFENDataEntity.RKZXDoCreateNewStockBillIdRequest requestEntity1 = new GARBEFENDataEntity.RKZXDoCreateNewStockBillIdRequest()
                    {
                        billid = selectBillId,
                        userid = HomeContext.CurrentUser.UserID,//用户Id
                    };

                    requestEntity1.InnerBody = JsonConvert.SerializeObject(requestEntity1);
                    try
                    {
                        dialog.ShowDialog();
                        Task.Factory.StartNew(() =>
                        {
                            var response = request1.Execute(requestEntity1);
                            return response;
                        }).ContinueWith(task =>
                        {
                            RunOnUiThread(() =>
                            {
                                try
                                {
                                    var response = task.Result;

                                    if (request1 == null)
                                    {
                                        MessageBox.ShowToastMessage(this, "请求失败");
                                        return;
                                    }
                                    if (response == null)
                                    {
                                        //获取数据失败
                                        MessageBox.ShowToastMessage(this, "请求响应失败");
                                        return;
                                    }

                                    if (string.Equals(response.flag, request1.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                    {
                                        var intent1 = new Intent(this, typeof(GARBEFENItemActivity));
                                        intent1.PutExtra("BillId", selectBillId);//通知单
                                        intent1.PutExtra("StockBillId", response.stockbillid);//调整单
                                        intent1.PutExtra("DirName", dirName);

                                        StartActivityForResult(intent1, 1);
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
                    }
                    catch (Exception)
                    {
                        MessageBox.ShowDialogMessage(this, "操作失败!");
                        dialog.CloseDialog();
                    }

                    break;

                default:
                    // A list-item tap only records the stock bill; the screen opens once a button
                    // is pressed.
                    if (which >= 0)
                    {
                        var alert = dialog1 as AlertDialog;
                        if (alert != null && alert.ListView.GetItemAtPosition(which) != null)
                        {
                            selectStockBillId = alert.ListView.GetItemAtPosition(which).ConvertString();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Any Ok result clears the stock bill choice and reloads the bills; the request code is
        /// not checked.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode == Result.Ok)
            {
                selectStockBillId = string.Empty;
                GetData("");
            }
        }

        #endregion


        /// <summary>
        /// The scan icon starts a camera scan through the search box control.
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.iv_openPhoneScan://启用摄像头扫描
                    myEt_danhao.GetScan();
                    break;
            }
        }

        /// <summary>
        /// 下拉刷新
        /// </summary>
        public void OnRefresh()
        {
            // Pull-to-refresh reloads the full list, which also clears the search text.
            GetData("");
        }

        /// <summary>
        /// 上拉加载更多,此页面暂不启用
        /// </summary>
        public void OnLoadMore() { }

        /// <summary>
        /// Lets the base class handle the task first, then selects the given bill as if it had been
        /// tapped.
        /// </summary>
        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
            DoSelect(origBillId);
        }
    }
}
