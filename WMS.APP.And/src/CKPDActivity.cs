/*
 * Shows the stock-count bills for the current user's warehouse and sends the user on to the right
 * follow-up screen for a tapped bill. GetData fetches the bills on a background task and, back on
 * the UI thread, stores them twice: list is what the adapter shows, and oldList is a full copy.
 * The search box, its clear icon and the Delete key all rebuild list in place from oldList.
 * Tapping a bill asks the server for that bill's count serials, lets the user choose or add one,
 * and ToCKPDItem then picks one of three child screens, sometimes after PickBillId claims the
 * bill. Returning with request code 10001 or 10002, or pulling to refresh, reloads the list.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WMS.APP.And.Adapter.kunei;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

using WMS.App.ApiClient.KuNei.CKPD;
using Android.Runtime;

namespace WMS.APP.And
{
    /// <summary>
    /// 仓库盘点Activity
    /// </summary>
    [Activity(Label = "仓库盘点", Theme = "@style/Transparent")]
    public class CKPDActivity : BaseItemActivity, View.IOnClickListener, IOnPullListener
    {
        /// <summary>
        /// 新增盘点单
        /// </summary>
        private Button btn_ckpd_addBill;
        /// <summary>
        /// 仓库盘点单号查询框
        /// </summary>
        private MyEditTextView myEt_kunei_ckpd_danhao;

        /// <summary>
        /// 仓库单刷新
        /// </summary>
        private RefreshLayout rl_ckpd_list;

        /// <summary>
        /// 仓库单列表
        /// </summary>
        private ListView lv_kunei_ckpdlist;

        /// <summary>
        /// 仓库盘点单适配器
        /// </summary>
        private CKPDListViewAdapter adapter;

        /// <summary>
        /// 存放旧数据
        /// </summary>
        private List<CKPDBillListInfo> oldList;

        /// <summary>
        /// 仓库盘点集合
        /// </summary>
        private List<CKPDBillListInfo> list;

        /// <summary>
        /// Screen title read from the "DirName" extra in OnCreate; it is passed on to every child
        /// screen this activity opens.
        /// </summary>
        private string dirName = string.Empty;

        /// <summary>
        /// Computed once when the activity is built, by uppercasing ParamUtil.CustomerId, so the
        /// match ignores case. When true and a bill's pandTypeDt is "2", ToCKPDItem requires the
        /// bill to be claimed and opens CKPDItem2Activity.
        /// </summary>
        private bool isDravoLix001 = ParamUtil.CustomerId.ToUpper() == "DRAVOLIX001";

        /// <summary>
        /// The same case-insensitive customer check. It is only read in CreateMenu, where it
        /// decides whether a missing bit 32 in opType hides the add-bill button.
        /// </summary>
        private bool isNorlaRen = ParamUtil.CustomerId.ToUpper() == "WELVEVIO";

        /// <summary>
        /// 刷新是否成功
        /// </summary>
        private bool refreshSuccess;

        /// <summary>
        /// 功能编号 32：允许新增
        /// </summary>
        private int opType ;
        /// <summary>
        /// 菜单
        /// </summary>
        /// <returns></returns>
        public override View CreateMenu()
        {
            // Inflates the menu layout without a parent view; the add-bill button inside it
            // reports clicks to this activity's OnClick.
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.btn_ckpdsl_tj,null);

            btn_ckpd_addBill = view.FindViewById<Button>(Resource.Id.btn_ckpd_addBill);
            btn_ckpd_addBill.SetOnClickListener(this);

            // The button is hidden only when both conditions hold: opType lacks bit 32 and the
            // customer flag above is set. For example, opType 33 gives 33 & 32 = 32 and the button
            // stays; opType 1 gives 0 and the button is hidden, but only for that customer.
            if ((opType & 32) == 0 && isNorlaRen)
            {
                btn_ckpd_addBill.Visibility = ViewStates.Gone;
            }

            return view;
        }
        /// <summary>
        /// 仓库盘点布局
        /// </summary>
        /// <returns></returns>
        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_kunei_ckpd;
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var intent = Intent;
            // Read before InitView runs, because InitView uses it as the title.
            this.dirName = intent.GetStringExtra("DirName");

            // Defaults to 0 when the extra is missing, which leaves bit 32 clear.
            opType = intent.GetIntExtra("OpType", 0);

            // InitView also triggers the first bill load, so the list is requested as soon as the
            // activity is created.
            this.InitView();

        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitView()
        {
            SetTitle(this, this.dirName);

            //仓库盘点单号搜索框
            myEt_kunei_ckpd_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_kunei_ckpd_danhao);

            // The pull listener is this activity. OnRefresh calls GetData, and GetData's finally
            // block ends the refresh.
            rl_ckpd_list = FindViewById<RefreshLayout>(Resource.Id.rl_ckpd_list);
            lv_kunei_ckpdlist = FindViewById<ListView>(Resource.Id.lv_kunei_ckpdlist);

            //刷新的监听事件
            rl_ckpd_list.SetOnPullListener(this);

            //数据加载
            GetData();

            //列表点击
            lv_kunei_ckpdlist.ItemClick += Lv_Kunei_Ckpdlist_ItemClick;

            //模糊搜索
            this.myEt_kunei_ckpd_danhao.Et_myedittext.AfterTextChanged += delegate (object sender, AfterTextChangedEventArgs e)
            {
                //当搜索框有值的时候
                if (this.list != null && !string.IsNullOrEmpty(e.Editable.ToString()))
                {
                    //清空页面显示的值
                    this.list.Clear();
                    //开始进行筛选
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        // The filter clears list and refills it from oldList. It keeps bills whose
                        // id contains the typed text as a case-sensitive substring. For example,
                        // with ids PD001, PD010 and XY002, typing "01" keeps PD001 and PD010. list
                        // is refilled in place because the adapter holds that same instance. When
                        // the text is empty the handler does nothing; the clear icon and the
                        // Delete key restore the rows instead.
                        if (oldList[i].billid.Contains(e.Editable.ToString()))
                        {
                            this.list.Add(oldList[i]);
                            continue;
                        }
                    }
                    //更新适配器
                    this.adapter.NotifyDataSetChanged();
                }
            };

            //盘点单号输入框模糊搜索框内叉叉的的点击事件
            this.myEt_kunei_ckpd_danhao.Iv_clearContent.Click += delegate
            {
                //清空输入框
                myEt_kunei_ckpd_danhao.Et_myedittext.Text = string.Empty;
                //隐藏叉叉的
                myEt_kunei_ckpd_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
                // Copies every row from oldList back into the same list instance instead of
                // replacing it, so the adapter built on that instance shows the full set again.
                if (this.list != null)
                {
                    //清空页面显示的值
                    this.list.Clear();
                    //恢复全部数据
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        this.list.Add(oldList[i]);
                    }
                    //更新适配器
                    this.adapter.NotifyDataSetChanged();
                }
            };
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void GetData()
        {
            #region 数据准备
            // Builds the bill-list request from the current user's warehouse code and user id. The
            // entity is then serialised into its own InnerBody, so InnerBody holds the JSON of the
            // entity as it was before that assignment.
            var request = new CKPDWebClient();
            var requestEntity = new CKPDBillListRequest
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                userid = HomeContext.CurrentUser.UserID
            };

            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
            #endregion
            #region 异步请求
            // One loading dialog is shared by GetData, the item-click request and PickBillId. It
            // is created on first use and reused after that.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            //清空搜索框数据
            myEt_kunei_ckpd_danhao.Content_text = "";
            // This catch only sees failures while showing the dialog or starting the task.
            // Failures inside the request reach the continuation through task.Result instead.
            try
            {
                dialog.ShowDialog();

                // Execute runs on a pool thread so the UI stays responsive. The continuation
                // switches back with RunOnUiThread because it touches views and dialogs.
                Task.Factory.StartNew(() =>
                {
                    CKPDBillListResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // If the request threw, task.Result rethrows it as an
                            // AggregateException. The catch below then shows the generic failure
                            // message.
                            var response = task.Result;

                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                   
                            }
                            else if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                            }
                            else if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // On a success flag the server's bill list becomes list. A null
                                // list is replaced with an empty one so the filter code and the
                                // adapter always have a list to work on.
                                this.list = response.billlist;
                                //防止为空报错
                                if (this.list == null)
                                {
                                    this.list = new List<CKPDBillListInfo>();
                                }
                                //存放旧数据
                                this.oldList = new List<CKPDBillListInfo>();
                                // oldList is a separate list holding the same items. Filtering can
                                // therefore clear list while the full set stays available here.
                                this.oldList.AddRange(this.list);
                                //绑定适配器
                                this.adapter = new CKPDListViewAdapter(this, this.list);
                                // A fresh adapter replaces the previous one on every load; the
                                // search box was emptied before the request, so the new rows start
                                // unfiltered.
                                this.lv_kunei_ckpdlist.Adapter = this.adapter;
                                // refreshSuccess is set true only on this path. The finally block
                                // passes it to StopRefresh and then resets it to false for the
                                // next load.
                                this.refreshSuccess = true;
                                if (this.list.Count == 0)
                                {
                                    MessageBox.ShowToastMessage(this, "暂无待处理的仓库盘点单", ToastLength.Short);
                                }
                            }
                            else
                            {
                                // Any flag other than success marks the refresh as failed, so the
                                // pull indicator is stopped with false.
                                MessageBox.ShowDialogMessage(this, "获取仓库盘点表失败.");
                                this.refreshSuccess = false;
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                
                        }
                        finally
                        {
                            // Runs on every outcome inside the continuation, so the refresh
                            // indicator and the loading dialog are closed whether the load worked,
                            // failed or threw.
                            rl_ckpd_list.StopRefresh(this.refreshSuccess);
                            this.refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    }
                        );
                });

            }
            catch (Exception)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_ckpd_list.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
            #endregion
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only request codes 10001 (add-bill screen) and 10002 (either count-detail screen)
            // reload the list; 10003 from the add-serial screen does not. The result code is not
            // checked, so backing out of those screens also reloads.
            switch(requestCode)
            {
                case 10001:

                    GetData();
                    break;
                case 10002:

                    GetData();
                    break;
            }
        }

        /// <summary>
        /// 获取序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lv_Kunei_Ckpdlist_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes list, the filtered list the adapter shows. The tapped row
            // therefore maps to the right bill even while a search filter is active.
            CKPDBillListInfo item = list[e.Position];

            var billId = item.billid;

            var pandTypeDt = item.pandTypeDt;

            var pickEmp = item.pickEmp;

            // Stays 0 unless the server's response supplies a count mode; that value is forwarded
            // to every child screen.
            var pandWay = 0;

            // A bill without an id stops here with a message, before any request is sent.
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }

            #region 数据准备
            // Asks the server for the existing count serials of the chosen bill, along with its
            // count mode.
            var request = new CKPDWebClient();
            var requestEntity = new CKPDDoSelectBillIdRequest
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                userid = HomeContext.CurrentUser.UserID,
                billid = billId
            };
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
            #endregion
            #region 异步请求
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            try
            {
                dialog.ShowDialog();

                Task.Factory.StartNew(() =>
                {
                    CKPDDoSelectBillIdResponse response = request.Execute(requestEntity);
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
                                MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);

                            }
                            else if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                            }
                            else if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // The returned PandWay string is converted to an int and captured
                                // by the dialog callbacks below, so every branch passes the same
                                // value.
                                pandWay = response.PandWay.ConvertInt32();

                                List<CKPDSelectBillInfo> listSelectinfo = response.selectlist;

                                // type is only the number of existing serials. With none, the flow
                                // goes straight to creating a serial; with one or more, a chooser
                                // dialog is shown.
                                int type = listSelectinfo.Count;

                                var serialNum = string.Empty;

                                var serialName = string.Empty;

                                if (type >= 1)
                                {
                                    // Parallel lists: the same index links the name the user sees
                                    // to the serial number that is sent on.
                                    var numList = new List<string>();

                                    var nameList = new List<string>();

                                    foreach (var r in listSelectinfo)
                                    {
                                        numList.Add(r.serialnum);

                                        nameList.Add(r.serialname);
                                    }

                                    // i starts at 0 to match the item pre-checked in the dialog,
                                    // so pressing the confirm button without tapping picks the
                                    // first serial. For example, with names A and B, tapping B
                                    // sets i to 1, and confirming sends numList[1].
                                    int i = 0;

                                    new AlertDialog.Builder(this)
                                        .SetTitle("请选择盘点操作序号")
                                        .SetIcon(Resource.Drawable.icon_28)
                                        .SetSingleChoiceItems(nameList.ToArray(), 0, (sender1, e1) =>
                                        {
                                            i = e1.Which;
                                        })
                                        .SetNegativeButton("取消", (sender1, e1) =>
                                        {
                                        })
                                        .SetPositiveButton("选择", (sender1, e1) =>
                                        {
                                            // Reads both lists with the last chosen index and
                                            // opens the count screen for that existing serial.
                                            serialNum = numList[i];

                                            serialName = nameList[i];

                                            ToCKPDItem(serialNum, serialName, dirName, billId, pandTypeDt, pickEmp, pandWay);
                                        })
                                        .SetNeutralButton("新增", (sender1, e3) =>
                                        {
                                            // The add button passes empty serial values, which
                                            // ToCKPDItem treats as a request to create a new
                                            // serial.
                                            ToCKPDItem("", "", dirName, billId, pandTypeDt, pickEmp, pandWay);
                                        })
                                        .Show();

                                }
                                else
                                {
                                    // No serials exist yet, so the add-serial screen opens
                                    // directly with empty serial values.
                                    ToCKPDItem("", "", dirName, billId, pandTypeDt, pickEmp, pandWay);
                                }


                            }
                            else
                            {
                                // A failure flag shows the server's own message rather than a
                                // fixed text.
                                MessageBox.ShowDialogMessage(this, response.message);
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");

                        }
                        finally
                        {
                            // The loading dialog closes here even though the chooser may still be
                            // open; the chooser is a separate dialog.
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
            #endregion
        }

        /// <summary>
        /// 跳转仓库盘点明细界面
        /// </summary>
        /// <param name="serialNum"></param>
        /// <param name="serialName"></param>
        private void ToCKPDItem(string serialNum, string serialName, string dirName, string billId, string pandTypeDt, string pickEmp, int pandWay = 0)
        {
            // The route depends on serialNum. A non-empty value opens one of the two count screens
            // with request code 10002. An empty value opens CKPDAddSerialActivity with request
            // code 10003.
            if (!string.IsNullOrEmpty(serialNum))
            {
                Intent intent = null;
                // For the flagged customer, bills whose pandTypeDt is "2" must be claimed by the
                // current user before counting, and they open CKPDItem2Activity.
                if (isDravoLix001 && pandTypeDt == "2")
                {
                    // An unclaimed bill first asks for confirmation. On confirm, PickBillId claims
                    // the bill and opens the count screen itself. The return stops this path while
                    // the confirmation is still pending.
                    if (string.IsNullOrEmpty(pickEmp))
                    {
                        //提示
                        MessageBox.ShowConfirmMessage(this, "提示", string.Format("确认领取盘点单{0}", billId), "确定", (sender, e) =>
                         {
                             PickBillId(billId, serialNum, serialName, pandWay);
                         }, "取消", (sender, e) =>
                         {
                             return;
                         }, Android.Resource.Drawable.IcDialogAlert);
                        return;
                    }
                    // A bill claimed by another user is blocked. The user-id comparison ignores
                    // case.
                    if (!string.Equals(pickEmp, HomeContext.CurrentUser.UserID, StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBox.ShowDialogMessage(this, string.Format("盘点单{0}已被领取!", billId));
                        return;
                    }
                    // Opened with request code 10002, so returning from this screen reloads the
                    // list.
                    intent = new Intent(this, typeof(CKPDItem2Activity));
                    intent.PutExtra("locBillId", billId);
                    intent.PutExtra("OpType", opType);
                    intent.PutExtra("pandWay", pandWay);
                    intent.PutExtra("DirName", this.dirName);
                    intent.PutExtra("serialNum", serialNum);
                    intent.PutExtra("serialName", serialName);
                    StartActivityForResult(intent, 10002);
                    return;
                }

                // Every other bill with a serial goes to CKPDItemActivity, also with request code
                // 10002.
                intent = new Intent(this, typeof(CKPDItemActivity));
                intent.PutExtra("locBillId", billId);
                intent.PutExtra("OpType", opType);
                intent.PutExtra("DirName", this.dirName);
                intent.PutExtra("serialNum", serialNum);
                intent.PutExtra("serialName", serialName);
                intent.PutExtra("pandWay", pandWay);
                StartActivityForResult(intent, 10002);
            }
            else
            {
                // The add-serial screen additionally receives the name of this activity and the
                // bill's PandTypeDt. Its request code 10003 does not trigger a reload on return.
                Intent intent = new Intent(this, typeof(CKPDAddSerialActivity));
                intent.PutExtra("locBillId", billId);
                intent.PutExtra("OpType", opType);
                intent.PutExtra("DirName", this.dirName);
                intent.PutExtra("Activity", "CKPDActivity");
                intent.PutExtra("PandTypeDt", pandTypeDt);
                intent.PutExtra("pandWay", pandWay);
                StartActivityForResult(intent, 10003);
            }
        }

        /// <summary>
        /// Sends a claim request for the bill in the current user's name. Only on a success flag
        /// does it open CKPDItem2Activity, with the same extras as the already-claimed path in
        /// ToCKPDItem.
        /// </summary>
        private void PickBillId(string billId, string serialNum, string serialName, int pandWay = 0)
        {
            #region 数据准备
            var request = new CKPDWebClient();
            var requestEntity = new CKPDPickBillIdRequest
            {
                userId = HomeContext.CurrentUser.UserID,
                billId = billId
            };
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
            #endregion
            #region 异步请求
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            try
            {
                dialog.ShowDialog();

                Task.Factory.StartNew(() =>
                {
                    CKPDPickBillIdResponse response = request.Execute(requestEntity);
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
                                MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);

                            }
                            else if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                            }
                            else if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // The extras match those set in ToCKPDItem for CKPDItem2Activity,
                                // so the count screen receives the same values whichever path
                                // opened it.
                                Intent intent = new Intent(this, typeof(CKPDItem2Activity));
                                intent.PutExtra("locBillId", billId);
                                intent.PutExtra("OpType", opType);
                                intent.PutExtra("DirName", this.dirName);
                                intent.PutExtra("pandWay", pandWay);
                                intent.PutExtra("serialNum", serialNum);
                                intent.PutExtra("serialName", serialName);
                                StartActivityForResult(intent, 10002);
                            }
                            else
                            {
                                // If the claim is refused, the server's message is shown and no
                                // screen is opened.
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
                    }
                        );
                });

            }
            catch (Exception)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
            #endregion
        }

        /// <summary>
        /// 按键动作处理,当用搜索框输入完成的时候去请求接口
        /// </summary>
        /// <param name="keyCode"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            switch (keyCode)
            {
                // The Delete key reruns the substring filter with the current text. Once the last
                // character is deleted the text is empty, every id contains "", and the full list
                // is restored.
                case Keycode.Del://回退键
                    if (myEt_kunei_ckpd_danhao.IsFocused)
                    {
                        if(this.list!= null)
                        {
                            //清空页面显示的值
                            this.list.Clear();
                            //开始进行筛选
                            for(int i = 0;i< oldList.Count;i++)
                            {
                                if (oldList[i].billid.Contains(myEt_kunei_ckpd_danhao.Content_text.ToString()))
                                {
                                    this.list.Add(oldList[i]);
                                    continue;
                                }
                            }
                            //更新适配器
                            this.adapter.NotifyDataSetChanged();
                        }
                    }
                    break;
            }
            // The base handling still runs for every key, including Delete.
            return base.OnKeyUp(keyCode, e);
        }

        public void OnClick(View v)
        {
            Intent intent;

            switch (v.Id)
            {
                case Resource.Id.btn_ckpd_addBill://新增盘点单
                    // Opens the add-bill screen with request code 10001, so the bill list reloads
                    // when it returns.
                    intent = new Intent(this, typeof(CKPDAddBillActivity));
                    intent.PutExtra("DirName", this.dirName);
                    intent.PutExtra("OpType", opType);
                    StartActivityForResult(intent, 10001);
                    pw.Dismiss();
                    break;
            }

        }

        /// <summary>
        /// 下拉刷新
        /// </summary>
        public void OnRefresh()
        {
            // Pull-to-refresh reuses GetData. GetData's finally block stops the refresh indicator
            // with the load result.
            this.GetData();
        }

        /// <summary>
        /// 上拉加载
        /// </summary>
        public void OnLoadMore()
        {

        }
    }
}
