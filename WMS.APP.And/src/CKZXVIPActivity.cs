/*
 * Loads the bills waiting for this screen for the current user's warehouse and params1, shows them
 * in a list with server-supplied totals, and filters that list locally by what is typed or scanned
 * into the search box. Picking a bill, by tapping a row or automatically from the task center,
 * asks the server for a zxBillId. If none comes back, a single-choice dialog offers existing
 * zxBillIds or a new one. The result is then passed with the bill, ckId and hzId to
 * CKZXVIPItemActivity. oldList keeps the full result of the last load, and list is the filtered
 * copy the adapter shows. The selection fields carry the choice from the row tap to the dialog
 * callback, and an Ok result from the item screen reloads everything.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WMS.APP.Core;
using WMS.App.ApiClient.ChuKu;
using Android.Content.PM;
using Newtonsoft.Json;
using Android.Runtime;
using AlertView;

namespace WMS.APP.And
{
    [Activity(Label = "唯品会出库装箱", Theme = "@style/Transparent")]
    public class CKZXVIPActivity : BaseActivity, View.IOnClickListener, RefreshLayout.IOnPullListener, Android.Content.IDialogInterfaceOnClickListener
    {
        ListView lv_ckzx_list;

        RefreshLayout rl_ckzx_refresh;

        /// <summary>
        /// Built around the same list instance, so refilling list in place and calling
        /// NotifyDataSetChanged updates the rows; GetData replaces both on each successful load.
        /// </summary>
        CKZXVIPListViewAdapter adapter;

        /// <summary>
        /// Unfiltered copy of the last successful load; every filter rebuilds list from it, and
        /// DoSelectTask searches it so a typed filter cannot hide the task's bill.
        /// </summary>
        List<CKZXVIPBillListInfo> oldList;

        /// <summary>
        /// Filtered view bound to the adapter; stays null until the first successful load, which is
        /// why each filter handler checks it first.
        /// </summary>
        List<CKZXVIPBillListInfo> list;

        MyEditTextView myEt_danhao;

        ImageView iv_openPhoneScan;

        TextView tv_ckzx_billCountTotal;

        TextView tv_ckzx_skuCountTotal;

        /// <summary>
        /// Set only on a successful load, handed to StopRefresh, then reset to false so the next
        /// load starts as a failure.
        /// </summary>
        bool refreshSuccess = false;

        /// <summary>
        /// Sent as bizType in all three requests and forwarded to the item screen as "BizType".
        /// </summary>
        string params1 = null;

        /// <summary>
        /// Not sent to the server; only forwarded to the item screen as "CaseType".
        /// </summary>
        string params2 = null;

        string dirName = null;

        string dirNameEx1 = string.Empty;

        /// <summary>
        /// Written by DoSelectBillId before its request so the dialog callback, which runs later,
        /// knows which bill to open or extend.
        /// </summary>
        string selectBillId = null;
        /// <summary>
        /// Defaults to the first zxBillId when the choice dialog opens and is overwritten by each
        /// tap in that dialog's list.
        /// </summary>
        string selectZXBillId = null;
        /// <summary>
        /// ckId and hzId come from the chosen bill row rather than the current user, and are
        /// forwarded as "CKID" and "HZID".
        /// </summary>
        string ckId = null;
        string hzId = string.Empty;

        public override int GetLayoutResId()
        {
            return Resource.Layout.CK_VIPZX;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Extras are read before InitView because the title uses dirName and the first GetData
            // call sends params1.
            var intent = this.Intent;
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            dirName = intent.GetStringExtra("DirName");
            dirNameEx1 = intent.GetStringExtra("ContentHalfTitle");

            this.InitView();
        }

        void InitView()
        {
            SetTitle(this, dirName);

            lv_ckzx_list = FindViewById<ListView>(Resource.Id.lv_ckzx_list);

            tv_ckzx_billCountTotal = FindViewById<TextView>(Resource.Id.tv_ckzx_billCountTotal);

            tv_ckzx_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_ckzx_skuCountTotal);

            rl_ckzx_refresh = FindViewById<RefreshLayout>(Resource.Id.rl_ckzx_refresh);
            rl_ckzx_refresh.SetOnPullListener(this);

            myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);


            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            iv_openPhoneScan.SetOnClickListener(this);

            // The load starts before the handlers below are attached; until it succeeds, list is
            // null and the handlers do nothing.
            GetData();

            this.lv_ckzx_list.ItemClick += lv_lv_ckzx_list_ItemClick;

            // 搜索查询
            this.myEt_danhao.Et_myedittext.AfterTextChanged += (sender, e) =>
            {
                // Only a non-empty text filters. Typing "12" keeps a bill "A123" but drops "A213",
                // using an ordinal, case-sensitive Contains. An empty text leaves list as it was.
                if (list != null)
                {
                    if (!string.IsNullOrEmpty(e.Editable.ToString()))
                    {
                        list.Clear();
                        for (int i = 0; i < oldList.Count; i++)
                        {
                            if (oldList[i].billId.Contains(e.Editable.ToString()))
                            {
                                list.Add(oldList[i]);
                            }

                        }
                        adapter.NotifyDataSetChanged();
                    }
                }
            };

            // 清除搜索字段
            this.myEt_danhao.Iv_clearContent.Click += (sender, e) =>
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

        //数据请求
        void GetData()
        {
            // The progress dialog is created once and reused by every request in this activity.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }

            // The search box is emptied because the fresh list arrives unfiltered.
            this.myEt_danhao.Content_text = "";

            var request = new CKZXVIPWebClient();
            var requestEntity = new GetCKZXVIPBillIdListRequest()
            {
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID,
                userId = HomeContext.CurrentUser.UserID,
                bizType = this.params1
            };

            // The entity is serialized after its other properties are filled, so the JSON in
            // InnerBody carries ckId, hzId, userId and bizType.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();
                // Execute runs on a thread-pool task. The continuation hops to the UI thread
                // because it touches views. If Execute threw, reading task.Result rethrows, and
                // the inner catch handles it.
                Task.Factory
                    .StartNew(() =>
                    {
                        var result = request.Execute(requestEntity);
                        return result;
                    })
                    .ContinueWith(task =>
                    {
                        RunOnUiThread(() =>
                        {
                            try
                            {
                                var result = task.Result as GetCKZXVIPBillIdListResponse;

                                if (request == null)
                                {
                                    MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                                    return;
                                }

                                if (result == null)
                                {
                                    MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                                    return;
                                }

                                // The flag is compared case-insensitively against the client's
                                // success constant.
                                if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                {
                                    // A null billList becomes an empty list so Count, the filters
                                    // and the adapter all work. oldList is a separate copy, so
                                    // clearing list while filtering never loses entries.
                                    list = result.billList;
                                    if (list == null)
                                    {
                                        list = new List<CKZXVIPBillListInfo>();
                                    }
                                    oldList = new List<CKZXVIPBillListInfo>();
                                    oldList.AddRange(list);
                                    adapter = new CKZXVIPListViewAdapter(this, list, DirId);

                                    this.lv_ckzx_list.Adapter = adapter;

                                    // The totals are shown exactly as the server sends them, not
                                    // counted from the list.
                                    tv_ckzx_billCountTotal.Text = result.billCountTotal;
                                    tv_ckzx_skuCountTotal.Text = result.skuCountTotal;

                                    refreshSuccess = true;
                                    if (list.Count == 0)
                                    {
                                        MessageBox.ShowToastMessage(this, "暂无待处理的出库装箱单", ToastLength.Short);
                                    }
                                    // Auto-selection runs only here, after oldList is filled,
                                    // because DoSelectTask searches oldList.
                                    if (FromTaskCenter) DoSelectTask(origBillId);

                                }
                                else
                                {
                                    MessageBox.ShowDialogMessage(this, "获取单据失败.");
                                    refreshSuccess = false;
                                }


                            }
                            catch (Exception)
                            {
                                MessageBox.ShowDialogMessage(this, "操作失败!");
                            }
                            finally
                            {
                                // Runs on every path, including the early returns above, so the
                                // pull indicator stops and the progress dialog closes.
                                this.rl_ckzx_refresh.StopRefresh(refreshSuccess);
                                refreshSuccess = false;
                                dialog.CloseDialog();
                            }
                        });
                    });
            }
            catch (Exception)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                this.rl_ckzx_refresh.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }

        void lv_lv_ckzx_list_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {

            // The position indexes the filtered list, which is what the adapter shows. ckId and
            // hzId are stored first because the launch code reads them after the response.
            var selectBill = list[e.Position];
            ckId = selectBill.ckId;
            hzId = selectBill.hzId;
            DoSelectBillId(selectBill.billId);

        }

        //数据请求
        void DoSelectBillId(string billId)
        {
            // An empty bill id stops here, before the dialog or any request.
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }

            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }

            // Stored before sending because the choose and create branches of the dialog callback
            // read it, not the parameter.
            selectBillId = billId;
            var request = new CKZXVIPWebClient();
            var requestEntity = new CKZXVIPDoSelectBillIdRequest()
            {
                billId = billId,
                userId = HomeContext.CurrentUser.UserID,
                bizType = this.params1
            };

            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();
                Task.Factory
                    .StartNew(() =>
                    {
                        var result = request.Execute(requestEntity);
                        return result;
                    })
                    .ContinueWith(task =>
                    {
                        RunOnUiThread(() =>
                        {
                            try
                            {
                                var result = task.Result as CKZXVIPDoSelectBillIdResponse;

                                if (request == null)
                                {
                                    MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                                    return;
                                }

                                if (result == null)
                                {
                                    MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                                    return;
                                }

                                if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                {
                                    // A non-empty zxBillId means the server already settled which
                                    // one to use, so the item screen opens directly with request
                                    // code 1. Coming from the task center, this screen also
                                    // closes.
                                    if (!string.IsNullOrEmpty(result.zxBillId))
                                    {
                                        Intent t_Intent = new Intent(this, typeof(CKZXVIPItemActivity));
                                        t_Intent.PutExtra("BillId", billId);
                                        t_Intent.PutExtra("ZXBillId", result.zxBillId);
                                        t_Intent.PutExtra("BizType", params1);
                                        t_Intent.PutExtra("CaseType", params2);
                                        t_Intent.PutExtra("DirName", dirName);
                                        t_Intent.PutExtra("CKID", ckId);
                                        t_Intent.PutExtra("HZID", hzId);
                                        this.StartActivityForResult(t_Intent, 1);
                                        if (FromTaskCenter)
                                            Finish();
                                    }
                                    else
                                    {

                                        // This activity is the listener for the list taps and both
                                        // buttons, so every click lands in
                                        // OnClick(IDialogInterface, int). Item 0 is pre-checked to
                                        // match the default assigned just below.
                                        new Android.App.AlertDialog.Builder(this)
                                          .SetTitle("请选择单据")
                                          .SetIcon(Resource.Drawable.warning)
                                          .SetSingleChoiceItems(result.zxBillIdList.ToArray(), 0, this)
                                          .SetNegativeButton("选择", this)
                                          .SetPositiveButton("新增", this)
                                          .Show();

                                        // Assigned after Show returns, but the dialog's callbacks
                                        // run later on this same thread, so choosing without
                                        // tapping a row sends this first entry.
                                        selectZXBillId = result.zxBillIdList[0].ConvertString();
                                    }
                                }
                                else
                                {
                                    // On a failure flag, the server's own message is shown instead
                                    // of a fixed text.
                                    MessageBox.ShowDialogMessage(this, result.message);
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
                        }
                        );

                    });
            }
            catch (Exception)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }


        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // When the search box has focus and Delete is released, list is rebuilt from oldList
            // by billId or pickCarNO.
            if (this.myEt_danhao.IsFocused)
            {
                if (keyCode == Keycode.Del)
                {
                    if (list != null)
                    {
                        list.Clear();
                        for (int i = 0; i < oldList.Count; i++)
                        {
                            // With an empty box every billId contains "", so deleting the last
                            // character brings back the whole list.
                            if (oldList[i].billId.Contains(this.myEt_danhao.Content_text.ToString()))
                            {
                                list.Add(oldList[i]);
                            }

                            else if (oldList[i].pickCarNO.Contains(this.myEt_danhao.Content_text.ToString()) && !string.IsNullOrWhiteSpace(this.myEt_danhao.Content_text.Trim()))
                            {
                                list.Add(oldList[i]);
                            }

                        }
                        adapter.NotifyDataSetChanged();
                    }
                }
            }
            return base.OnKeyUp(keyCode, e);
        }

        //数据请求
        public void OnClick(IDialogInterface dialog1, int which)
        {
            // The negative button is the one labelled as choosing: it opens the item screen with
            // whichever zxBillId was last checked.
            if (which == (int)DialogButtonType.Negative)
            {
                Intent t_Intent = new Intent(this, typeof(CKZXVIPItemActivity));
                t_Intent.PutExtra("BillId", selectBillId);
                t_Intent.PutExtra("ZXBillId", selectZXBillId);
                t_Intent.PutExtra("BizType", params1);
                t_Intent.PutExtra("CaseType", params2);
                t_Intent.PutExtra("DirName", dirName);
                t_Intent.PutExtra("CKID", ckId);
                t_Intent.PutExtra("HZID", hzId);
                this.StartActivityForResult(t_Intent, 1);
                if (FromTaskCenter)
                    Finish();

            }
            else if (which == (int)DialogButtonType.Positive)
            {
                if (dialog == null)
                {
                    dialog = new MyDialog(this);
                }

                var request = new CKZXVIPWebClient();
                var requestEntity = new CKZXVIPDoCreateNewZxBillIdRequest()
                {
                    billId = selectBillId,
                    userId = HomeContext.CurrentUser.UserID,
                    bizType = this.params1
                };

                // As in GetData, serialized after billId, userId and bizType are set so InnerBody
                // contains them.
                requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

                try
                {
                    dialog.ShowDialog();
                    Task.Factory
                        .StartNew(() =>
                        {
                            var result = request.Execute(requestEntity);
                            return result;
                        })
                        .ContinueWith(task =>
                        {
                            RunOnUiThread(() =>
                            {
                                try
                                {
                                    var result = task.Result as CKZXVIPDoCreateNewZxBillIdResponse;

                                    if (request == null)
                                    {
                                        MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                                        return;
                                    }

                                    if (result == null)
                                    {
                                        MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                                        return;
                                    }

                                    // On success the returned zxBillId is used rather than
                                    // selectZXBillId, since a new one was just created.
                                    if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                    {
                                        Intent t_Intent = new Intent(this, typeof(CKZXVIPItemActivity));
                                        t_Intent.PutExtra("BillId", selectBillId);
                                        t_Intent.PutExtra("ZXBillId", result.zxBillId);
                                        t_Intent.PutExtra("BizType", params1);
                                        t_Intent.PutExtra("CaseType", params2);
                                        t_Intent.PutExtra("DirName", dirName);
                                        t_Intent.PutExtra("CKID", ckId);
                                        t_Intent.PutExtra("HZID", hzId);
                                        this.StartActivityForResult(t_Intent, 1);
                                        if (FromTaskCenter)
                                            Finish();
                                    }
                                    else
                                    {
                                        MessageBox.ShowDialogMessage(this, result.message);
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
                            }
                            );

                        });
                }
                catch (Exception)
                {
                    MessageBox.ShowDialogMessage(this, "操作失败!");
                    dialog.CloseDialog();
                }

            }
            else
            {
                // A list tap only records the tapped entry; the single-choice dialog stays open
                // until a button is pressed.
                if (which >= 0)
                {
                    var item = dialog1 as Android.App.AlertDialog;

                    if (item != null && item.ListView.GetItemAtPosition(which) != null)
                    {
                        selectZXBillId = item.ListView.GetItemAtPosition(which).ConvertString();                      
                    }
                }

            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {

            base.OnActivityResult(requestCode, resultCode, data);
            // Only an Ok result from the item screen reloads the list; the request code is not
            // checked, and other results leave the list as it was.
            if (resultCode == Result.Ok)
            {
                GetData();
            }
        }
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                // The scan icon hands the scan off to the search box, whose text change then
                // filters the list like typing.
                case Resource.Id.iv_openPhoneScan:
                    myEt_danhao.GetScan();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Pull-to-refresh reloads everything; GetData's finally block stops the refresh indicator.
        /// </summary>
        public void OnRefresh()
        {
            GetData();
        }

        /// <summary>
        /// Loading more does nothing; only pull-to-refresh triggers a reload.
        /// </summary>
        public void OnLoadMore()
        {
            return;
        }



        /// <summary>
        /// Looks the task's bill up in the full list with a case-insensitive match. A match is
        /// handled exactly like tapping its row. With no match, the confirm message closes this
        /// screen when acknowledged.
        /// </summary>
        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
            var match = oldList.FirstOrDefault(p => p.billId.Equals(origBillId, StringComparison.OrdinalIgnoreCase));
            if (match != null)
            {
                this.ckId = match.ckId;
                hzId = match.hzId;
                DoSelectBillId(match.billId);
            }
            else
            {
                MessageBox.ShowConfirmMessage
                    (this,
                    "提示",
                    $"未找到B2B发货出库单{origBillId}对应的装箱单据,无法进行出库装箱!",
                    "确定", (sender1, e1) =>
                    {
                        Finish();
                    });
            }
        }
    }
}
