/*
 * Lists the wave bills waiting to be received for the current user's warehouse and lets the
 * operator narrow them by typed or scanned text. It then hands the chosen bill to the item screen
 * together with a stock bill id. GetDataAsync fills list and its full copy oldList. The text,
 * delete-key and clear-icon handlers rebuild list from oldList in place and notify the adapter.
 * Selecting a bill goes through DoSelectAsync, sometimes past a blacklist confirmation, to
 * OnSelectBillOperationAsync, which either opens the item screen directly or asks the operator to
 * pick or create a stock bill through OnClick(IDialogInterface, int). When the item screen returns
 * Ok, the list is reloaded.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using System.Threading.Tasks;
using Android.Views;
using System;
using System.Linq;
using WMS.APP.Core;
using WMS.App.ApiClient;
using System.Collections.Generic;
using WMS.APP.Core.Utils;
using WMS.App.ApiClient.ShouHuo.BCMPSH;
using WMS.APP.Core.UI;
using Android.Content;
using Android.Text.Method;
using Java.Lang;
using Android.Text;

namespace WMS.APP.And
{
    /// <summary>
    /// Implements the view click listener for the scan icon, the pull listener for the refresh
    /// layout and the dialog click listener for the stock bill chooser.
    /// </summary>
    [Activity(Theme = "@style/Transparent", Label = "波次收货码盘--新专版")]
    public class BCMPSHActivity : BaseActivity, View.IOnClickListener, IOnPullListener, IDialogInterfaceOnClickListener
    {
        private ListView lv_bcmpsh_list;
        private RefreshLayout rl_bcmpsh_refresh;
        private BCMPSHListViewAdapter adapter;
        /// <summary>
        /// Full snapshot of the last successful load; the filters read from it and never change it.
        /// </summary>
        private List<BCMPSHWavPurBillIdListInfo> oldList;
        /// <summary>
        /// The rows currently shown; the filters clear and refill this same instance rather than
        /// replacing it, then notify the adapter that was created from it.
        /// </summary>
        private List<BCMPSHWavPurBillIdListInfo> list;
        private MyEditTextView myEt_danhao;
        private ImageView iv_openPhoneScan;
        private TextView tv_bcmpsh_billCountTotal;
        private TextView tv_bcmpsh_skuCountTotal;
        Handler handler;
        /// <summary>
        /// Outcome of the latest load, passed to StopRefresh and then reset to false after each
        /// load.
        /// </summary>
        private bool refreshSuccess = false;
        /// <summary>
        /// Wave bill id chosen by the operator; the select request, the create request and the
        /// dialog's negative button all read it later.
        /// </summary>
        private string selectBillId;
        /// <summary>
        /// Stock bill id to open when the chooser's negative button is pressed; preset to the first
        /// offered entry and replaced when an item in the chooser is tapped.
        /// </summary>
        private string selectStockBillId;
        private string WHlocationCode = string.Empty;
        private string selectOrigCKID = string.Empty;
        private string retrunrkBillId;
        /// <summary>
        /// Evaluated once when the activity is created; only when it is true does a blacklisted
        /// supplier trigger a confirmation before selecting.
        /// </summary>
        private bool isLanmeVel = ParamUtil.CustomerId.ToUpper() == "ZALTABEX";
        /// <summary>
        /// Filled by ShowConfirmMessage through ref so that a click handler can be attached to the
        /// confirm button.
        /// </summary>
        Button btn_DialogYes = null;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Intent intent = this.Intent;
            // InitViewAsync is not awaited, so OnCreate returns at its first await (the initial
            // load); the item-click and filter handlers are attached only after that load
            // finishes.
            this.InitViewAsync();
        }
        private async Task InitViewAsync()
        {
            this.SetTitle(this, this.DirName);
            // Message 1 ends the pull-to-refresh animation with the stored outcome, and message 2
            // redraws the list; both run on the thread that created the handler.
            this.handler = new Handler(msg =>
            {
                switch (msg.What)
                {
                    case 1:
                        this.rl_bcmpsh_refresh.StopRefresh(this.refreshSuccess);
                        break;
                    case 2:
                        this.adapter.NotifyDataSetChanged();
                        break;
                }
            });
            this.lv_bcmpsh_list = this.FindViewById<ListView>(Resource.Id.lv_bcmpsh_list);
            this.tv_bcmpsh_billCountTotal = this.FindViewById<TextView>(Resource.Id.tv_bcmpsh_billCountTotal);
            this.tv_bcmpsh_skuCountTotal = this.FindViewById<TextView>(Resource.Id.tv_bcmpsh_skuCountTotal);
            this.rl_bcmpsh_refresh = this.FindViewById<RefreshLayout>(Resource.Id.rl_bcmpsh_refresh);
            this.rl_bcmpsh_refresh.SetOnPullListener(this);
            this.myEt_danhao = this.FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);
            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_scan);
            iv_openPhoneScan.SetOnClickListener(this);
            this.myEt_danhao.SelectAll();
            await this.GetDataAsync();
            this.lv_bcmpsh_list.ItemClick += this.lv_lv_bcmpsh_list_ItemClick;
            // Filters on every text change: a bill stays if its billid or syncbillid contains the
            // text, or if any of its SKUs has a sku, provideSku or style containing it. The match
            // is ordinal and case-sensitive; typing 123 keeps a bill whose billid is WB0123 or
            // that has a SKU with style S1234.
            myEt_danhao.Et_myedittext.TextChanged += (sender, e) =>
            {
                if (list == null)
                    return;

                // Empty text is skipped here, so deleting the last character leaves the previous
                // filter in place; OnKeyUp and the clear icon restore the full list instead.
                if (!string.IsNullOrEmpty(e.Text.ToString()))
                {
                    list.Clear();
                    for (int i = 0; i < this.oldList.Count; i++)
                    {
                        if (this.oldList[i].billid.Contains(e.Text.ToString()) || this.oldList[i].syncbillid.Contains(e.Text.ToString()))
                        {
                            list.Add(this.oldList[i]);
                        }
                        else
                        {
                            // The SKU search runs only when neither bill id field matched, so each
                            // bill is added at most once.
                            if (this.oldList[i].skulist.Count > 0)
                            {
                                var a = this.oldList[i].skulist.Find(w => w.sku.Contains(e.Text.ToString()) || w.provideSku.Contains(e.Text.ToString()) || w.style.Contains(e.Text.ToString()));
                                if (a != null)
                                {
                                    list.Add(this.oldList[i]);
                                }
                            }
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            };
            // Clearing resets the field and refills list with every row of oldList, in the order
            // they were loaded.
            myEt_danhao.Iv_clearContent.Click += (sender, e) =>
            {
                myEt_danhao.Et_myedittext.Text = string.Empty;
                myEt_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
                if (list == null)
                    return;
                list.Clear();
                for (int i = 0; i < oldList.Count; i++)
                {
                    list.Add(oldList[i]);
                }
                adapter.NotifyDataSetChanged();
            };
        }
        private async Task GetDataAsync()
        {
            // Clearing the search text first keeps the field consistent with the freshly loaded,
            // unfiltered list.
            this.myEt_danhao.Content_text = "";
            // The busy dialog is created once and reused across reloads.
            if (this.dialog == null)
            {
                this.dialog = new MyDialog(this);
            }
            this.dialog.ShowDialog();
            IWebClient webClient = WebClientUtil.CreateDefaultWebClient();
            BCMPSHGetWavPurBillIdListRequest conStockRequest = new BCMPSHGetWavPurBillIdListRequest
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID,
                customerId = ParamUtil.CustomerId.ConvertString()
            };
            BCMPSHGetWavPurBillIdListResponse conResponse;
            BCMPSHGetWavPurBillIdListResponse response = conResponse = await webClient.ExecuteAsync<BCMPSHGetWavPurBillIdListResponse, BCMPSHGetWavPurBillIdListRequest>(BCMPSHMethodEnum.ZXGetWavPurBillIdList, conStockRequest);
            // A null response counts as a failed refresh: the animation stops, the flag is reset
            // and the busy dialog is closed before returning.
            if (response == null)
            {
                MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                this.rl_bcmpsh_refresh.StopRefresh(this.refreshSuccess);
                this.refreshSuccess = false;
                this.dialog.CloseDialog();
                return;
            }
            if (string.Equals(response.flag, "success", StringComparison.OrdinalIgnoreCase))
            {
                // A missing bill list is replaced by an empty one, so the adapter, the filters and
                // the count check below can rely on a non-null list.
                list = response.notbilllist;
                if (list == null)
                {
                    list = new List<BCMPSHWavPurBillIdListInfo>();
                }
                // oldList is a separate list holding the same items, so filtering list in place
                // later does not shrink the snapshot.
                oldList = new List<BCMPSHWavPurBillIdListInfo>();
                oldList.AddRange(list);
                adapter = new BCMPSHListViewAdapter(this, list);
                this.lv_bcmpsh_list.Adapter = adapter;
                this.tv_bcmpsh_billCountTotal.Text = response.billcounttotal.ConvertString();
                this.tv_bcmpsh_skuCountTotal.Text = response.skucounttotal.ConvertString();
                this.refreshSuccess = true;
                // When the screen was opened from the task center, the bill named by origBillId is
                // selected automatically once the data has arrived.
                if (FromTaskCenter)
                {
                    DoSelectTask(origBillId);
                }
                if (list.Count == 0)
                {
                    MessageBox.ShowToastMessage(this, "暂无待处理的波次单.", ToastLength.Short);
                }
            }
            else
            {
                MessageBox.ShowDialogMessage(this, "获取波次单失败.");
                this.refreshSuccess = false;
            }
            // refreshSuccess is passed on and then cleared, so the next load counts as failed
            // unless it succeeds.
            this.rl_bcmpsh_refresh.StopRefresh(this.refreshSuccess);
            this.refreshSuccess = false;
            this.dialog.CloseDialog();
        }
        private async void lv_lv_bcmpsh_list_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Position indexes the filtered list, which is the list the adapter shows.
            BCMPSHWavPurBillIdListInfo bcmpshWavPurBillIdListInfo = this.list[e.Position];
            await DoSelectAsync(bcmpshWavPurBillIdListInfo.billid, bcmpshWavPurBillIdListInfo.origCKID, bcmpshWavPurBillIdListInfo.InBlackList, bcmpshWavPurBillIdListInfo.InBlackReason);
        }
        private async Task DoSelectAsync(string billId, string origCKID, string InBlackList, string InBlackReason)
        {
            this.selectBillId = billId;
            // selectBillId is stored before the empty check, so an empty id still overwrites the
            // previous selection.
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }

            // A null origCKID keeps the value from an earlier selection instead of clearing it.
            if (origCKID != null)
            {
                selectOrigCKID = origCKID;
            }
            // When isLanmeVel is false, the blacklist fields are ignored.
            if (!isLanmeVel)
            {
                await this.OnSelectBillOperationAsync();
                return;
            }
            // InBlackList is converted with false as the fallback, so a missing or unparsable
            // value proceeds without a prompt.
            if (InBlackList.ConvertBoolean(false))
            {
                var diag = MessageBox.ShowConfirmMessage(this, string.Format("黑名单供应商。{0}", InBlackReason), ref this.btn_DialogYes);
                // Selection continues only if the operator presses the confirm button; otherwise
                // nothing is sent.
                btn_DialogYes.Click += async (a, b) =>
                {
                    diag.Dismiss();
                    await this.OnSelectBillOperationAsync();
                };
                return;
            }
            await this.OnSelectBillOperationAsync();
        }
        /// <summary>
        /// Asks the server to select selectBillId for this user and warehouse. A returned
        /// stockbillid opens the item screen at once; otherwise the offered stock bills are shown
        /// so the operator can choose one or create a new one.
        /// </summary>
        private async Task OnSelectBillOperationAsync()
        {
            BCMPSHDoSelectWavBillIdRequest bcmpshDoSelectWavBillIdRequest = new BCMPSHDoSelectWavBillIdRequest();
            bcmpshDoSelectWavBillIdRequest.billid = this.selectBillId;
            bcmpshDoSelectWavBillIdRequest.userid = HomeContext.CurrentUser.UserID;
            bcmpshDoSelectWavBillIdRequest.ckid = HomeContext.CurrentUser.WorkWhCode;
            IWebClient webClient = WebClientUtil.CreateDefaultWebClient();
            BCMPSHDoSelectWavBillIdRequest conStockRequest = bcmpshDoSelectWavBillIdRequest;
            BCMPSHDoSelectWavBillIdResponse response = await webClient.ExecuteAsync<BCMPSHDoSelectWavBillIdResponse, BCMPSHDoSelectWavBillIdRequest>(BCMPSHMethodEnum.ZXDoSelectBillId, conStockRequest);
            if (response == null)
            {
                MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                return;
            }
            if (string.Equals(response.flag, "success", StringComparison.OrdinalIgnoreCase))
            {
                // WHlocationCode is kept in a field because the dialog callback may launch the
                // item screen later and must pass it on.
                WHlocationCode = response.WHlocationCode;
                if (!string.IsNullOrEmpty(response.stockbillid))
                {
                    Intent intent = new Intent();
                    // The item screen class is set only for this DirId value; the extras are
                    // filled either way.
                    if (DirId == "A010138")
                    {
                        intent.SetClass(this, typeof(BCMPSHItemActivity));
                    }

                    intent.PutExtra("BillId", this.selectBillId);
                    intent.PutExtra("StockBillId", response.stockbillid);
                    intent.PutExtra("WHlocationCode", WHlocationCode);
                    intent.PutExtra("DirId", DirId);
                    intent.PutExtra("DirName", DirName);
                    intent.PutExtra("OrigCKID", selectOrigCKID);
                    // Uses request code 1; a result of Ok makes OnActivityResult reload the bill
                    // list.
                    this.StartActivityForResult(intent, 1);
                    // When entered from the task center, this screen closes after handing off.
                    if (this.FromTaskCenter)
                    {
                        this.Finish();
                    }
                    return;
                }
                // Item 0 is preselected; item taps, the negative button and the positive button
                // all arrive at OnClick(IDialogInterface, int) on this activity.
                new AlertDialog.Builder(this).SetTitle("请选择码盘单据").SetIcon(Resource.Drawable.information)
                    .SetSingleChoiceItems(response.stocklist.ToArray(), 0, this).SetNegativeButton("选择", this)
                    .SetPositiveButton("新增", this).Show();
                // Matches the preselected item, so pressing the negative button without tapping an
                // item uses the first stock bill.
                this.selectStockBillId = response.stocklist[0].ConvertString();
                return;
            }
            MessageBox.ShowDialogMessage(this, response.message);
        }
        /// <summary>
        /// Handles the delete key while the search field has focus, which covers the empty text
        /// that TextChanged skips. The filter is rerun with the current text; every string contains
        /// the empty string, so deleting everything restores all rows.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (this.myEt_danhao.IsFocused)
            {
                if (keyCode == Keycode.Del && list != null)
                {
                    list.Clear();
                    string txtdh = myEt_danhao.Content_text.ToString();
                    for (int i = 0; i < this.oldList.Count; i++)
                    {
                        if (this.oldList[i].billid.Contains(myEt_danhao.Content_text.ToString()) || this.oldList[i].syncbillid.Contains(myEt_danhao.Content_text.ToString()))
                        {
                            list.Add(this.oldList[i]);
                        }
                        else
                        {
                            if (this.oldList[i].skulist.Count > 0)
                            {
                                var a = this.oldList[i].skulist.Find(w => w.sku.Contains(txtdh) || w.provideSku.Contains(txtdh) || w.style.Contains(txtdh));
                                if (a != null)
                                {
                                    list.Add(this.oldList[i]);
                                }
                            }
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
                return base.OnKeyUp(keyCode, e);
            }
            return base.OnKeyUp(keyCode, e);
        }
        /// <summary>
        /// Callback for the stock bill chooser: -1 is Android's positive button, -2 its negative
        /// button, and values of 0 or more are the index of the tapped item.
        /// </summary>
        public async void OnClick(IDialogInterface dialog, int which)
        {
            if (which != -2)
            {
                // Positive button: asks the server to create a new stock bill for selectBillId and
                // opens the item screen with the id it returns.
                if (which == -1)
                {
                    BCMPSHDoCreateNewStockBillIdRequest bcmpshDoCreateNewStockBillIdRequest = new BCMPSHDoCreateNewStockBillIdRequest();
                    bcmpshDoCreateNewStockBillIdRequest.billid = this.selectBillId;
                    bcmpshDoCreateNewStockBillIdRequest.userid = HomeContext.CurrentUser.UserID;
                    IWebClient webClient = WebClientUtil.CreateDefaultWebClient();
                    BCMPSHDoCreateNewStockBillIdRequest conStockRequest = bcmpshDoCreateNewStockBillIdRequest;
                    BCMPSHDoCreateNewStockBillIdResponse response = await webClient.ExecuteAsync<BCMPSHDoCreateNewStockBillIdResponse, BCMPSHDoCreateNewStockBillIdRequest>(BCMPSHMethodEnum.ZXDoCreateNewStockBillId, conStockRequest);
                    if (response == null)
                    {
                        MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                        return;
                    }
                    if (string.Equals(response.flag, "success", StringComparison.OrdinalIgnoreCase))
                    {
                        Intent intent = new Intent();
                        if (DirId == "A010138")
                        {
                            intent.SetClass(this, typeof(BCMPSHItemActivity));
                        }
                        intent.PutExtra("BillId", this.selectBillId);
                        intent.PutExtra("StockBillId", response.stockbillid);
                        intent.PutExtra("WHlocationCode", WHlocationCode);
                        intent.PutExtra("DirId", DirId);
                        intent.PutExtra("DirName", DirName);
                        intent.PutExtra("OrigCKID", selectOrigCKID);
                        this.StartActivityForResult(intent, 1);
                        if (this.FromTaskCenter)
                        {
                            this.Finish();
                        }

                        return;
                    }
                    MessageBox.ShowDialogMessage(this, response.message);
                    return;
                }
            }
            else
            {
                // Negative button: opens the item screen with the chosen stock bill, falling back
                // to the dialog's first entry if none was recorded.
                if (string.IsNullOrEmpty(this.selectStockBillId))
                {
                    AlertDialog alertDialog = dialog as AlertDialog;
                    if (alertDialog != null && alertDialog.ListView.GetItemAtPosition(0) != null)
                    {
                        this.selectStockBillId = alertDialog.ListView.GetItemAtPosition(0).ConvertString();
                    }
                }
                Intent intent2 = new Intent();
                if (DirId == "A010138")
                {
                    intent2.SetClass(this, typeof(BCMPSHItemActivity));
                }

                intent2.PutExtra("BillId", this.selectBillId);
                intent2.PutExtra("StockBillId", this.selectStockBillId);
                intent2.PutExtra("WHlocationCode", WHlocationCode);
                intent2.PutExtra("DirId", DirId);
                intent2.PutExtra("DirName", DirName);
                intent2.PutExtra("OrigCKID", selectOrigCKID);
                this.StartActivityForResult(intent2, 1);
                if (this.FromTaskCenter)
                {
                    this.Finish();
                }
                return;
            }
            // An item tap only records the choice; nothing is sent until a button is pressed.
            if (which >= 0)
            {
                AlertDialog alertDialog2 = dialog as AlertDialog;
                if (alertDialog2 != null && alertDialog2.ListView.GetItemAtPosition(which) != null)
                {
                    this.selectStockBillId = alertDialog2.ListView.GetItemAtPosition(which).ConvertString();
                }
            }
        }
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Clearing selectStockBillId lets the next chooser start from its first entry; the
            // reload is not awaited.
            if (resultCode == Result.Ok)
            {
                selectStockBillId = string.Empty;
                GetDataAsync();
            }
        }
        public void OnClick(View v)
        {
            int id = v.Id;
            if (id == Resource.Id.iv_scan)
            {
                // Starts a scan through the search field's own GetScan.
                myEt_danhao.GetScan();
            }
        }
        public void OnRefresh()
        {
            // Not awaited; GetDataAsync itself stops the refresh animation when it finishes.
            GetDataAsync();
        }
        /// <summary>
        /// Does nothing; each load fetches the whole bill list.
        /// </summary>
        public void OnLoadMore()
        {
        }
        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_shouhuo_and_bcmpsh;
        }

        /// <summary>
        /// Runs the base handling, then finds the bill in the loaded list by a case-insensitive
        /// billid match and selects it; an id that is not in the list is ignored.
        /// </summary>
        public async override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
            var bill = this.list.FirstOrDefault(p => p.billid.Equals(origBillId, StringComparison.OrdinalIgnoreCase));
            if (bill != null)
            {
                await DoSelectAsync(origBillId, bill.origCKID, bill.InBlackList, bill.InBlackReason);
            }
        }
    }
}
