/*
 * Shows the list of return bills for the current user's warehouse, lets the user narrow it by bill
 * number, and opens the item screen for the chosen bill. GetData fetches the list on a background
 * task and, back on the UI thread, stores it twice: oldList keeps the full result, and list is
 * what the adapter shows. The text filter, the clear button and the Delete key all rebuild list in
 * place from oldList. When FromTaskCenter is set, the bill is picked automatically after each
 * successful load through DoSelectTask. A successful return from the item screen reloads the list.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WMS.App.ApiClient.ChuKu;
using Android.Content;
using Android.Text;

namespace WMS.APP.And
{
    [Activity(Label = "单据退货", Theme = "@style/Transparent")]
    public class DJTHActivity : BaseActivity, View.IOnClickListener, IOnPullListener
    {
        /// <summary>
        /// 出库单据列表
        /// </summary>
        private ListView lv_chuku_djth;
        /// <summary>
        /// 下拉刷新
        /// </summary>
        private RefreshLayout rl_chuku_djth;
        /// <summary>
        /// 复选的出库单据list 隐藏的集合对象
        /// </summary>
        private DJTHListViewAdapter adapter;
        /// <summary>
        /// Full copy of the last successful result; the filters read from it and never change it.
        /// </summary>
        private List<DJTHStockPurBillIdListInfo> oldList;
        /// <summary>
        /// List the adapter was built over in GetData; filtering clears and refills this same
        /// object instead of replacing it, so NotifyDataSetChanged is enough to redraw.
        /// </summary>
        private List<DJTHStockPurBillIdListInfo> list;
        /// <summary>
        /// 显示单号
        /// </summary>
        private MyEditTextView myEt_danhao;
        /// <summary>
        /// 开启扫码
        /// </summary>
        private ImageView iv_openPhoneScan;
        /// <summary>
        /// 条码总计数
        /// </summary>
        private TextView tv_djth_billCountTotal;
        /// <summary>
        /// sku总计 数
        /// </summary>
        private TextView tv_djth_skuCountTotal;
        private Handler handler;
        /// <summary>
        /// Set only on a successful load and reset to false after each StopRefresh, so a load that
        /// fails or throws reports failure.
        /// </summary>
        private bool refreshSuccess;
        /// <summary>
        /// 任务中心传递过来的参数
        /// </summary>
        private string params1;
        private string params2;
        private string dirName;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = this.Intent;
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            dirName = intent.GetStringExtra("DirName");
            InitView();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitView()
        {
            this.SetTitle(this, dirName);
            // What 1 (stop the pull refresh) and 2 (redraw the adapter) do must run on the UI
            // thread that owns this handler.
            this.handler = new Handler(delegate (Message msg)
            {
                switch (msg.What)
                {
                    case 1:
                        rl_chuku_djth.StopRefresh(this.refreshSuccess);
                        break;
                    case 2:
                        adapter.NotifyDataSetChanged();
                        break;
                    default:
                        break;
                }
            });
            lv_chuku_djth = FindViewById<ListView>(Resource.Id.lv_chuku_djth);
            tv_djth_billCountTotal = FindViewById<TextView>(Resource.Id.tv_djth_billCountTotal);
            tv_djth_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_djth_skuCountTotal);
            rl_chuku_djth = FindViewById<RefreshLayout>(Resource.Id.rl_chuku_djth);
            rl_chuku_djth.SetOnPullListener(this);
            myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);
            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            iv_openPhoneScan.SetOnClickListener(this);
            // Runs before the listeners below are attached; the data arrives later on the UI
            // thread, so list stays null until then and every filter handler checks for that.
            GetData();
            //item点击
            lv_chuku_djth.ItemClick += lv_chuku_djth_ItemClick;
            //单号
            myEt_danhao.Et_myedittext.AfterTextChanged += delegate (object sender, Android.Text.AfterTextChangedEventArgs e)
            {
                // An empty text is ignored here, so deleting characters does not restore the full
                // list; the clear button and OnKeyUp handle that case.
                if (this.list != null)
                {
                    if (!string.IsNullOrEmpty(e.Editable.ToString()))
                    {
                        this.list.Clear();
                        for (int i = 0; i < this.oldList.Count; i++)
                        {
                            // Case-sensitive substring match; for example, typing "A1" keeps "A10"
                            // and "BA1" but drops "a10".
                            if (this.oldList[i].billid.Contains(e.Editable.ToString()))
                            {
                                this.list.Add(this.oldList[i]);
                            }
                        }
                        adapter.NotifyDataSetChanged();
                    }
                }
            };
            //单号清除按钮
            myEt_danhao.Iv_clearContent.Click += delegate (object sender, EventArgs e)
              {
                  // Setting Text to empty also fires AfterTextChanged, which does nothing for
                  // empty text; the full list is then copied back from oldList below.
                  myEt_danhao.Et_myedittext.Text = string.Empty;
                  myEt_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
                  if (this.list != null)
                  {
                      this.list.Clear();
                      for (int i = 0; i < this.oldList.Count; i++)
                      {
                          this.list.Add(this.oldList[i]);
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
            #region
            var request = new DJTHWebClient();
            if (this.dialog == null)
            {
                // Created once and reused by later loads.
                dialog = new MyDialog(this);
            }
            //获取一次数据清空一下单号
            this.myEt_danhao.Content_text = "";
            var requestEntity = new DJTHGetStockPurBillIdListRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID
            };
            // The entity is serialized before InnerBody is assigned, and the JSON is then stored
            // on the same object.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // The web call runs off the UI thread, and the continuation moves every view
                // update back with RunOnUiThread.
                Task.Factory.StartNew(() =>
                {
                    var response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith((task) =>
                            {
                                this.RunOnUiThread(() =>
                                {
                                    try
                                    {
                                        // If Execute threw, reading Result rethrows here, and the
                                        // catch below shows the generic failure dialog.
                                        var response = task.Result;
                                        if (request == null)
                                        {
                                            MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                                            return;
                                        }
                                        if (response == null)
                                        {
                                            MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                                            return;
                                        }

                                        if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                        {
                                            this.list = response.stockbilllist;//获取返回来的数据
                                            if (this.list == null)
                                            {
                                                // A missing bill list becomes an empty one, so
                                                // Count, the filters and the adapter can run without
                                                // null checks.
                                                this.list = new List<DJTHStockPurBillIdListInfo>();
                                            }
                                            this.oldList = new List<DJTHStockPurBillIdListInfo>();
                                            this.oldList.AddRange(this.list);
                                            adapter = new DJTHListViewAdapter(this, list);
                                            lv_chuku_djth.Adapter = adapter;
                                            tv_djth_billCountTotal.Text = response.billcounttotal.ToString();
                                            tv_djth_skuCountTotal.Text = response.skucounttotal.ToString();
                                            this.refreshSuccess = true;
                                            if (this.list.Count == 0)
                                            {
                                                MessageBox.ShowToastMessage(this, "暂无待处理的退货单", ToastLength.Short);
                                            }
                                            //从任务中心跳转过来的 带有参数 直接进行操作
                                            if (FromTaskCenter)
                                            {
                                                // Runs only after oldList has been filled, because
                                                // DoSelectTask looks the bill up there.
                                                DoSelectTask(this.origBillId);
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.ShowDialogMessage(this, "获取出库单失败.");
                                            this.refreshSuccess = false;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.ShowDialogMessage(this, "操作失败!");
                                    }
                                    finally
                                    {
                                        // Runs on every outcome, so the refresh spinner and the
                                        // progress dialog are always closed after a load.
                                        this.rl_chuku_djth.StopRefresh(this.refreshSuccess);
                                        this.refreshSuccess = false;
                                        this.dialog.CloseDialog();
                                    }
                                });
                            });
            }
            catch (Exception)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                this.rl_chuku_djth.StopRefresh(this.refreshSuccess);
                this.refreshSuccess = false;
                this.dialog.CloseDialog();
            }
            #endregion

        }

        /// <summary>
        /// 选中item操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lv_chuku_djth_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Position refers to the filtered list, not oldList, so the click matches the row the
            // user sees.
            var info = this.list[e.Position];
            DoSelect(info.billid);
        }

        /// <summary>
        /// 执行单据
        /// </summary>
        /// <param name="billId"></param>
        private void DoSelect(string billId)
        {
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }
            //退购
            Intent intent = new Intent(this, typeof(DJTHItemActivity));
            intent.PutExtra("BillId", billId);
            intent.PutExtra("DirName", dirName);
            // Request code 1, but OnActivityResult does not check it; any Ok result triggers a
            // reload.
            StartActivityForResult(intent, 1);

            if (this.FromTaskCenter)
            {
                //跳转过来的页面 执行完任务 关闭当前页面
                this.Finish();
            }
        }
        /// <summary>
        /// 接收一个页面返回的一个值
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="resultCode"></param>
        /// <param name="data"></param>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Canceled or other results leave the current list and filter unchanged.
            if (resultCode == Result.Ok)
            {
                GetData();
            }
        }
        /// <summary>
        /// 监听键盘按键弹起
        /// </summary>
        /// <param name="keyCode"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnKeyUp([Android.Runtime.GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Delete is handled on key-up, after the character is gone, so the filter uses the
            // shortened text; when the field becomes empty, Contains("") matches every bill and
            // the full list comes back.
            if (myEt_danhao.IsFocused && keyCode == Keycode.Del)
            {
                if (this.list != null)
                {
                    this.list.Clear();
                    for (int i = 0; i < this.oldList.Count; i++)
                    {
                        if (this.oldList[i].billid.Contains(myEt_danhao.Content_text.ToString()))
                        {
                            this.list.Add(this.oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            }
            return base.OnKeyUp(keyCode, e);
        }

        public void OnClick(View v)
        {
            int id = v.Id;
            switch (id)
            {
                case Resource.Id.iv_openPhoneScan://开启扫码
                    // Scan input goes into the bill number field and is filtered like typed text.
                    myEt_danhao.GetScan();
                    break;
            }
        }

        public void OnRefresh()
        {
            GetData();
        }

        public void OnLoadMore()
        {
        }
        public override int GetLayoutResId()
        {
            return Resource.Layout.chuku_djth_layout;
        }

        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
            // Unlike the text filter, this lookup compares whole bill numbers and ignores case; it
            // searches oldList, so an active filter cannot hide the target.
            var item = this.oldList.FirstOrDefault(p => p.billid.Equals(origBillId, StringComparison.OrdinalIgnoreCase));
            if (item != null)
            {
                DoSelect(origBillId);
            }
            else
            {
                // If the bill is missing, confirming the message closes the screen.
                MessageBox.ShowConfirmMessage(this, "提示", string.Format(@"未找到退货出库单{0}对应的退货单据,无法进行单据退货!", origBillId), "确定", delegate (object sender1, DialogClickEventArgs e1)
                {
                    this.Finish();
                }, Android.Resource.Drawable.IcDialogAlert);
            }
        }
    }
}
