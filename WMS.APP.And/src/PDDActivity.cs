/*
 * Shows the stocktaking bills for the current user's working warehouse in a pull-to-refresh list
 * with a bill-number search box, and runs the actions on a bill. GetData fetches the bills on a
 * background task, then on the UI thread keeps a full copy in oldList and shows list. The search
 * handlers and OnKeyUp refill list from oldList in place. Tapping a bill opens PDWorkActivity. A
 * long press opens a popup at the last touch point, placed by OnTouch using the size measured in
 * OnWindowFocusChanged; its buttons run summary analysis or posting for the chosen bill. Returning
 * from any started activity reloads the list.
 */
namespace WMS.APP.And
{
    using System;
    using System.Collections.Generic;
    using Adapter.kunei;
    using Android.App;
    using Android.Content;
    using Android.Graphics;
    using Android.Graphics.Drawables;
    using Android.OS;
    using Android.Runtime;
    using Android.Text;
    using Android.Views;
    using Android.Widget;
    using Newtonsoft.Json;
    using WMS.App.ApiClient;
    using WMS.App.ApiClient.KuNei.PDD;
    using WMS.APP.Core;

    [Activity(Label = "盘点单", Theme = "@style/Transparent")]
    public class PDDActivity : BaseItemActivity, View.IOnClickListener, IOnPullListener, View.IOnTouchListener
    {
        private Button btn_pdd_addBill;  // 新建盘点单
        private Button btn_pdd_calcAnalysis;  // 汇总分析
        private Button btn_pdd_acceptbill;  // 盘点记账
        private TextView tv_pdd_selectbillid;  // 选中的单据id
        private MyEditTextView myEt_kunei_pdd_danhao;
        private RefreshLayout rl_pdd_list;
        private ListView lv_kunei_pddlist;
        private PDDListViewAdapter adapter;
        /// <summary>
        /// Full, unfiltered result of the last successful load; every search rebuilds list from
        /// this snapshot.
        /// </summary>
        private List<PDDBillListInfo> oldList;
        /// <summary>
        /// List bound to the adapter; search filters it in place, so list positions from item
        /// events index into this filtered list.
        /// </summary>
        private List<PDDBillListInfo> list;
        /// <summary>
        /// Set when a load succeeds and handed to StopRefresh, then reset to false after each load
        /// ends.
        /// </summary>
        private bool refreshSuccess;
        /// <summary>
        /// Bill id chosen by the last long press; stays empty until then, and the popup actions do
        /// nothing while it is empty.
        /// </summary>
        private string selectBillId = string.Empty;
        private PopupWindow longTouchPW;
        private View longTouchView;
        /// <summary>
        /// Measured popup size, filled in OnWindowFocusChanged and used by OnTouch to keep the
        /// popup on screen.
        /// </summary>
        private int longTouchPWWidth;
        private int longTouchPWHeight;
        /// <summary>
        /// Screen metrics read once at construction from shared preferences; if a key is missing
        /// the default "0" gives 0.
        /// </summary>
        private int totalWidth = SharedPreferencesUtil.GetValue("MAIN_SCREENWIDTH", "0").ConvertInt32();
        private int totalHeight = SharedPreferencesUtil.GetValue("MAIN_SCREENHEIGHT", "0").ConvertInt32();
        private double totalDensity = SharedPreferencesUtil.GetValue("MAIN__DENSITY", "0").ConvertDouble();
        /// <summary>
        /// Popup position from the last touch on the list, already shifted by OnTouch; used by the
        /// long-press handler.
        /// </summary>
        private int scrollX;
        private int scrollY;

        public override View CreateMenu()
        {
            // Menu holding the new-bill button; its click goes to OnClick, which also dismisses
            // the base class popup pw.
            var view = LayoutInflater.From(this).Inflate(Resource.Layout.kuneicreatemenu, null);
            btn_pdd_addBill = view.FindViewById<Button>(Resource.Id.kunei_creat_menunewpdd);
            btn_pdd_addBill.SetOnClickListener(this);

            return view;
        }
        public override int GetLayoutResId()
        {
            return Resource.Layout.kuneimain;
        }
        /// <summary>
        /// Reads DirName for the title and OpType, which is passed on to PDWorkActivity, before
        /// building the views that use them.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = Intent;
            this.DirName = intent.GetStringExtra("DirName");
            this.OpType = intent.GetIntExtra("OpType", 0);
            this.InitView();
        }
        /// <summary>
        /// Builds the long-press popup once; its two action buttons and the bill id label are kept
        /// in fields so OnClick and the long-press handler can use them.
        /// </summary>
        public void InitLongTouchPW()
        {
            var longTouchView = LayoutInflater.From(this).Inflate(Resource.Layout.kuneilongtouchmenu, null);
            btn_pdd_calcAnalysis = longTouchView.FindViewById<Button>(Resource.Id.kunei_pdpd_calcAnalysis);
            btn_pdd_calcAnalysis.SetOnClickListener(this);
            btn_pdd_acceptbill = longTouchView.FindViewById<Button>(Resource.Id.kunei_pdpd_acceptbill);
            btn_pdd_acceptbill.SetOnClickListener(this);
            tv_pdd_selectbillid = longTouchView.FindViewById<TextView>(Resource.Id.kunei_pdpd_pandbillid);
            if (longTouchView == null)
            {
                return;
            }
            this.longTouchView = longTouchView;
            // -2 is wrap content for both sides; focusable plus outside-touchable lets a tap
            // outside close the popup.
            this.longTouchPW = new PopupWindow(longTouchView, -2, -2);
            this.longTouchPW.Focusable = true;
            this.longTouchPW.SetBackgroundDrawable(new ColorDrawable(Color.White));
            this.longTouchPW.OutsideTouchable = true;
            this.longTouchPW.AnimationStyle = Resource.Style.PopupWindowStyle; //设置显示和隐藏的动画
        }
        private void InitView()
        {
            SetTitle(this, this.DirName);
            // The popup must exist before the list handlers and OnWindowFocusChanged use
            // longTouchPW.
            this.InitLongTouchPW();
            this.myEt_kunei_pdd_danhao = FindViewById<MyEditTextView>(Resource.Id.mynewbd_danhao);
            this.rl_pdd_list = FindViewById<RefreshLayout>(Resource.Id.kunei_pdd_list_refresh);
            this.lv_kunei_pddlist = FindViewById<ListView>(Resource.Id.kuneipanddmain_lv_list);
            this.rl_pdd_list.SetOnPullListener(this);
            // Starts the first load; the handlers are attached right after, while the fetch still
            // runs in the background.
            this.GetData();
            this.lv_kunei_pddlist.ItemClick += Lv_Kunei_Ckpdlist_ItemClick;
            this.lv_kunei_pddlist.ItemLongClick += Lv_kunei_pddlist_ItemLongClick;
            // OnTouch records each touch so a later long press knows where to put the popup.
            this.lv_kunei_pddlist.SetOnTouchListener(this);
            //搜索
            this.myEt_kunei_pdd_danhao.Et_myedittext.AfterTextChanged += (sender, e) =>
            {
                // Filters only when there is text, since an empty box is handled by the clear
                // button and by OnKeyUp; the match is a case-sensitive substring test on billid,
                // so typing "12" keeps every bill whose id contains "12".
                if(this.list != null && !string.IsNullOrEmpty(e.Editable.ToString()))
                {
                    this.list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billid.Contains(e.Editable.ToString()))
                        {
                            this.list.Add(oldList[i]);
                        }
                    }
                    this.adapter.NotifyDataSetChanged();
                }
            };
            // 清空搜索
            this.myEt_kunei_pdd_danhao.Iv_clearContent.Click += (sender, e) => 
            {
                // Clearing the box does not filter, because AfterTextChanged skips empty text, so
                // the full list is copied back from oldList here.
                this.myEt_kunei_pdd_danhao.Et_myedittext.Text = string.Empty;
                this.myEt_kunei_pdd_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
                if (this.list != null)
                {
                    this.list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        list.Add(oldList[i]);
                    }
                    this.adapter.NotifyDataSetChanged();
                }
            };
        }
        /// <summary>
        /// Stores the pressed bill id for the popup actions and shows the popup at the offsets
        /// OnTouch computed from the same gesture.
        /// </summary>
        private void Lv_kunei_pddlist_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            var item = this.list[e.Position];
            this.tv_pdd_selectbillid.Text = item.billid;
            this.selectBillId = item.billid;
            this.longTouchPW.ShowAtLocation(this.lv_kunei_pddlist, GravityFlags.NoGravity, this.scrollX, this.scrollY);
        }
        /// <summary>
        /// Runs on every focus change; Measure(0, 0) measures the content with unspecified size, so
        /// the wrap-content size can be read before the popup has ever been shown.
        /// </summary>
        public override void OnWindowFocusChanged(bool hasFocus)
        {
            //Android.Widget.PopupWindow.ContentView是你设置的view，在PopupWindow加载view前是获取不到view或者view的长宽的，必须要onWindowFocusChanged方法里才能获取到view或者view的长宽
            this.longTouchPW.ContentView.Measure(0, 0);
            this.longTouchPWWidth = this.longTouchPW.ContentView.MeasuredWidth;
            this.longTouchPWHeight = this.longTouchPW.ContentView.MeasuredHeight;

            base.OnWindowFocusChanged(hasFocus);
        }
        /// <summary>
        /// Runs for each touch on the list before the list's own click handling; returning false
        /// lets the list still receive the event, so item clicks and long presses keep working.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            // 触摸点的位置
            this.scrollX = e.GetX().ConvertInt32();
            this.scrollY = e.GetY().ConvertInt32();
            // The horizontal limit is the stored width times the stored density. Example: width
            // 720, density 1.5 gives 1080; a touch at x 900 with a 300 wide popup gives 900 + 50 +
            // 300 = 1250 > 1080, so x becomes 900 - 350 = 550, left of the finger; at x 100 it
            // becomes 150.
            if (this.scrollX + 50 + this.longTouchPWWidth > (this.totalWidth * this.totalDensity).ConvertInt32())
            {
                this.scrollX -= this.longTouchPWWidth + 50;
            }
            else
            {
                this.scrollX += 50;
            }
            // Same test downward with a 450 offset. Example: height 1280, density 1.5 gives 1920;
            // y 200 with a 400 high popup gives 1050, not over, so y becomes 650.
            if (this.scrollY + 450 + this.longTouchPWHeight > (this.totalHeight * this.totalDensity).ConvertInt32())
            {
                this.scrollY -= this.longTouchPWHeight - 350;
            }
            else
            {
                this.scrollY += 450;
            }
            return false;
        }
        /// <summary>
        /// Loads the bill list for the user's warehouse and replaces list, oldList and the adapter;
        /// used at start, on pull-to-refresh, after posting and on return from other activities.
        /// </summary>
        private void GetData()
        {
            if (this.dialog == null)
            {
                this.dialog = new MyDialog(this);
            }
            // Clears the search text first, because the reloaded list is unfiltered.
            this.myEt_kunei_pdd_danhao.Content_text = "";
            var request = new PDDWebClient();
            var requestEntity = new PDDBillListRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                userid = HomeContext.CurrentUser.UserID,
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                this.dialog.ShowDialog();
                // The web call runs on a pool thread; the continuation moves back to the UI thread
                // because it touches views.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    PDDBillListResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task => 
                {
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            // task.Result rethrows if the request threw, which the catch below
                            // turns into a failure dialog.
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
                            // The success flag is compared ignoring case; any other flag keeps the
                            // old list and shows an error.
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                this.list = response.billlist;
                                // A null bill list from the server is treated as empty so the
                                // count check and search code can rely on a non-null list.
                                if (this.list == null)
                                {
                                    this.list = new List<PDDBillListInfo>();
                                }
                                // oldList is a separate copy, so later in-place filtering of list
                                // does not shrink it.
                                this.oldList = new List<PDDBillListInfo>();
                                this.oldList.AddRange(this.list);
                                this.adapter = new PDDListViewAdapter(this, this.list);
                                this.lv_kunei_pddlist.Adapter = this.adapter;
                                this.refreshSuccess = true;
                                if (this.list.Count == 0)
                                {
                                    MessageBox.ShowToastMessage(this, "暂无待处理的盘点单");
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取盘点表失败.");
                                this.refreshSuccess = false;
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs on every path, including the early returns, so the refresh
                            // spinner and the loading dialog are always closed after a load ends.
                            this.rl_pdd_list.StopRefresh(this.refreshSuccess);
                            this.refreshSuccess = false;
                            this.dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                this.rl_pdd_list.StopRefresh(this.refreshSuccess);
                this.refreshSuccess = false;
                this.dialog.CloseDialog();
            }
        }
        /// <summary>
        /// Opens the work screen for the tapped bill in the current filtered list, passing OpType
        /// on.
        /// </summary>
        private void Lv_Kunei_Ckpdlist_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var item = this.list[e.Position];
            if (item != null && !string.IsNullOrEmpty(item.billid))
            {
                var intent = new Intent(this, typeof(PDWorkActivity));
                intent.PutExtra("BillId", item.billid);
                intent.PutExtra("OpType", this.OpType);
                // The result code is not checked; OnActivityResult reloads the list for any
                // return.
                this.StartActivityForResult(intent, 10021);
            }
            else
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
            }
        }
        /// <summary>
        /// Backspace while the search box has focus refilters from oldList using the current text;
        /// when the text is empty, Contains("") matches every bill, so the full list comes back.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // 按退格键的时候刷新搜索，如果搜索内容为空，则返回所有的盘点单
            if (this.myEt_kunei_pdd_danhao.IsFocused && keyCode == Keycode.Del)
            {
                if (this.list != null)
                {
                    this.list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billid.Contains(this.myEt_kunei_pdd_danhao.Content_text.ToString()))
                        {
                            this.list.Add(oldList[i]);
                        }
                    }
                    this.adapter.NotifyDataSetChanged();
                }
            }
            return base.OnKeyUp(keyCode, e);
        }
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                // Opens the new-bill screen; the reload on return happens in OnActivityResult.
                case Resource.Id.kunei_creat_menunewpdd:  // 创建盘点单
                    var intent = new Intent(this, typeof(PDDAddBillActivity));
                    intent.PutExtra("DirName", this.DirName);
                    this.StartActivityForResult(intent, 10001);
                    this.pw.Dismiss();
                    break;
                case Resource.Id.kunei_pdpd_calcAnalysis:  // 汇总分析
                    // Asks for confirmation first; the lambda reads selectBillId when the user
                    // confirms, and the popup is dismissed whether or not a bill was chosen.
                    if (!string.IsNullOrEmpty(selectBillId))
                    {
                        MessageBox.ShowConfirmMessage(this, "提示",
                            string.Format("确定汇总分析盘点单{0}?", this.selectBillId),
                            "确定",
                            (sender, e) =>
                            {
                                this.CalcAnalysisBill(this.selectBillId);
                            },
                            "取消",
                            (sender, e) =>
                            { }, Android.Resource.Drawable.IcDialogAlert);
                    }
                    this.longTouchPW.Dismiss();
                    break;
                // Posting also asks for confirmation; on success AcceptBill reloads the list.
                case Resource.Id.kunei_pdpd_acceptbill:  // 盘点记账
                    if (!string.IsNullOrEmpty(selectBillId))
                    {
                        MessageBox.ShowConfirmMessage(this, "提示",
                            string.Format("确定盘点记账盘点单{0}?", this.selectBillId),
                            "确定",
                            (sender, e) =>
                            {
                                this.AcceptBill(this.selectBillId);
                            },
                            "取消",
                            (sender, e) =>
                            { }, Android.Resource.Drawable.IcDialogAlert);
                    }
                    this.longTouchPW.Dismiss();
                    break;
            }
        }

        /// <summary>
        /// Requests summary analysis of one bill for the current user and device, and shows the
        /// server message as a toast on success or a dialog on failure; the list is not reloaded.
        /// </summary>
        private void CalcAnalysisBill(string billId)
        {
            if (this.dialog == null)
            {
                this.dialog = new MyDialog(this);
            }
            var request = new PDDWebClient();
            var requestEntity = new PDDCalcAnalysisPandBillRequest()
            {
                billid = billId,
                userid = HomeContext.CurrentUser.UserID,
                deviceid = HomeContext.DeviceId
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                this.dialog.ShowDialog();
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    PDDCalcAnalysisPandBillResponse response = request.Execute(requestEntity);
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
                                return;
                            }
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                MessageBox.ShowToastMessage(this, response.message);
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
        /// <summary>
        /// Requests posting of one bill for the current user and device; on success it calls
        /// GetData to refresh the list, otherwise it shows the server message.
        /// </summary>
        private void AcceptBill(string billId)
        {
            if (this.dialog == null)
            {
                this.dialog = new MyDialog(this);
            }
            var request = new PDDWebClient();
            var requestEntity = new PDDAcceptPandBillRequest()
            {
                billid = billId,
                userid = HomeContext.CurrentUser.UserID,
                deviceid = HomeContext.DeviceId,
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                this.dialog.ShowDialog();
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    PDDAcceptPandBillResponse response = request.Execute(requestEntity);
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
                                return;
                            }
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                this.GetData();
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
        /// <summary>
        /// Pull-to-refresh just reloads the whole list.
        /// </summary>
        public void OnRefresh()
        {
            this.GetData();
        }

        /// <summary>
        /// The list is loaded in one request, so pulling up to load more has nothing to do.
        /// </summary>
        public void OnLoadMore()
        { }
        /// <summary>
        /// Reloads for every request and result code, including a cancelled return, so edits from
        /// the new-bill or work screens show up.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            this.GetData();
        }
    }
}
