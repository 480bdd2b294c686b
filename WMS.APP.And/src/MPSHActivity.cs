/*
 * Lists the receiving notices still waiting to be palletized and leads the user into receiving one
 * of them. GetData runs the fetch request on a background task and fills `list` and the `oldList`
 * snapshot on the UI thread; the search box and Del key refilter `list` in place from that
 * snapshot. Picking a notice, by tap or automatically from the task center, goes through DoSelect
 * and OnSelectBillOperation, which either opens the item screen with the stock bill id the server
 * returned or shows a chooser handled by OnClick(IDialogInterface, int). `selectBillId`,
 * `selectStockBillId`, `selectOrigCKID` and `WHlocationCode` must be set by these steps before the
 * item screen is started, and a successful return from it reloads the list.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using WMS.App.ApiClient.ShouHuo.MPSH;
using WMS.APP.Core;
using System;
using Android.Runtime;
using Android.Text;
using Newtonsoft.Json;
using WMS.APP.Core.Utils;
using System.Linq;
using System.Threading.Tasks;
using Android.Content.PM;

namespace WMS.APP.And
{
    /// <summary>
    /// 码盘收货
    /// </summary>
    [Activity(Label = "码盘收货", Theme = "@style/Transparent")]
    public class MPSHActivity : BaseActivity, View.IOnClickListener, IOnPullListener, IDialogInterfaceOnClickListener
    {
        /// <summary>
        /// Compares the upper-cased customer id with a fixed value; only when this is true does
        /// DoSelect look at a notice's blacklist flag.
        /// </summary>
        private bool isLanmeVel = ParamUtil.CustomerId.ToUpper() == "ZALTABEX";

        ListView lv_mpsh_list;
        RefreshLayout rl_mpsh_refresh;
        MPSHListViewAdapter adapter;
        /// <summary>
        /// `oldList` is a separate copy of the last fetched notices. `list` is the very object
        /// bound to the adapter, so filters clear and refill `list` and then notify the adapter,
        /// without losing items.
        /// </summary>
        List<MPSHNotPurBillIdListInfo> oldList;
        List<MPSHNotPurBillIdListInfo> list;
        MyEditTextView myEt_danhao;
        ImageView iv_openPhoneScan;
        TextView tv_mpsh_billCountTotal;
        TextView tv_mpsh_skuCountTotal;
        private Handler handler;
        /// <summary>
        /// Passed to StopRefresh to report the outcome of the last fetch, then reset to false after
        /// every fetch.
        /// </summary>
        private bool refreshSuccess;
        private string params1, params2, dirName, dirId;
        string WHlocationCode = string.Empty;
        string selectOrigCKID = string.Empty;
        private string selectBillId, selectStockBillId;
        private Button btn_DialogYes;  //确认按钮  仅仅有在单据效期商品锁定批次与单据效期不一致时显示
        /// <summary>
        /// The extras are read before InitView because it uses dirName for the title, and dirId
        /// later picks the item screen.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var intent = this.Intent;

            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            dirName = intent.GetStringExtra("DirName");
            dirId = intent.GetStringExtra("DirId");

            InitView();
        }

        private void InitView()
        {
            this.SetTitle(this, dirName);
            // Message 1 stops the pull-to-refresh animation with the stored outcome, and message 2
            // redraws the list.
            handler = new Handler((msg) => {
                switch (msg.What)
                {
                    case 1:
                        rl_mpsh_refresh.StopRefresh(refreshSuccess);
                        break;
                    case 2:
                        adapter.NotifyDataSetChanged();
                        break;
                    default: break;
                }
            });

            lv_mpsh_list = FindViewById<ListView>(Resource.Id.lv_mpsh_list);
            tv_mpsh_billCountTotal = FindViewById<TextView>(Resource.Id.tv_mpsh_billCountTotal);
            tv_mpsh_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_mpsh_skuCountTotal);
            rl_mpsh_refresh = FindViewById<RefreshLayout>(Resource.Id.rl_mpsh_refresh);
            rl_mpsh_refresh.SetOnPullListener(this);
            myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.layout_shouhuo_mpsh_myEt_danhao);
            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            iv_openPhoneScan.SetOnClickListener(this);

            // The adapter is only created when the response arrives, so `list` stays null until
            // then; the filter handlers below check for that.
            GetData();


            lv_mpsh_list.ItemClick += lv_lv_mpsh_list_ItemClick;

            // Keeps the notices whose billid or syncbillid contains the typed text, so typing "12"
            // keeps "A1203" and drops "A1300". Empty text is skipped here, so the full list comes
            // back through the clear button or the Del key handler.
            myEt_danhao.Et_myedittext.TextChanged += delegate(object sender, TextChangedEventArgs e) {
                if (null != list && !string.IsNullOrEmpty(e.Text.ToString()))
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billid.Contains(e.Text.ToString())||oldList[i].syncbillid.Contains(e.Text.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            };

            // Empties the search box and copies every item of the snapshot back into the bound
            // list.
            myEt_danhao.Iv_clearContent.Click += delegate
            {
                myEt_danhao.Et_myedittext.Text = string.Empty;
                myEt_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;

                if (null != list)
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
        private void GetData()
        {
            // The loading dialog is created once and then reused for every later refresh.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            // Clears the search text so the freshly loaded list is not shown through a stale
            // filter.
            myEt_danhao.Content_text = "";
            var request = new MPSHWebClient();
            var requestEntity = new MPSHGetNotPurBillIdListRequest { ckid = HomeContext.CurrentUser.WorkWhCode, hzid = HomeContext.CurrentUser.HZID, userid = HomeContext.CurrentUser.UserID, customerId=ParamUtil.CustomerId.ConvertString("") };
            // The body is the JSON of the entity itself, so every field must be set before this
            // line.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // The request runs off the UI thread and the continuation hops back onto it,
                // because it touches views. task.Result rethrows any failure from Execute, and the
                // catch below turns it into a "操作失败" message.
                Task.Factory.StartNew(() => {
                    var response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith((task) => {
                    RunOnUiThread(() => {
                    try
                        {
                            var response = task.Result;
                            if (null == request)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                                return;
                            }
                            if (null == response)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
                            {
                                list = response.notbilllist;
                                if (null == list)
                                    list = new List<MPSHNotPurBillIdListInfo>();
                                // A new snapshot is built on every load, so filters always work
                                // against the latest server data.
                                oldList = new List<MPSHNotPurBillIdListInfo>();
                                oldList.AddRange(list);
                                adapter = new MPSHListViewAdapter(this, list);
                                lv_mpsh_list.Adapter = adapter;
                                tv_mpsh_billCountTotal.Text = response.billcounttotal;
                                tv_mpsh_skuCountTotal.Text = response.skucounttotal;
                                refreshSuccess = true;
                                // When the screen was opened from the task center, the bill named
                                // by origBillId is selected as soon as the list has loaded.
                                if (FromTaskCenter)
                                {
                                   DoSelectTask(origBillId);
                                }
                                if(list.Count == 0)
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
                        catch
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs on every outcome of the callback, so the refresh animation
                            // stops and the loading dialog closes even after an error.
                            rl_mpsh_refresh.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (System.Exception)
            {
                // Reached only if starting the task throws at once; failures inside the task are
                // handled in the callback.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_mpsh_refresh.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// 命令选单按钮，用于选单操作
        /// </summary>
        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
            var matchItem = list.FirstOrDefault(p => p.billid.Equals(origBillId, StringComparison.CurrentCultureIgnoreCase));
            if (null != matchItem)
            {
                DoSelect(origBillId, matchItem.origCKID, matchItem.InBlackList, matchItem.InBlackReason);
            }
        }

        //选择列表里面的通知单
        private void lv_lv_mpsh_list_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes the filtered list, which is the same list the adapter shows, so
            // the tapped row and the item agree.
            var item = list[e.Position];
            DoSelect(item.billid, item.origCKID, item.InBlackList, item.InBlackReason);
        }

        /// <summary>
        /// selectBillId is stored before the empty check, so the later requests and dialog handlers
        /// read it from the field and not from a parameter. A null origCKID keeps the previously
        /// selected warehouse id.
        /// </summary>
        private void DoSelect(string billId, string origCKID, string InBlackList, string InBlackReason)
        {
            selectBillId = billId;
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }
            if (null != origCKID)
            {
                selectOrigCKID = origCKID;
            }
            if (isLanmeVel)
            {
                // InBlackList is converted to a bool with false as the default. A blacklisted
                // supplier needs a confirmation, and only the dialog's yes button goes on to the
                // select request.
                if (InBlackList.ConvertBoolean(false))
                {
                    var diag = MessageBox.ShowConfirmMessage(this, string.Format("黑名单供应商。{0}", InBlackReason), ref btn_DialogYes);
                    btn_DialogYes.Click += delegate {
                        diag.Dismiss();
                        OnSelectBillOperation();
                    };
                }
                else
                {
                    OnSelectBillOperation();
                }
            }
            else
            {
                OnSelectBillOperation();
            }

        }

        /// <summary>
        /// Asks the server to select selectBillId. A returned stockbillid opens the item screen at
        /// once; otherwise the user picks from the returned stock bills or creates a new one.
        /// </summary>
        private void OnSelectBillOperation()
        {
            var request = new MPSHWebClient();
            var requestEntity = new MPSHDoSelectBillIdRequest { billid = selectBillId, userid = HomeContext.CurrentUser.UserID, ckid = HomeContext.CurrentUser.WorkWhCode };

            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            Task.Factory.StartNew(() => request.Execute(requestEntity)).ContinueWith((task) => RunOnUiThread(() => {
            var response = task.Result;

            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
            {
                WHlocationCode = response.WHlocationCode;
                if (!string.IsNullOrEmpty(response.stockbillid))
                {
                    Intent intent = new Intent();
                    // Dir id "A010104" leads to MPSHItemActivity and any other id leads to
                    // MPSHItem2Activity; the same choice is repeated in OnClick.
                    if (dirId == "A010104")
                    {
                        intent.SetClass(this, typeof(MPSHItemActivity));
                    }
                    else
                    {
                        intent.SetClass(this, typeof(MPSHItem2Activity));
                    }
                    intent.PutExtra("BillId", selectBillId);
                    intent.PutExtra("StockBillId", response.stockbillid);
                    intent.PutExtra("WHlocationCode", WHlocationCode);
                    intent.PutExtra("DirName", dirName);
                    intent.PutExtra("OrigCKID", selectOrigCKID);
                    // Request code 1; OnActivityResult reloads on Result.Ok. From the task center
                    // this screen finishes right after starting the item screen.
                    StartActivityForResult(intent, 1);
                    if(FromTaskCenter){Finish();}
                }
                else
                {
                    // The first stock bill is preselected, and selectStockBillId is set to it, so
                    // pressing "选择" without touching the list uses item 0.
                    new AlertDialog.Builder(this).SetTitle("请选择单据").SetIcon(2131099673).SetSingleChoiceItems(response.stocklist.ToArray(), 0, this).SetNegativeButton("选择", this).SetPositiveButton("新增", this).Show();
                    selectStockBillId = response.stocklist[0].ConvertString("");
                }
            }
            else
            {
                MessageBox.ShowDialogMessage(this, response.message);
            }
            }));
        }

        /// <summary>
        /// On Del the list is refiltered with the current text. Once the box is empty, Contains("")
        /// matches every item, so the whole snapshot comes back.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (myEt_danhao.IsFocused)
            {
                if (keyCode == Keycode.Del)
                {
                    if (null != list)
                    {
                        list.Clear();
                        for (int i = 0; i < oldList.Count; i++)
                        {
                            if (oldList[i].billid.Contains(myEt_danhao.Content_text.ToString()) || oldList[i].syncbillid.Contains(myEt_danhao.Content_text.ToString()))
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

        /// <summary>
        /// Android passes -2 for the negative button ("选择"), -1 for the positive button ("新增") and
        /// the row index, 0 or more, for a tap on a list item.
        /// </summary>
        public void OnClick(IDialogInterface dialog, int which)
        {
            if (which == -2)
            {
                //选择                
                if (string.IsNullOrEmpty(selectStockBillId))
                {
                    var diag = dialog as AlertDialog;
                    if (null != diag && diag.ListView.GetItemAtPosition(0) != null)
                    {
                        selectStockBillId = diag.ListView.GetItemAtPosition(0).ConvertString("");
                    }
                }
                Intent intent = new Intent();
                if (dirId == "A010104")
                {
                    intent.SetClass(this, typeof(MPSHItemActivity));
                }
                else
                {
                    intent.SetClass(this, typeof(MPSHItem2Activity));
                }
                intent.PutExtra("BillId", selectBillId);
                intent.PutExtra("StockBillId", selectStockBillId);
                intent.PutExtra("WHlocationCode", WHlocationCode);
                intent.PutExtra("DirName", dirName);
                intent.PutExtra("OrigCKID", selectOrigCKID);
                StartActivityForResult(intent, 1);
                if (FromTaskCenter) { Finish(); }
            }
            else if (which == -1)
            {
                //新建
                var request = new MPSHWebClient();
                // Asks the server to create a new stock bill for the selected notice, and the
                // returned stockbillid is passed to the item screen.
                var requestEntity = new MPSHDoCreateNewStockBillIdRequest { billid = selectBillId, userid = HomeContext.CurrentUser.UserID };

                requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

                Task.Factory.StartNew(() => request.Execute(requestEntity)).ContinueWith((task) => RunOnUiThread(() => {
                var response = task.Result;
                if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
                {
                    Intent intent = new Intent();
                    if (dirId == "A010104")
                    {
                        intent.SetClass(this, typeof(MPSHItemActivity));
                    }
                    else
                    {
                        intent.SetClass(this, typeof(MPSHItem2Activity));
                    }
                    intent.PutExtra("BillId", selectBillId);
                    intent.PutExtra("StockBillId", response.stockbillid);
                    intent.PutExtra("WHlocationCode", WHlocationCode);
                    intent.PutExtra("DirName", dirName);
                    intent.PutExtra("OrigCKID", selectOrigCKID);
                    StartActivityForResult(intent, 1);
                    if (FromTaskCenter) { Finish(); }
                }
                else
                {
                    MessageBox.ShowDialogMessage(this, response.message);
                }
                }));
            }
            else
            {
                //单选框选中项
                if (which >= 0)
                {
                    // Records the tapped row's text as the stock bill to use when "选择" is pressed.
                    var diag = dialog as AlertDialog;
                    if (null != diag && diag.ListView.GetItemAtPosition(which) != null)
                    {
                        selectStockBillId = diag.ListView.GetItemAtPosition(which).ConvertString("");
                    }
                }
            }
        }

        /// <summary>
        /// After a successful return, the chosen stock bill is cleared so the next chooser does not
        /// reuse it, and the list is fetched again.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode == Result.Ok)
            {
                selectStockBillId = string.Empty;
                GetData();
            }
        }
        
        /// <summary>
        /// The scan icon starts the edit view's scanner to fill the bill-number box.
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.iv_openPhoneScan:
                    myEt_danhao.GetScan();
                    break;
                default: break;
            }
        }

        /// <summary>
        /// A pull-to-refresh reloads the whole list, which also clears the search text.
        /// </summary>
        public void OnRefresh()
        {
            GetData();
        }

        public void OnLoadMore()
        {

        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_shouhuo_mpsh;
        }
    }
}
