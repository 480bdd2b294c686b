/*
 * Loads a list of shelving or unshelving bills from a web service, lets the user filter it by bill
 * number, and opens either the add-bill screen or the scan screen for a chosen bill. OnCreate
 * reads the intent extras and then calls InitView, which wires up the views and calls
 * BindBillListView. BindBillListView runs the request on a background task and applies the result
 * on the UI thread. Each bill set is held twice: list backs the adapter and the filters rebuild it
 * in place, while oldList keeps the full result. Pull-to-refresh, and a return from either child
 * screen, call BindBillListView again, which replaces both lists and the adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SUP.Common.Base;
using WMS.APP.Core;
using System.Threading.Tasks;
using Android.Media;
using Android.Provider;
using Java.IO;
using Android.Text;
using WMS.App.ApiClient.KuNei.XCSJ;
using WMS.App.ApiClient;

namespace WMS.APP.And
{
    /// <summary>
    /// The activity is its own click and pull listener, so OnClick serves both the menu button and
    /// the scan icon, and OnRefresh serves the refresh layout.
    /// </summary>
    [Activity(Theme = "@style/Transparent")]
    public class XCSJListActivity2 : BaseItemActivity, View.IOnClickListener, IOnPullListener
    {
        #region 控件初始化
        private RefreshLayout rl_XCSJBillList;//刷新布局

        private MyEditTextView myEt_danhao;//库内单号
        private ListView lv_xcsjlist;//ListView
        private XCSJListViewAdapter adapter;//适配器

        private ImageView iv_openPhoneScan; //打开手机扫描
        private Button btn_kunei_xcsj_addbill;//新增上下架单

        /// <summary>
        /// oldList keeps every bill from the last successful load, and list is the same object the
        /// adapter shows, so the filters must Clear and Add on list and then call
        /// NotifyDataSetChanged instead of assigning a new list.
        /// </summary>
        private List<XCSJBillInfo> oldList = null;
        private List<XCSJBillInfo> list = null;

        //刷新成功标识, 防止刷新控件一直停止刷新
        private Boolean refreshSuccess = false;
        #endregion

        //获取传递的参数
        private string params1 = string.Empty;  //  XCSJ上架单   XXJ下架单
        private string params2 = string.Empty;
        private string dirName = string.Empty;   //目录名称 库内上架扫描  库内下架扫描 Title
        /// <summary>
        /// Sent with the list request and passed on to both the add-bill and scan screens.
        /// </summary>
        private string dirId = string.Empty;   //目录Id

        /// <summary>
        /// 设置Item布局
        /// </summary>
        /// <returns></returns>
        public override int GetLayoutResId()
        {
            return Resource.Layout.KuNei_XCSJ_List2;
        }

        /// <summary>
        /// 添加上下架单按钮
        /// </summary>
        /// <returns></returns>
        public override View CreateMenu()
        {
            // The button inside this menu is routed to OnClick.
            View menu = LayoutInflater.From(this).Inflate(Resource.Layout.popuwindow_item_kunei_xcsj_2, null);
            btn_kunei_xcsj_addbill = menu.FindViewById<Button>(Resource.Id.btn_kunei_xcsj_addbill);
            btn_kunei_xcsj_addbill.SetOnClickListener(this);
            return menu;
        }

        /// <summary>
        /// OnCreate事件，系统创建该Activity时调用
        /// </summary>
        /// <param name="savedInstanceState"></param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // GetStringExtra returns null for a missing extra, so these fields can become null
            // instead of keeping their empty-string initial values.
            Intent intent = this.Intent;
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            dirName = intent.GetStringExtra("DirName");
            dirId = intent.GetStringExtra("DirId");

            this.InitView();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitView()
        {
            base.SetTitle(this, this.dirName);

            this.myEt_danhao = base.FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);
            this.lv_xcsjlist = base.FindViewById<ListView>(Resource.Id.lv_xcsjlist);
            // The handler indexes the filtered list by position, which matches what the adapter is
            // showing.
            this.lv_xcsjlist.ItemClick += Lv_xcsjlist_ItemClick;

            this.rl_XCSJBillList = base.FindViewById<RefreshLayout>(Resource.Id.rl_XCSJBillList);
            this.rl_XCSJBillList.SetOnPullListener(this);

            this.iv_openPhoneScan = base.FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            this.iv_openPhoneScan.SetOnClickListener(this);

            // The first load starts before the filter handlers below are attached.
            this.BindBillListView();

            // Rebuilds list from oldList, keeping bills whose billId text contains the typed text.
            // For example, typing 12 keeps 1203 and 5120 but drops 3456. Nothing happens before
            // the first successful load, while list is still null, or when the text is empty.
            this.myEt_danhao.Et_myedittext.AfterTextChanged += delegate (object sender, Android.Text.AfterTextChangedEventArgs e)
            {
                if (this.list != null)
                {
                    if (!string.IsNullOrEmpty(e.Editable.ToString()))
                    {
                        list.Clear();
                        for (int i = 0; i < oldList.Count; i++)
                        {
                            // string.Contains does an ordinal, case-sensitive substring match on
                            // the billId text.
                            if (this.oldList[i].billId.ToString().Contains(e.Editable.ToString()))
                            {
                                list.Add(oldList[i]);
                            }
                        }
                        this.adapter.NotifyDataSetChanged();
                    }
                }
            };

            // Clearing the box copies every bill from oldList back into list, so the full result
            // is shown again.
            this.myEt_danhao.Iv_clearContent.Click += (sender, e) =>
            {
                this.myEt_danhao.Et_myedittext.Text = string.Empty;
                this.myEt_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;

                if (this.list != null)
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        list.Add(oldList[i]);
                    }
                    this.adapter.NotifyDataSetChanged();
                }
            };
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        private void BindBillListView()
        {
            // Created once and reused by every later refresh.
            if (null == this.dialog)
            {
                this.dialog = new MyDialog(this);
            }
            // Empties the search box so that a new result starts out unfiltered.
            this.myEt_danhao.Content_text = "";
            XCSJWebClient request = new XCSJWebClient();
            XCSJBillListRequest requestEntity = new XCSJBillListRequest
            {
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID,
                userId = HomeContext.CurrentUser.UserID,
                deviceId = HomeContext.DeviceId,
                billType = this.params1,
                dirId = this.dirId
            };
            // Set after the other fields so that the JSON body carries them.
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
            try
            {
                this.dialog.ShowDialog();
                // The request runs off the UI thread. The continuation runs on a pool thread, so
                // all view work inside it goes through RunOnUiThread.
                Task.Factory.StartNew(() =>
                {
                    XCSJBillListResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            // If Execute threw, task.Result rethrows that failure wrapped in an
                            // AggregateException, and the catch below turns it into the failure
                            // dialog.
                            XCSJBillListResponse response = task.Result;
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
                            // The response flag is compared with the client's success constant,
                            // ignoring case.
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // A null bill list becomes an empty one, so the adapter and the
                                // filters never see null. oldList is a separate copy, so later
                                // filtering that clears list does not lose any bills.
                                this.list = response.xcsjBilllist;
                                if (null == this.list)
                                {
                                    this.list = new List<XCSJBillInfo>();
                                }
                                this.oldList = new List<XCSJBillInfo>();
                                this.oldList.AddRange(this.list);

                                // A new adapter is built on every load and bound to the new list.
                                adapter = new XCSJListViewAdapter(this, this.list);
                                this.lv_xcsjlist.Adapter = this.adapter;
                                // refreshSuccess becomes true only on this path.
                                this.refreshSuccess = true;
                                if (this.list.Count == 0)
                                {
                                    MessageBox.ShowToastMessage(this, "暂无待处理的库内上架单.");
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取库内上架单失败.");
                                this.refreshSuccess = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs on every outcome. It reports the result to the refresh layout,
                            // resets the flag so the next load starts out false, and closes the
                            // progress dialog.
                            this.rl_XCSJBillList.StopRefresh(this.refreshSuccess);
                            this.refreshSuccess = false;

                            this.dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                // Catches only failures that happen while showing the dialog or scheduling the
                // task. Failures in the request itself reach the inner catch instead.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                this.rl_XCSJBillList.StopRefresh(this.refreshSuccess);
                this.refreshSuccess = false;

                this.dialog.CloseDialog();
            }
        }

        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="v"></param>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_kunei_xcsj_addbill:
                    //新增上下架单
                    this.AddXCSJBill();
                    pw.Dismiss();
                    break;
                case Resource.Id.iv_openPhoneScan:
                    this.myEt_danhao.GetScan();
                    break;
            }
        }

        /// <summary>
        /// 松开按键触发事件
        /// </summary>
        /// <param name="keyCode"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // When Del is released in the search box, list is rebuilt from the current text, so
            // deleting characters widens the match. Once the box is empty, every billId contains
            // the empty string, and the full list comes back.
            if (this.myEt_danhao.IsFocused && keyCode.Equals(Keycode.Del))
            {
                if (this.list != null)
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (this.oldList[i].billId.ToString().Contains(this.myEt_danhao.Content_text.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    this.adapter.NotifyDataSetChanged();
                }
            }
            return base.OnKeyUp(keyCode, e);
        }

        #region 上架或下架单列表事件
        /// <summary>
        /// Item点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lv_xcsjlist_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position refers to the filtered list, not to oldList.
            XCSJBillInfo _XCSJEntity = this.list[e.Position];
            var locBillId = _XCSJEntity.billId;
            var ckId = _XCSJEntity.ckId;
            var hzId = _XCSJEntity.hzId;
            var jhkw = _XCSJEntity.jhkw;
            var scanCount = _XCSJEntity.scanCount;

            Intent intent = new Intent(this, typeof(XCSJItemActivity2));
            intent.PutExtra("LocBillId", locBillId);
            intent.PutExtra("DirId", this.dirId);
            intent.PutExtra("CKID", ckId);
            intent.PutExtra("HZID", hzId);
            intent.PutExtra("JHKW", jhkw);
            intent.PutExtra("ScanCount", scanCount);
            intent.PutExtra("Params1", params1);
            // Only the value XCSJ picks the shelving title. Any other value, null included, picks
            // the unshelving title.
            if (params1 == "XCSJ")
            {
                intent.PutExtra("Title", "上架扫描");
            }
            else
            {
                intent.PutExtra("Title", "下架扫描");
            }
            // This request code makes OnActivityResult reload the list when the scan screen
            // returns.
            this.StartActivityForResult(intent, WMS.APP.Core.StartActivityRequestCode.Code_XCSJ_ScanItem2);
        }
        #endregion

        #region 刷新和获取更多数据事件
        /// <summary>
        /// 下拉刷新
        /// </summary>
        public void OnRefresh()
        {
            // A pull reloads everything, and BindBillListView stops the refresh animation in its
            // finally block.
            this.BindBillListView();
        }

        /// <summary>
        /// 加载更多数据
        /// </summary>
        public void OnLoadMore()
        {
        }
        #endregion

        #region 新增上架或下架单
        /// <summary>
        /// 新增上架或下架单
        /// </summary>
        private void AddXCSJBill()
        {
            Intent intent;
            // The bill type and directory go to the add screen, so the new bill belongs to the
            // list that is shown here.
            intent = new Intent(this, typeof(XCSJAddBillActivity));
            intent.PutExtra("Params1", params1);
            intent.PutExtra("DirId", dirId);
            if (params1 == "XCSJ")
            {
                intent.PutExtra("Title", "新增上架单");
            }
            else
            {
                intent.PutExtra("Title", "新增下架单");
            }
            // When the add screen returns, this request code makes OnActivityResult reload the
            // list.
            this.StartActivityForResult(intent, StartActivityRequestCode.Code_XCSJ_AddBill);
        }
        #endregion

        #region 扫描成功, 回传扫描数据进行处理事件
        /// <summary>
        /// 扫描成功, 回传扫描数据进行处理事件
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="resultCode"></param>
        /// <param name="data"></param>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            #region 新增上架或下架单后返回刷新事件
            // The list reloads for both request codes whatever resultCode is, so it refreshes even
            // when the child screen was left without a result.
            switch (requestCode)
            {
                case StartActivityRequestCode.Code_XCSJ_AddBill:
                    this.BindBillListView();
                    break;
                case StartActivityRequestCode.Code_XCSJ_ScanItem2:
                    this.BindBillListView();
                    break;
                default:
                    break;
            }
            #endregion
        }
        #endregion
    }
}
