/*
 * Shows the bills saved in the local database as a searchable list, and opens screens to add a
 * bill or work on one. GetData reads every bill, adds up the quantities of its detail rows, and
 * fills two lists. oldList keeps the full result. list is the filtered view that the adapter
 * displays. The search box, the clear icon and the Del key rebuild list from oldList and notify
 * the adapter. The child screens start with request codes 10001 (add) and 10002 (detail), and an
 * Ok result from either reloads the list. Pull-to-refresh reloads it the same way and then stops
 * the refresh animation through a Handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Media;
using Android.Runtime;

using WMS.APP.And.Adapter.kunei;
using WMS.APP.And.RefreshView;
using WMS.APP.Core;

using WMS.App.ApiClient.Common;
using WMS.App.ApiClient.KuNei.SJCJ;

namespace WMS.APP.And
{
    /// <summary>
    /// 理线采集
    /// </summary>
    [Activity(Theme = "@style/Transparent")]
    public class LXCJActivity : BaseItemActivity, View.IOnClickListener, IOnPullListener
    {
        #region 标题栏

        //设置右上角菜单栏
        public override View CreateMenu()
        {
            // The add button is wired to this activity's OnClick, which opens the add-bill screen.
            View menuView = LayoutInflater.From(this).Inflate(Resource.Layout.titlebar_menu_btn_add_layout, null);

            btn_lxcj_addBill = menuView.FindViewById<Button>(Resource.Id.btn_lxcj_addBill);
            btn_lxcj_addBill.SetOnClickListener(this);

            return menuView;
        }

        #endregion

        #region 系统方法

        /// <summary>
        /// 返回布局中文件名，查找titlebar地址
        /// </summary>
        /// <returns></returns>
        public override int GetLayoutResId()
        {
            return Resource.Layout.LXCJListLayout;
        }

        /// <summary>
        /// These are filled from the starting Intent in OnCreate, and dirName is used as the title
        /// and passed on to child screens.
        /// </summary>
        string params1 = string.Empty;
        string params2 = string.Empty;
        string dirName = string.Empty;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var data = this.Intent;

            params1 = data.GetStringExtra("Params1");
            params2 = data.GetStringExtra("Params2");
            dirName = data.GetStringExtra("DirName");

            // db must exist before InitView, because InitView calls GetData, which queries it.
            this.db = new MyDateBase(this);

            InitView();
        }
        #endregion

        //绑定控件
        private Button btn_lxcj_addBill;
        private MyEditTextView myEt_kunei_lxcj_danhao;      //单据查询
        private RefreshLayout rl_lxcj_list;                 //刷新界面
        private ListView lv_kunei_lxcjlist;                 //单据列表

        private SJCJListViewAdapter adapter;                //适配器

        /// <summary>
        /// oldList holds the full result of the last GetData, and list holds the entries that match
        /// the current search, so filtering changes list in place and keeps oldList intact.
        /// </summary>
        private List<SJCJBillListInfo> oldList;

        private List<SJCJBillListInfo> list;
        private List<AddBillDetInfo> detlist;
        private Handler handler;

        //是否刷新完成
        private bool refreshSuccess;
        private MyDateBase db;

        private void InitView()
        {
            SetTitle(this, dirName);

            // The Handler is built on the UI thread, so its callback runs there: message 1 stops
            // the pull animation with the refreshSuccess flag, and message 2 only notifies the
            // adapter.
            handler = new Handler((msg) =>
            {
                switch (msg.What)
                {
                    case 1:
                        {
                            rl_lxcj_list.StopRefresh(refreshSuccess);
                            break;
                        }
                    case 2:
                        {
                            adapter.NotifyDataSetChanged();
                            break;
                        }
                }
            });

            myEt_kunei_lxcj_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_kunei_lxcj_danhao);
            rl_lxcj_list = FindViewById<RefreshLayout>(Resource.Id.rl_lxcj_list);
            lv_kunei_lxcjlist = FindViewById<ListView>(Resource.Id.lv_kunei_lxcjlist);
            
            rl_lxcj_list.SetOnPullListener(this);

            //数据列表
            GetData();

            // The click position indexes into list, so it points at the entry shown under the
            // current filter.
            lv_kunei_lxcjlist.ItemClick += Lv_kunei_lxcjlistt_ItemClick;

            //条码搜索
            myEt_kunei_lxcj_danhao.Et_myedittext.AfterTextChanged += (sender, e) =>
            {
                // list is null until GetData runs, and an empty text is skipped here because the
                // clear icon and the Del key handle restoring the full list.
                if(this.list != null)
                {
                    if (!string.IsNullOrEmpty(e.Editable.ToString()))
                    {
                        //每次都清空
                        list.Clear();
                        // Matching is a case-sensitive substring test on billid, so typing "12"
                        // keeps "A123" but drops "A213".
                        for (int i = 0; i < oldList.Count; i++)
                        {
                            //根据关键字进行判断
                            if (oldList[i].billid.Contains(e.Editable.ToString()))
                            {
                                list.Add(oldList[i]);
                            }
                        }
                        adapter.NotifyDataSetChanged();
                    }
                }
            };

            // The clear icon empties the box, hides itself and copies every entry from oldList
            // back into list.
            myEt_kunei_lxcj_danhao.Iv_clearContent.Click += (sender, e) =>
            {
                this.myEt_kunei_lxcj_danhao.Et_myedittext.Text = string.Empty;
                this.myEt_kunei_lxcj_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
                if(this.list != null)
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

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only Ok results reload, so a cancelled child screen leaves the list as it was.
            if ((int)resultCode == (int)Result.Ok)
            {
                if (requestCode == 10001)
                {
                    #region 添加单据，刷新列表
                    // The new thread only posts GetData back to the UI thread, so the reload runs
                    // there after this method returns.
                    new Java.Lang.Thread(() =>
                    {
                        this.RunOnUiThread(() =>
                        {
                            GetData();
                        });
                    }).Start();
                    #endregion

                }
                else if (requestCode == 10002)
                {
                    #region 采集某一单据某一列表上架，刷新列表
                    new Java.Lang.Thread(() =>
                    {
                        this.RunOnUiThread(() =>
                        {
                            GetData();
                        });
                    }).Start();
                    #endregion
                }
            }
        }

        /// <summary>
        /// ListView中的值跳转
        /// </summary>
        private void Lv_kunei_lxcjlistt_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            SJCJBillListInfo itemInfo = list[e.Position];

            var locBillId = itemInfo.billid;
            var scanQty = itemInfo.itemtotalnum;
            var ckid = itemInfo.ckid;
            var billDate = itemInfo.billdate;
            // The employee comes from the logged-in user, while the other values come from the
            // selected bill.
            var createEmp = HomeContext.CurrentUser.UserID;
            var createDate = itemInfo.createdate;
            var hzid = itemInfo.hzid;

            // A bill with an empty id shows a dialog and does not navigate.
            if (string.IsNullOrEmpty(locBillId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }

            //跳到任务明细界面，传送参数
            var intent = new Intent(this, typeof(LXCJItemActivity));
            intent.PutExtra("locBillId", locBillId);
            intent.PutExtra("DirName", dirName);    //传送标题
            intent.PutExtra("scanQty", scanQty);    //单据完成总数
            intent.PutExtra("ckid", ckid);  //单据所在库位
            intent.PutExtra("billDate", billDate); //单据日期
            intent.PutExtra("createEmp", createEmp);    //创建员工
            intent.PutExtra("createDate", createDate);  //创建日期
            intent.PutExtra("hzid", hzid);

            // The name of this screen goes along as the "activity" extra.
            intent.PutExtra("activity", "LXCJActivity");
            // Request code 10002 makes OnActivityResult reload the list when the detail screen
            // returns Ok.
            this.StartActivityForResult(intent, 10002);
        }

        //当按键上出现的时候激活操作
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // After a Del key press in the search box, the list is filtered again against the
            // remaining text, and empty text matches every billid, so all bills come back.
            if (myEt_kunei_lxcj_danhao.IsFocused)
            {
                if (keyCode == Keycode.Del)
                {
                    #region 退格键按下时刷新列表
                    if (this.list != null)
                    {
                        list.Clear();
                        for (int i = 0; i < oldList.Count; i++)
                        {
                            //根据关键字进行判断
                            if (oldList[i].billid.Contains(myEt_kunei_lxcj_danhao.Content_text.ToString()))
                            {
                                list.Add(oldList[i]);
                            }
                        }
                        adapter.NotifyDataSetChanged();
                    }
                    #endregion
                }
            }

            return base.OnKeyUp(keyCode, e);
        }

        #region 人机交互
        /// <summary>
        /// 获取数据列表
        /// </summary>
        private void GetData()
        {
            // The search box is cleared first, so the freshly loaded list is shown unfiltered.
            this.myEt_kunei_lxcj_danhao.Content_text = "";

            List<TBillScanRecordOffLine> billAll = db.SearchAllBill();
            this.list = null;
            this.list = new List<SJCJBillListInfo>();

            // When no bills are found, refreshSuccess becomes false and list stays empty, which
            // the refresh layout receives through message 1.
            if (!(billAll == null) && (!(billAll.Count == 0)))
            {
                for (int i = 0; i < billAll.Count; i++)
                {
                    SJCJBillListInfo info = new SJCJBillListInfo();
                    info.billid = billAll[i].billId;
                    info.billdate = billAll[i].billDate;
                    info.hzid = billAll[i].hzid;
                    info.hzname = billAll[i].hzname;
                    info.ckid = billAll[i].ckid;
                    info.ckname = billAll[i].ckname;

                    // Each bill needs its own detail query, and the qtyIn values are summed: rows
                    // of 3 and 5 give "8", stored as a string.
                    detlist = db.SearchTheBillAll(billAll[i].billId);

                    int itemtotalnum = 0;

                    if (!(detlist == null) && (!(detlist.Count == 0)))
                    {
                        foreach (AddBillDetInfo det in detlist)
                        {
                            itemtotalnum = itemtotalnum + det.qtyIn;
                        }
                    }

                    info.itemtotalnum = itemtotalnum.ToString();
                    info.createdate = billAll[i].createDate;
                    list.Add(info);
                }

                this.refreshSuccess = true;
            }
            else
            {
                this.refreshSuccess = false;
            }

            // oldList is a separate List holding the same items, so clearing list while filtering
            // does not lose the loaded data.
            this.oldList = new List<SJCJBillListInfo>();
            this.oldList.AddRange(list);

            // A new adapter is made on every load, and the filter handlers read the adapter field,
            // so they notify the current one.
            adapter = new SJCJListViewAdapter(this, list);
            lv_kunei_lxcjlist.Adapter = adapter;
        }
        #endregion

        #region 事件
        public void OnClick(View v)
        {
            Intent intent;
            switch (v.Id)
            {
                case Resource.Id.btn_lxcj_addBill:
                    //添加单据
                    intent = new Intent(this, typeof(LXCJAddBillActivity));
                    intent.PutExtra("DirName", dirName);
                    StartActivityForResult(intent, 10001);
                    pw.Dismiss();
                    break;
            }
        }

        //刷新数据
        public void OnRefresh()
        {
            // GetData is queued on the UI thread before message 1, so StopRefresh reads the
            // refreshSuccess set by this reload.
            new Java.Lang.Thread(() =>
            {
                this.RunOnUiThread(() =>
                {
                    GetData();
                });

                handler.SendEmptyMessage(1);
            }).Start();
        }

        /// <summary>
        /// Nothing is loaded in pages, because the whole list comes from one local query.
        /// </summary>
        public void OnLoadMore()
        {
        }
        #endregion
    }
}
