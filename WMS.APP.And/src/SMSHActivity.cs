/*
 * Shows the warehouse's pending receiving notices in a pull-to-refresh list, lets the user filter
 * them by bill id, and opens SMSHItemActivity for a chosen notice. GetData fetches the notices on
 * a background task and fills two lists: oldList keeps the full result and list holds what the
 * adapter shows, so every filter clears and refills list from oldList. Tapping a notice calls
 * DoSelect, which either opens the item screen at once with the stock bill id from the server or
 * shows a single-choice dialog of existing stock bills. That dialog reports back through the
 * IDialogInterfaceOnClickListener OnClick, which uses selectBillId and selectStockBillId as shared
 * state. Each server call follows the same order: show the progress dialog, run Execute off the UI
 * thread, then handle the response and close the dialog inside RunOnUiThread.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient.ShouHuo.SMSH;
using WMS.APP.BLL;
using WMS.APP.Core;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Android.Text;
using WMS.APP.IBLL;

namespace WMS.APP.And
{
    [Activity(Theme = "@style/Transparent", Label = "散码收货")]
    public class SMSHActivity : BaseActivity, View.IOnClickListener, IOnPullListener, IDialogInterfaceOnClickListener
    {
        /// <summary>
        /// List of notices; its rows come from adapter, which is rebuilt on every successful
        /// GetData.
        /// </summary>
        ListView lv_smsh_list;
        RefreshLayout rl_smsh_refresh;
        SMSHListViewAdapter adapter;

        /// <summary>
        /// Full copy of the last successful result. Filters read from it and never change it, so
        /// clearing the search can restore every row.
        /// </summary>
        List<SMSHNotPurBillIdListInfo> oldList = null;

        /// <summary>
        /// Rows currently shown. The adapter is built over this same list object, so filtering
        /// clears and refills it in place and then calls NotifyDataSetChanged rather than building
        /// a new adapter.
        /// </summary>
        List<SMSHNotPurBillIdListInfo> list;

        MyEditTextView myEt_danhao;
        ImageView iv_openPhoneScan;
        TextView tv_smsh_billCountTotal;//入库通知总单数
        TextView tv_smsh_skuCountTotal;//入库通知总SKU数
        /// <summary>
        /// Set to true only when a load succeeds. It is passed to StopRefresh and then reset to
        /// false, so each load starts from false.
        /// </summary>
        bool refreshSuccess = false;

        string params1;
        string params2;
        /// <summary>
        /// Screen title read from the intent. It is also passed on to SMSHItemActivity.
        /// </summary>
        string dirName;

        /// <summary>
        /// Notice id chosen by the user, kept so the dialog callbacks and the create request know
        /// which notice they act on.
        /// </summary>
        string selectBillId;
        /// <summary>
        /// Stock bill picked in the choice dialog. DoSelect presets it to the first entry, item
        /// taps overwrite it, and a successful result from the item screen clears it.
        /// </summary>
        string selectStockBillId;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The extras must be read before InitView, which uses dirName for the title.
            Intent intent = Intent;
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            dirName = intent.GetStringExtra("DirName");

            InitView();

            // When opened from the task center, the notice is selected at once with the inherited
            // origBillId, so the user skips tapping the list.
            if (FromTaskCenter)
            {
                DoSelectTask(origBillId);
            }
        }

        private void InitView()
        {
            SetTitle(this, dirName);

            lv_smsh_list = FindViewById<ListView>(Resource.Id.lv_smsh_list);
            tv_smsh_billCountTotal = FindViewById<TextView>(Resource.Id.tv_smsh_billCountTotal);
            tv_smsh_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_smsh_skuCountTotal);
            rl_smsh_refresh = FindViewById<RefreshLayout>(Resource.Id.rl_smsh_refresh);

            rl_smsh_refresh.SetOnPullListener(this);

            myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);

            //打开系统二维码扫描
            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            iv_openPhoneScan.SetOnClickListener(this);

            // GetData only starts a background task, so the click and text handlers wired below
            // are in place before its results arrive.
            GetData();

            lv_smsh_list.ItemClick += lv_lv_smsh_list_ItemClick;

            // Filters by ordinal, case-sensitive substring match on billid. For example, typing
            // "12" with notices "A123" and "B45" leaves only "A123". Empty text is ignored here;
            // clearing is handled by the clear icon and by OnKeyUp.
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

            // Empties the search box, hides the clear icon and copies every row of oldList back
            // into list, so all notices show again.
            myEt_danhao.Iv_clearContent.Click += (sender, e) =>
            {
                myEt_danhao.Et_myedittext.Text = string.Empty;
                myEt_danhao.Iv_clearContent.Visibility = ViewStates.Gone;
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
        /// Loads the pending notices for the current user's warehouse and owner ids. On success it
        /// replaces both lists, creates a new adapter and updates the bill and SKU totals. Every
        /// outcome ends in the finally block, which stops the refresh animation and closes the
        /// progress dialog.
        /// </summary>
        private void GetData()
        {
            if (dialog == null)
                dialog = new MyDialog(this);
            // Resets the search text so the new, unfiltered list matches what the box shows.
            myEt_danhao.Content_text = "";

            SMSHWebClient request = new SMSHWebClient();
            var requestEntity = new SMSHGetNotPurBillIdListRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID
            };
            // The entity is serialized after all its fields are set, so InnerBody carries ckid,
            // hzid and userid.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    // Runs on a worker thread, so it must not touch any view.
                    SMSHGetNotPurBillIdListResponse result = request.Execute(requestEntity);

                    return result;
                }).ContinueWith(task =>
                {
                    // Views may only be changed on the UI thread, so all handling of the response
                    // is marshalled there.
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // If Execute threw, reading Result throws here as well. The catch
                            // below then shows the generic failure message, and the finally still
                            // stops the refresh.
                            SMSHGetNotPurBillIdListResponse result = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                                return;
                            }
                            else
                            {
                                if (result == null)
                                {
                                    MessageBox.ShowToastMessage(this, "请求响应失败");
                                    return;
                                }
                                else
                                {
                                    if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // A null notice list from the server becomes an empty
                                        // list, so Count and the adapter never see null.
                                        list = result.notbilllist;
                                        if (list == null)
                                        {
                                            list = new List<SMSHNotPurBillIdListInfo>();
                                        }

                                        // oldList must be a separate copy, because list is cleared
                                        // by every filter.
                                        oldList = new List<SMSHNotPurBillIdListInfo>();
                                        oldList.AddRange(list);

                                        adapter = new SMSHListViewAdapter(this, list);
                                        lv_smsh_list.Adapter = adapter;

                                        tv_smsh_billCountTotal.Text = result.billcounttotal;
                                        tv_smsh_skuCountTotal.Text = result.skucounttotal;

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
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            rl_smsh_refresh.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (System.Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_smsh_refresh.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }

        private void lv_lv_smsh_list_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes the filtered list, so the tap maps to the row that is actually
            // shown.
            var item = list[e.Position];
            DoSelect(item.billid);
        }

        /// <summary>
        /// Asks the server to select the notice. If the response has a stockbillid, it opens
        /// SMSHItemActivity with that id and the planned and received totals. Otherwise it offers a
        /// dialog to choose an existing stock bill or create a new one. The dialog buttons and item
        /// taps all come back to OnClick(IDialogInterface, int).
        /// </summary>
        private void DoSelect(string billId)
        {
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }

            if (dialog == null)
                dialog = new MyDialog(this);

            // Stored before the request so the dialog callbacks can use the same notice.
            selectBillId = billId;

            SMSHWebClient request = new SMSHWebClient();
            var requestEntity = new SMSHDoSelectBillIdRequest()
            {
                billid = billId,
                userid = HomeContext.CurrentUser.UserID
            };
            // The request is serialized only after billid and userid are set.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    SMSHDoSelectBillIdResponse result = request.Execute(requestEntity);

                    return result;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            SMSHDoSelectBillIdResponse result = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                                return;
                            }
                            else
                            {
                                if (result == null)
                                {
                                    MessageBox.ShowToastMessage(this, "请求响应失败");
                                    return;
                                }
                                else
                                {
                                    if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (!string.IsNullOrEmpty(result.stockbillid))
                                        {
                                            Intent intent = new Intent(this, typeof(SMSHItemActivity));
                                            intent.PutExtra("BillId", billId);
                                            intent.PutExtra("StockBillId", result.stockbillid);
                                            intent.PutExtra("DirName", dirName);
                                            intent.PutExtra("qtyplantotal", result.qtyplantotal);
                                            intent.PutExtra("qtyintotal", result.qtyintotal);
                                            // Request code 1. A Result.Ok result from the item
                                            // screen reloads the list in OnActivityResult.
                                            StartActivityForResult(intent, 1);
                                            // From the task center this screen is closed, so
                                            // returning from the item screen goes back past it.
                                            if (FromTaskCenter)
                                            {
                                                Finish();
                                            }
                                        }
                                        else
                                        {
                                            // The activity itself is the listener for item taps
                                            // and both buttons. The item at position 0 is checked
                                            // by default.
                                            new AlertDialog.Builder(this)
                                            .SetTitle("请选择单据")
                                            .SetIcon(Resource.Drawable.ic_beijh)
                                            .SetSingleChoiceItems(result.stocklist.ToArray(), 0, this)//设置默认位置为0
                                            .SetNegativeButton("选择", this)
                                            .SetPositiveButton("新增", this)
                                            .Show();     //显示对话框
                                            // Preset to the first stock bill because the item
                                            // callback fires only when the user taps an entry.
                                            // This makes the negative button work for the default
                                            // choice.
                                            selectStockBillId = result.stocklist[0].ConvertString("");
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.ShowDialogMessage(this, result.message);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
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
            catch (System.Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// 当按下一个键盘时
        /// </summary>
        /// <param name="keyCode"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnKeyUp(Keycode keyCode, KeyEvent e)
        {
            //进行过滤操作
            if (myEt_danhao.IsFocused && keyCode == Keycode.Del && list != null)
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

            return base.OnKeyUp(keyCode, e);
        }

        /// <summary>
        /// Any request code counts. A result of Ok from the item screen clears the stock bill
        /// choice and reloads the notices, so their counts and totals reflect the receipt.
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

        /// <summary>
        /// Dialog callback. which is -2 for the negative button (BUTTON_NEGATIVE), -1 for the
        /// positive button (BUTTON_POSITIVE), and a row index of 0 or more for an item tap in the
        /// single-choice list.
        /// </summary>
        public void OnClick(Android.Content.IDialogInterface dialog1, int which)
        {
            if (which == -2)//选择
            {
                // Falls back to the dialog's first row if no stock bill has been stored.
                if (string.IsNullOrEmpty(selectStockBillId))
                {
                    AlertDialog alertDialog = dialog1 as AlertDialog;
                    if (alertDialog != null && alertDialog.ListView.GetItemAtPosition(0) != null)
                    {
                        selectStockBillId = alertDialog.ListView.GetItemAtPosition(0).ConvertString("");
                    }
                }

                // Unlike the other launch paths, this one passes no qtyplantotal or qtyintotal
                // extras, because the server has not been asked for them here.
                Intent intent = new Intent(this, typeof(SMSHItemActivity));
                intent.PutExtra("BillId", selectBillId);
                intent.PutExtra("StockBillId", selectStockBillId);
                intent.PutExtra("DirName", dirName);
                StartActivityForResult(intent, 1);
                if (FromTaskCenter)
                {
                    Finish();
                }
            }
            else if (which == -1)//新增
            {
                // Positive button: the server creates a new stock bill for selectBillId, and on
                // success the item screen opens with the new id and the totals from that response.
                if (dialog == null)
                    dialog = new MyDialog(this);

                SMSHWebClient request = new SMSHWebClient();
                var requestEntity = new SMSHDoCreateNewStockBillIdRequest()
                {
                    billid = selectBillId,
                    userid = HomeContext.CurrentUser.UserID
                };
                requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
                try
                {
                    dialog.ShowDialog();
                    Task.Factory.StartNew(() =>
                    {
                        SMSHDoCreateNewStockBillIdResponse result = request.Execute(requestEntity);

                        return result;
                    }).ContinueWith(task =>
                    {
                        RunOnUiThread(() =>
                        {
                            try
                            {
                                SMSHDoCreateNewStockBillIdResponse result = task.Result;
                                if (request == null)
                                {
                                    MessageBox.ShowToastMessage(this, "请求失败");
                                    return;
                                }
                                else
                                {
                                    if (result == null)
                                    {
                                        MessageBox.ShowToastMessage(this, "请求响应失败");
                                        return;
                                    }
                                    else
                                    {
                                        if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                        {
                                            Intent intent = new Intent(this, typeof(SMSHItemActivity));
                                            intent.PutExtra("BillId", selectBillId);
                                            intent.PutExtra("StockBillId", result.stockbillid);
                                            intent.PutExtra("DirName", dirName);
                                            intent.PutExtra("qtyplantotal", result.qtyplantotal);
                                            intent.PutExtra("qtyintotal", result.qtyintotal);
                                            StartActivityForResult(intent, 1);
                                            if (FromTaskCenter)
                                            {
                                                Finish();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.ShowDialogMessage(this, result.message);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.ShowDialogMessage(this, "操作失败!");
                            }
                            finally
                            {
                                // this.dialog is the progress dialog field, not the dialog1
                                // parameter of this callback.
                                this.dialog.CloseDialog();
                            }
                        });
                    });
                }
                catch (System.Exception ex)
                {
                    MessageBox.ShowDialogMessage(this, "操作失败!");
                    this.dialog.CloseDialog();
                }
            }
            else
            {
                // An item tap only records the choice. The screen opens when the negative button
                // is pressed.
                if (which >= 0)
                {
                    AlertDialog alertDialog = dialog1 as AlertDialog;
                    if (alertDialog != null && alertDialog.ListView.GetItemAtPosition(which) != null)
                    {
                        selectStockBillId = alertDialog.ListView.GetItemAtPosition(which).ConvertString("");
                    }
                }
            }
        }

        public void OnClick(View v)
        {
            int id = v.Id;
            if (id == Resource.Id.iv_openPhoneScan)
            {
                // The scan icon starts a scan through the search control. Filtering then follows
                // from the text handlers above, as for typed text.
                myEt_danhao.GetScan();
            }
        }

        /// <summary>
        /// Pull-to-refresh reloads the whole list. refreshSuccess tells StopRefresh how the load
        /// ended.
        /// </summary>
        public void OnRefresh()
        {
            GetData();
        }

        public void OnLoadMore()
        {
        }

        /// <summary>
        /// Layout resource used for this screen.
        /// </summary>
        public override int GetLayoutResId()
        {
            return Resource.Layout.smsh_layout;
        }

        /// <summary>
        /// Runs the base handling first, then selects the notice as if its row had been tapped.
        /// </summary>
        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);

            DoSelect(origBillId);
        }
    }
}
