/*
 * Lists the outbound packing bills waiting for the current user's warehouse and owner, lets the
 * user narrow them by typed or scanned bill number, and opens the packing item screen for the
 * chosen bill. GetData fetches on a background task and, back on the UI thread, fills both list
 * (bound to the adapter) and oldList (the unfiltered copy every filter rebuilds list from). A bill
 * picked by tap, or by DoSelectTask when launched from the task center, goes to DoSelectBillId.
 * That either opens CKZXItemActivity with the returned zxBillId or shows a single-choice dialog
 * handled in OnClick(IDialogInterface, int). The fields ckId, hzId, selectBillId and
 * selectZXBillId carry the choice across these steps into the intent extras, and an Ok result from
 * the item screen reloads the list.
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
using WMS.App.ApiClient.BH;
using WMS.App.ApiClient.ChuKu;
using WMS.APP.Core;
using WMS.App.ApiClient;
using Newtonsoft.Json;

namespace WMS.APP.And
{
    /// <summary>
    /// Uses the transparent theme; the layout comes from GetLayoutResId, which the base activity is
    /// expected to apply in OnCreate.
    /// </summary>
    [Activity(Label = "出库装箱", Theme = "@style/Transparent")]
    public class CKZXActivity : BaseActivity, View.IOnClickListener, IOnPullListener, IDialogInterfaceOnClickListener
    {
        private ListView lv_ckzx_list;
        private RefreshLayout rl_ckzx_refresh;
        /// <summary>
        /// Bound to list itself, so filters must change list in place and then call
        /// NotifyDataSetChanged; assigning a new list would leave the adapter showing the old one.
        /// </summary>
        CKZXListViewAdapter adapter;
        /// <summary>
        /// Unfiltered copy of the last successful fetch; filters read from it but never change it,
        /// and DoSelectTask searches it.
        /// </summary>
        List<CKZXBillListInfo> oldList;
        /// <summary>
        /// Currently displayed, possibly filtered, bills; click positions index into this list.
        /// </summary>
        List<CKZXBillListInfo> list;

        MyEditTextView myEt_danhao;
        ImageView iv_openPhoneScan;

        private TextView tv_ckzx_billCountTotal;
        private TextView tv_ckzx_skuCountTotal;

        /// <summary>
        /// Passed to StopRefresh to report the outcome, then reset so the next refresh starts out
        /// as failed.
        /// </summary>
        bool refreshSuccess = false;
        /// <summary>
        /// params1 is sent as bizType in every request and forwarded as BizType; params2 is only
        /// forwarded as CaseType.
        /// </summary>
        private string params1;
        private string params2;
        private string dirName;
        /// <summary>
        /// Kept between the list tap and the dialog callbacks, which no longer have the tapped
        /// item.
        /// </summary>
        private string selectBillId;
        /// <summary>
        /// Existing packing bill id chosen in the dialog; it starts as the first entry and changes
        /// when a row is tapped.
        /// </summary>
        private string selectZXBillId;
        /// <summary>
        /// ckId and hzId come from the selected list item, not the current user, and are passed on
        /// as CKID and HZID.
        /// </summary>
        private string ckId;
        private string hzId;
        private string dirNameEx1 = string.Empty;

        public override int GetLayoutResId() {
            return Resource.Layout.ckzx;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            // Read before InitView because the title and the first fetch depend on these extras.
            this.params1 = intent.GetStringExtra("Params1");
            this.params2 = intent.GetStringExtra("Params2");
            this.dirName = intent.GetStringExtra("DirName");

            this.dirNameEx1 = intent.GetStringExtra("ContentHalfTitle");

            this.InitView();
        }

        private void InitView() {
            SetTitle(this, dirName);
            this.lv_ckzx_list = FindViewById<ListView>(Resource.Id.lv_ckzx_list);
            this.tv_ckzx_billCountTotal = FindViewById<TextView>(Resource.Id.tv_ckzx_billCountTotal);
            this.tv_ckzx_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_ckzx_skuCountTotal);
            this.rl_ckzx_refresh = FindViewById<RefreshLayout>(Resource.Id.rl_ckzx_refresh);
            this.rl_ckzx_refresh.SetOnPullListener(this);

            myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.myedittextview_danhao);
            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            iv_openPhoneScan.SetOnClickListener(this);

            // GetData returns at once and fills the list later; the handlers below check list for
            // null because a user can type before the fetch completes.
            GetData();

            this.lv_ckzx_list.ItemClick += lv_lv_ckzx_list_ItemClick;

            // Empty text leaves the list as it is; otherwise list is rebuilt from oldList with a
            // case-sensitive substring match on billId. Example: typing "12" keeps "A123" and
            // "B412" but drops "A1-2".
            myEt_danhao.Et_myedittext.AfterTextChanged += (sender, e) => {
                if (list != null && !string.IsNullOrEmpty(e.Editable.ToString())) {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++) {
                        if (oldList[i].billId.Contains(e.Editable.ToString())) {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            };
            // Clearing the search box restores every bill from oldList without a new request.
            myEt_danhao.Iv_clearContent.Click += (sender, e) => {
                this.myEt_danhao.Et_myedittext.Text = string.Empty;
                this.myEt_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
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
        /// Loads the bill list for the current user's warehouse, owner and business type. The
        /// request runs off the UI thread, and all view updates happen inside RunOnUiThread.
        /// </summary>
        private void GetData()
        {
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            // Cleared so the search box matches the fresh, unfiltered list.
            myEt_danhao.Content_text = "";
            var request = new CKZXWebClient();
            var requestEntity = new GetCKZXBillIdListRequest
            {
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID,
                userId = HomeContext.CurrentUser.UserID,
                bizType = this.params1
            };
            // Serialized after the fields are set so the JSON body carries them.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    var result = request.Execute(requestEntity);

                    return result;
                }).ContinueWith((task) =>
                {
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            // Result rethrows anything Execute threw, wrapped in an
                            // AggregateException, so a network failure ends in the catch below.
                            var result = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                                return;
                            }
                            if (result == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // A null billList becomes an empty list so the adapter and the
                                // filters can use it.
                                this.list = result.billList;
                                if (this.list == null)
                                {
                                    this.list = new List<CKZXBillListInfo>();
                                }
                                // A separate copy, so clearing list while filtering does not empty
                                // the source.
                                this.oldList = new List<CKZXBillListInfo>();
                                this.oldList.AddRange(this.list);
                                // A new adapter per fetch, because list is replaced here with a
                                // different instance.
                                this.adapter = new CKZXListViewAdapter(this, this.list, DirId);
                                this.lv_ckzx_list.Adapter = this.adapter;
                                

                                this.tv_ckzx_billCountTotal.Text = result.billCountTotal;
                                this.tv_ckzx_skuCountTotal.Text = result.skuCountTotal;
                                refreshSuccess = true;
                                if (this.list.Count == 0)
                                {
                                    MessageBox.ShowToastMessage(this, "暂无待处理的出库装箱单");
                                }
                                // Auto-selection has to wait until oldList is filled, because
                                // DoSelectTask searches it.
                                if (FromTaskCenter)
                                {
                                    this.DoSelectTask(origBillId);
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取单据失败.");
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs on every path, including the early returns above, so the
                            // refresh indicator and progress dialog never stay open.
                            this.rl_ckzx_refresh.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                this.rl_ckzx_refresh.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }

        private void lv_lv_ckzx_list_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Position refers to the filtered list, which is what the adapter shows.
            var selectItem = this.list[e.Position];
            ckId = selectItem.ckId;
            hzId = selectItem.hzId;
            this.DoSelectBillId(selectItem.billId);
        }

        /// <summary>
        /// Asks the server whether the bill already has a packing bill. With a single zxBillId it
        /// opens the item screen directly. Otherwise the user chooses an existing packing bill or
        /// creates a new one through the dialog.
        /// </summary>
        private void DoSelectBillId(string billId) {
            if (String.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            // Stored before the request so the dialog buttons can reuse it after this method
            // returns.
            selectBillId = billId;
            var request = new CKZXWebClient();
            var requestEntity = new CKZXDoSelectBillIdRequest
            {
                billId = billId,
                userId = HomeContext.CurrentUser.UserID,
                bizType = this.params1
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    var result = request.Execute(requestEntity);

                    return result;
                }).ContinueWith((task) =>
                {
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            var result = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                                return;
                            }
                            if (result == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // A non-empty zxBillId means no choice is needed.
                                if (!string.IsNullOrEmpty(result.zxBillId))
                                {
                                    Intent intent = new Intent(this, typeof(CKZXItemActivity));
                                    intent.PutExtra("BillId", billId);
                                    intent.PutExtra("ZXBillId", result.zxBillId);
                                    intent.PutExtra("BizType", this.params1);
                                    intent.PutExtra("CaseType", this.params2);
                                    intent.PutExtra("DirName", this.dirName);
                                    intent.PutExtra("CKID", this.ckId);
                                    intent.PutExtra("HZID", this.hzId);
                                    // Request code 1; OnActivityResult ignores the code and
                                    // reloads on any Ok result.
                                    StartActivityForResult(intent, 1);
                                    // When opened from the task center, this screen closes behind
                                    // the item screen, so no result comes back here.
                                    if (FromTaskCenter)
                                    {
                                        Finish();
                                    }
                                }
                                else
                                {
                                    // Row 0 starts checked, and this activity listens to both
                                    // buttons and to row taps through OnClick(IDialogInterface,
                                    // int).
                                    var builder = new AlertDialog.Builder(this);
                                    builder.SetTitle("请选择单据").SetIcon(Resource.Drawable.icon_title).
                                        SetSingleChoiceItems(result.zxBillIdList.ToArray(), 0, this).
                                        SetNegativeButton("选择", this).
                                        SetPositiveButton("新增", this).Show();
                                    // Set to match the preselected row 0, because OnClick only
                                    // updates it when a row is actually tapped.
                                    selectZXBillId = result.zxBillIdList[0].ConvertString();
                                }
                            }
                            else
                            {
                                // The server's own message is shown on failure, unlike the list
                                // fetch.
                                MessageBox.ShowDialogMessage(this, result.message);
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
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }

        }

        /// <summary>
        /// 删除键抬起时 搜索列表 
        /// 事件调用顺序dispatchKeyEvent-》OnKeyDown-》OnKeyUp
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Covers the case AfterTextChanged skips: after the last character is deleted the text
            // is empty, billId.Contains("") is true, and every bill comes back. With non-blank
            // text, bills whose pickCarNO contains it are added too.
            if (myEt_danhao.IsFocused && keyCode == Keycode.Del) //删除键被按下时
            {
                if (list != null)
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billId.Contains((myEt_danhao.Content_text).ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                        if (oldList[i].pickCarNO.Contains((myEt_danhao.Content_text).ToString()) && !string.IsNullOrWhiteSpace((myEt_danhao.Content_text).Trim())) {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            }
            return base.OnKeyUp(keyCode, e);
        }

        /// <summary>
        /// Android passes -2 for the negative button, -1 for the positive button, and the row index
        /// (0 or more) for a row tap.
        /// </summary>
        public void OnClick(IDialogInterface dialog1, int which)
        {
            if (which == (int)DialogButtonType.Negative) //选择单据
            {
                // Opens the item screen with the existing packing bill last selected in the list.
                var intent = new Intent(this, typeof(CKZXItemActivity));
                intent.PutExtra("BillId", selectBillId);
                intent.PutExtra("ZXBillId", selectZXBillId);
                intent.PutExtra("BizType", this.params1);
                intent.PutExtra("CaseType", this.params2);
                intent.PutExtra("DirName", this.dirName);
                intent.PutExtra("CKID", this.ckId);
                intent.PutExtra("HZID", this.hzId);
                StartActivityForResult(intent, 1);
                if (FromTaskCenter)
                {
                    Finish();
                }
            }
            else if (which == (int)DialogButtonType.Positive) //调用新增底层接口 并打开单据页面
            {
                // Asks the server to create a new packing bill for selectBillId, then opens the
                // item screen with the returned id.
                if (dialog == null)
                {
                    dialog = new MyDialog(this);
                }
                var request = new CKZXWebClient();
                var requestEntity = new CKZXDoCreateNewZxBillIdRequest
                {
                    billId = selectBillId,
                    userId = HomeContext.CurrentUser.UserID,
                    bizType = this.params1
                };
                requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

                try
                {
                    // Same background-then-UI-thread pattern as GetData, and the dialog is closed
                    // in finally on every path.
                    dialog.ShowDialog();
                    Task.Factory.StartNew(() =>
                    {
                        var result = request.Execute(requestEntity);

                        return result;
                    }).ContinueWith((task) =>
                    {
                        this.RunOnUiThread(() =>
                        {
                            try
                            {
                                var result = task.Result;
                                if (request == null)
                                {
                                    MessageBox.ShowToastMessage(this, "请求失败");
                                    return;
                                }
                                if (result == null)
                                {
                                    MessageBox.ShowToastMessage(this, "请求响应失败");
                                    return;
                                }
                                if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                {
                                    // BillId comes from selectBillId because the request is built
                                    // from the stored selection, not a tapped item.
                                    Intent intent = new Intent(this, typeof(CKZXItemActivity));
                                    intent.PutExtra("BillId", selectBillId);
                                    intent.PutExtra("ZXBillId", result.zxBillId);
                                    intent.PutExtra("BizType", this.params1);
                                    intent.PutExtra("CaseType", this.params2);
                                    intent.PutExtra("DirName", this.dirName);
                                    intent.PutExtra("CKID", this.ckId);
                                    intent.PutExtra("HZID", this.hzId);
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
                catch (Exception ex)
                {
                    MessageBox.ShowDialogMessage(this, "操作失败!");
                    dialog.CloseDialog();
                }
            }
            else if (which >= 0)
            {
                var alert = dialog1 as AlertDialog;
                // Row taps only update the selection; the dialog stays open until a button is
                // pressed.
                if (alert != null && alert.ListView.GetItemAtPosition(which) != null) {
                    selectZXBillId = alert.ListView.GetItemAtPosition(which).ConvertString();
                }
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Any Ok result from the item screen triggers a full reload, which also clears the
            // search text.
            if (resultCode == Result.Ok)
            {
                GetData();
            }
        }

        public void OnClick(View v)
        {
            int id = v.Id;
            // The scan icon is the only view registered with this listener.
            if (id == Resource.Id.iv_openPhoneScan)
            {
                this.myEt_danhao.GetScan();
            }
        }

        /// <summary>
        /// 刷新页面
        /// </summary>
        public void OnRefresh()
        {
            // The pull-to-refresh gesture reuses the full reload, and GetData stops the indicator
            // when it finishes.
            this.GetData();
        }

        /// <summary>
        /// 加载更多
        /// </summary>
        public void OnLoadMore()
        {
        }

        /// <summary>
        /// Called after the list loads when opened from the task center. It finds the original bill
        /// in the unfiltered list, ignoring case. A match goes through the same path as a tap. No
        /// match shows a confirmation and closes the screen once it is accepted.
        /// </summary>
        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
            var firstItem = oldList.FirstOrDefault(p => p.billId.Equals(origBillId, StringComparison.OrdinalIgnoreCase));
            if (firstItem != null)
            {
                // Set before DoSelectBillId because it copies them into the intent extras.
                ckId = firstItem.ckId;
                hzId = firstItem.hzId;
                DoSelectBillId(firstItem.billId);
            }
            else
            {
                MessageBox.ShowConfirmMessage(this, "提示", $"未找到B2B发货出库单{origBillId}对应的装箱单据,无法进行出库装箱!", "确定", (sender1, e1) =>
                {
                    Finish();
                });
            }
        }
    }
}
