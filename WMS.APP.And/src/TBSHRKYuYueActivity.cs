/*
 * Screen for one inbound receipt, whose BillId comes from the starting intent. The user picks a
 * put-away strategy, warehouse-area natures and areas, asks the server to calculate put-away
 * suggestions, may edit the suggested location of a row, and then submits them to create put-away
 * suggestion bills. On creation it loads the area natures and areas synchronously and preselects
 * every one of them; choosing natures rebuilds the area list from the nature-to-area pairs. The
 * calculate button and pull-down refresh both call CalcSuggestInfo, which fills list and shkw, and
 * DoCreateOntoLocSuggest refuses to run until list holds rows. Both server calls run on a
 * background task and return to the UI thread to update views and close the shared loading dialog.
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
using WMS.App.ApiClient.ShouHuo.TBSHRK;
using WMS.App.ApiClient.UserControl;

namespace WMS.APP.And
{
    /// <summary>
    /// 收货入库上架
    /// </summary>
    [Activity(Label = "收货入库单", Theme = "@style/Transparent")]
    public class TBSHRKYuYueActivity : BaseActivity, View.IOnClickListener,
         IOnPullListener
    {
        /// <summary>
        /// Strategy spinner; its SelectValue is read at the moment each request is built and is
        /// sent as sjcl to both the calculation and the creation call.
        /// </summary>
        private MySpinner mysp_tbshrk_sjcl;
        private MyMultiSpinner myms_tbshrk_kqxz;
        private MyMultiSpinner myms_tbshrk_kq;
        private TextView tv_tbshrk_tbshrkbillid;
        private RefreshLayout rl_tbshrk_yuyue_refresh;
        private ListView lv_tbshrk_yuyue_list;
        private Button btn_tbshrk_yuyue_calc;
        private Button btn_tbshrk_yuyue_ok;

        /// <summary>
        /// Adapter and list are replaced together after each successful calculation. The adapter is
        /// built over this same list instance, so edits made to list from the item-click dialog
        /// show after NotifyDataSetChanged and are what DoCreateOntoLocSuggest submits.
        /// </summary>
        private TBSHRKYuYueSugViewAdapter adapter;
        private List<TBSHRKCalcSuggestInfo> list;

        /// <summary>
        /// 库区性质数据源
        /// </summary>
        private List<MySpinnerConver> kqxzList;

        /// <summary>
        /// 库区数据源
        /// </summary>
        private List<MySpinnerConver> kqList;

        /// <summary>
        /// 库区性质+库区数据源
        /// </summary>
        private List<KQSpinnerConver> kqlxkqList;

        /// <summary>
        /// 指定的库区集合
        /// </summary>
        private List<KQSpinnerConver> showkqlxkqList;

        /// <summary>
        /// 库区性质选中集合
        /// </summary>
        private List<string> selectedKQXZ = new List<string>();

        /// <summary>
        /// 库区选中集合
        /// </summary>
        private List<string> selectedKQ = new List<string>();

        /// <summary>
        /// 入库单号
        /// </summary>
        private string billId = string.Empty;

        /// <summary>
        /// 收货库位
        /// </summary>
        private string shkw = string.Empty;

        /// <summary>
        /// 刷新是否成功
        /// </summary>
        private bool refreshSuccess;

        /// <summary>
        /// 设置Activity Layout Resource
        /// </summary>
        /// <returns></returns>
        public override int GetLayoutResId()
        {
            return Resource.Layout.tbshrk_yuyue;
        }

        /// <summary>
        /// 重写OnCreate方法
        /// </summary>
        /// <param name="savedInstanceState"></param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Intent intent = Intent;
            // BillId is shown in the header and sent as rkbillid with every server request;
            // Params1 is also forwarded in both suggestion requests.
            billId = intent.GetStringExtra("BillId");
            Params1 = intent.GetStringExtra("Params1");
            DirName = intent.GetStringExtra("DirName");
            // InitView must run before InitKq, because InitKq writes into the multi-spinners that
            // InitView looks up; in the reverse order those fields would still be null.
            InitView();
            InitKq();
        }

        /// <summary>
        /// 初始化UI控件
        /// </summary>
        private void InitView()
        {
            SetTitle(this, DirName);
            mysp_tbshrk_sjcl = (MySpinner)FindViewById(Resource.Id.mysp_tbshrk_sjcl);
            mysp_tbshrk_sjcl.SetTitle = "上架策略";
            mysp_tbshrk_sjcl.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetRKSJCLList());

            myms_tbshrk_kqxz = (MyMultiSpinner)FindViewById(Resource.Id.myms_tbshrk_kqxz);
            // Selection events drive the cascade: OnSelectKQXZEvent rebuilds the area spinner from
            // the chosen natures, while OnSelectKQEvent only records the chosen areas.
            myms_tbshrk_kqxz.SelectItemListEvent += OnSelectKQXZEvent;
            myms_tbshrk_kqxz.SetTitle = "库区性质";

            myms_tbshrk_kq = (MyMultiSpinner)FindViewById(Resource.Id.myms_tbshrk_kq);
            myms_tbshrk_kq.SelectItemListEvent += OnSelectKQEvent;
            myms_tbshrk_kq.SetTitle = "库        区";

            tv_tbshrk_tbshrkbillid = (TextView)FindViewById(Resource.Id.tv_tbshrk_tbshrkbillid);
            tv_tbshrk_tbshrkbillid.Text = billId;

            rl_tbshrk_yuyue_refresh = (RefreshLayout)FindViewById(Resource.Id.rl_tbshrk_yuyue_refresh);
            // This activity is the pull listener, so a pull-down refresh runs OnRefresh, which
            // recalculates the suggestions.
            rl_tbshrk_yuyue_refresh.SetOnPullListener(this);

            lv_tbshrk_yuyue_list = (ListView)FindViewById(Resource.Id.lv_tbshrk_yuyue_list);
            lv_tbshrk_yuyue_list.ItemClick += Lv_tbshrk_yuyue_list_ItemClick;

            btn_tbshrk_yuyue_calc = (Button)FindViewById(Resource.Id.btn_tbshrk_yuyue_calc);
            btn_tbshrk_yuyue_calc.SetOnClickListener(this);

            btn_tbshrk_yuyue_ok = (Button)FindViewById(Resource.Id.btn_tbshrk_yuyue_ok);
            btn_tbshrk_yuyue_ok.SetOnClickListener(this);
        }

        /// <summary>
        /// 建议明细点击修改建议库位
        /// </summary>
        private void Lv_tbshrk_yuyue_list_ItemClick(
            object sendera, AdapterView.ItemClickEventArgs ea)
        {
            int position = ea.Position;
            MyEditTextView myEditTextView = new MyEditTextView(this);
            myEditTextView.SetTitleText("建议库位:");
            myEditTextView.Content_hint_text = "请输入建议库位";
            var layoutParams1 = new ActionBar.LayoutParams(
                ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.WrapContent);
            myEditTextView.LayoutParameters = layoutParams1;
            myEditTextView.RequestFocus();

            Dialog dialog = new AlertDialog.Builder(this)
                            .SetView(myEditTextView)
                            .SetTitle("修改建议库位")
                            .SetIcon(Android.Resource.Drawable.IcDialogAlert)
                            .Show();
            // Only an Enter key-up that carries a non-null KeyEvent triggers validation; editor
            // actions that arrive without a key event are ignored.
            myEditTextView.Et_myedittext.EditorAction += (sender, e) =>
            {
                if (e.Event != null && e.Event.KeyCode == Keycode.Enter &&
                    e.Event.Action == KeyEventActions.Up)
                {
                    string sugLoc = myEditTextView.Content_text;
                    // The typed location is checked with ArchiveUtil.ExistArchives for the
                    // Location archive type; if it is not found, the message is shown and the edit
                    // dialog is closed, leaving the row unchanged.
                    bool existA = ArchiveUtil.ExistArchives(
                        this, Core.ArchiveType.Location, sugLoc);
                    if (existA == false)
                    {
                        MessageBox.ShowDialogMessage(this, "库位不存在!");
                        dialog.Dismiss();
                        return;
                    }
                    MessageBox.ShowConfirmMessage(this, "提示",
                        string.Format("确定修改建议库位库位{0}？", sugLoc),
                        "确定", (sender1, e1) =>
                        {
                            // Writes into the row at the clicked position of the current list;
                            // cancelling the confirmation leaves both the row and the edit dialog
                            // as they were.
                            list[ea.Position].sugLoc = sugLoc;
                            adapter.NotifyDataSetChanged();
                            dialog.Dismiss();
                        }, "取消", (sender1, e1) =>
                        {
                        }, Android.Resource.Drawable.IcDialogAlert);
                }
            };
        }

        #region 初始化库区数据
        /// <summary>
        /// 初始化库区数据
        /// </summary>
        private void InitKq()
        {
            UserControlWebClient ctrlWebClient = new UserControlWebClient();
            UCGetKQRequest request = new UCGetKQRequest
            {
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID
            };
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            // Execute is called directly on the UI thread during OnCreate, so the screen waits for
            // this response before it finishes creating.
            UCGetKQResponse response = ctrlWebClient.Execute(request);
            if (string.Equals(
                response.flag,
                ctrlWebClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                string kqdata = string.Empty;
                string kqxzdata = string.Empty;

                // Every nature returned is listed and also preselected, and the content text shows
                // them joined: natures with text A and B give "A,B,", which is trimmed to "A,B".
                // selectedKQXZ itself is not filled here.
                myms_tbshrk_kqxz.List = response.kqxzList;

                // kqlxkqList keeps the nature-to-area pairs (kqlx, kq) that OnSelectKQXZEvent
                // filters later.
                kqlxkqList = response.kqList;

                foreach (var item in response.kqxzList) {
                    kqxzdata += item.text + ",";
                }
                myms_tbshrk_kqxz.SetContentText(kqxzdata.TrimEnd(','));

                List<MySpinnerConver> kqxzlist = new List<MySpinnerConver>();
                kqxzlist.AddRange(response.kqxzList);
                myms_tbshrk_kqxz.SelectedList = kqxzlist;

                // Every area starts selected and its code goes into selectedKQ, so a calculation
                // run without touching the spinners sends all area codes.
                kqList = new List<MySpinnerConver>();
                foreach (var item in response.kqList)
                {
                    kqList.Add(item.kq);
                    selectedKQ.Add(item.kq.code);
                    kqdata += item.kq.text + ",";
                }
              
                myms_tbshrk_kq.SetContentText(kqdata.TrimEnd(','));
                myms_tbshrk_kq.List = kqList;

                // SelectedList receives its own list, built by copying the items of kqList, not
                // the kqList instance that is assigned to List.
                List<MySpinnerConver> kqlist = new List<MySpinnerConver>();
                kqlist.AddRange(kqList);
                myms_tbshrk_kq.SelectedList = kqlist;

            }
            else
            {
                MessageBox.ShowDialogMessage(this, "获取库区信息失败.");
            }
        }

        /// <summary>
        /// 选择库区性质事件
        /// </summary>
        private void OnSelectKQXZEvent()
        {
            // showkqlxkqList is made to refer to the same list as kqlxkqList; the loop below only
            // reads it.
            showkqlxkqList = kqlxkqList;
            selectedKQXZ = myms_tbshrk_kqxz.selectedValue;
            string kqdata = string.Empty;
            // The area selections are cleared before the empty check, so with no nature selected
            // both kqList and selectedKQ stay empty and the next calculation sends an empty kq.
            selectedKQ.Clear();
            kqList.Clear();
            if (selectedKQXZ.Count <= 0) {
                MessageBox.ShowDialogMessage(this, "请选择库区性质!");
                return;
            }
            // Areas are collected nature by nature, in selection order, by matching each pair's
            // kqlx to the selected value. For example, pairs (X,Z1), (Y,Z2) and (X,Z3) with only X
            // selected give kqList [Z1, Z3], selectedKQ holding their codes, and content text
            // "Z1,Z3". An area paired with two selected natures is added twice.
            foreach (string kqxz in selectedKQXZ)
            {
                foreach (KQSpinnerConver item in showkqlxkqList)
                {
                    if (item.kqlx == kqxz)
                    {
                        kqList.Add(item.kq);
                        selectedKQ.Add(item.kq.code);
                        kqdata += item.kq.text.Trim() + ",";
                    }

                }
            }
           
            myms_tbshrk_kq.List = kqList;
            myms_tbshrk_kq.SetContentText(kqdata.TrimEnd(','));

            // As in InitKq, every area of the chosen natures becomes selected.
            List<MySpinnerConver> kqlist = new List<MySpinnerConver>();
            kqlist.AddRange(kqList);
            myms_tbshrk_kq.SelectedList = kqlist;
        }

        /// <summary>
        /// 选择库区事件
        /// </summary>
        private void OnSelectKQEvent()
        {
            // Replaces selectedKQ with the spinner's current selected values, which
            // CalcSuggestInfo joins into kq; the content text uses the display texts instead.
            this.selectedKQ = myms_tbshrk_kq.selectedValue;
            myms_tbshrk_kq.SetContentText(
                string.Join(",",myms_tbshrk_kq.SelectedList.Select(item=>item.text).ToArray()));
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 按钮事件集中处理
        /// </summary>
        /// <param name="v"></param>
        public void OnClick(View v)
        {
            // Dispatches by view id; only the two buttons registered in InitView reach here, and
            // any other id does nothing.
            switch (v.Id)
            {
                case Resource.Id.btn_tbshrk_yuyue_calc:
                    CalcSuggestInfo();
                    break;
                case Resource.Id.btn_tbshrk_yuyue_ok:
                    DoCreateOntoLocSuggest();
                    break;
            }
        }

        /// <summary>
        /// 系统计算
        /// </summary>
        private void CalcSuggestInfo() {
            // The loading dialog is created on first use and then reused by both server calls.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            TBSHRKWebClient request = new TBSHRKWebClient();
            // All inputs are captured here on the UI thread before the background task starts. kq
            // joins selectedKQ with commas, so ["K1","K2"] becomes "K1,K2", and an empty selection
            // gives an empty string.
            TBSHRKCalcSuggestRequest requestEntity = new TBSHRKCalcSuggestRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID,
                rkbillid = billId,
                sjcl = mysp_tbshrk_sjcl.SelectValue,
                kq = string.Join(",", selectedKQ.ToArray()),
                deviceid = HomeContext.DeviceId,
                Params1 = Params1
            };
            // InnerBody holds the JSON of this request object itself, so it is serialized only
            // after every other property has been set.
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();
                // Execute runs off the UI thread; the continuation posts back with RunOnUiThread
                // because it updates views and dialogs.
                Task<TBSHRKCalcSuggestResponse> task = Task.Factory.StartNew(() =>
                {
                    TBSHRKCalcSuggestResponse response1 = request.Execute(requestEntity);
                    return response1;
                });
                task.ContinueWith((t) =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // If Execute threw, Result rethrows the error wrapped in an
                            // AggregateException, which the catch below turns into the generic
                            // failure message.
                            TBSHRKCalcSuggestResponse response = t.Result;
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
                            if (string.Equals(
                                response.flag,
                                request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // shkw from this response is kept for the creation request. A null
                                // sugList becomes an empty list, so the adapter still gets a list
                                // and DoCreateOntoLocSuggest rejects it as having no rows.
                                shkw = response.shkw;
                                list = response.sugList;
                                if (list == null)
                                {
                                    list = new List<TBSHRKCalcSuggestInfo>();
                                }
                                adapter = new TBSHRKYuYueSugViewAdapter(this, list);
                                lv_tbshrk_yuyue_list.Adapter = adapter;
                                refreshSuccess = true;
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, response.message);
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // The finally block runs on every path of this callback, including the
                            // early returns, so the refresh indicator is stopped with the outcome
                            // and the loading dialog is closed; refreshSuccess is then reset so
                            // the next run starts from false.
                            rl_tbshrk_yuyue_refresh.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            this.dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception)
            {
                // Reached only if showing the dialog or scheduling the task throws; errors inside
                // the task surface through t.Result instead.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_tbshrk_yuyue_refresh.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                this.dialog.CloseDialog();
            }
        }

        /// <summary>
        /// 生成上架建议单
        /// </summary>
        private void DoCreateOntoLocSuggest()
        {
            // Creation needs rows from a successful calculation; a null list (no calculation yet)
            // and an empty one are both rejected.
            if (list == null || list.Count == 0) {
                MessageBox.ShowDialogMessage(this, "请先生成建议明细");
                return;
            }
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            TBSHRKWebClient request = new TBSHRKWebClient();
            // Sends the current list, including any locations edited through the item dialog, plus
            // shkw from the last calculation and the strategy selected now, which may differ from
            // the one used to calculate.
            TBSHRKDoCreateOntoLocSuggestRequest requestEntity = new TBSHRKDoCreateOntoLocSuggestRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID,
                rkbillid = billId,
                sugList = list,
                sjcl = mysp_tbshrk_sjcl.SelectValue,
                shkw = shkw,
                deviceid = HomeContext.DeviceId,
                Params1 = Params1
            };
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();
                Task<TBSHRKDoCreateOntoLocSuggestResponse> task = Task.Factory.StartNew(() =>
                {
                    TBSHRKDoCreateOntoLocSuggestResponse response1 = request.Execute(requestEntity);
                    return response1;
                });
                task.ContinueWith((t) =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            TBSHRKDoCreateOntoLocSuggestResponse response = t.Result;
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
                            if (string.Equals(
                                response.flag,
                                request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // The activity closes with Result.Ok only after the user confirms
                                // the dialog that shows the created bill numbers from sugBills.
                                MessageBox.ShowConfirmMessage(this, "提示",
                                            string.Format("生成上架建议单{0}成功,点击确认关闭本页面.", response.sugBills),
                                            "确定", (sender, e) =>
                                            {
                                                SetResult(Result.Ok);
                                                Finish();
                                            }, Android.Resource.Drawable.IcDialogAlert);
                            }
                            else {
                                MessageBox.ShowDialogMessage(this, response.message);
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Unlike the calculation, this path does not touch the refresh layout;
                            // it only closes the loading dialog.
                            this.dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                this.dialog.CloseDialog();
            }
        }
        #endregion

        #region 刷新事件
        /// <summary>
        /// A pull-down refresh reruns the calculation with the current selections, and the finally
        /// block of CalcSuggestInfo ends the refresh animation.
        /// </summary>
        public void OnRefresh()
        {
            CalcSuggestInfo();
        }

        /// <summary>
        /// Load-more pulls have no effect on this screen.
        /// </summary>
        public void OnLoadMore()
        {

        }
        #endregion
    }
}
