/*
 * Shows the packing-count bills waiting for the current user's warehouse, lets the user filter
 * them by bill id, and opens the next screen for a tapped bill. GetData fetches the bills on a
 * background task, then on the UI thread it replaces `list`, keeps a full copy in `oldList` and
 * binds a new adapter to `list`. The filter handlers rebuild `list` in place from `oldList` and
 * notify that same adapter, so they only do something after a successful load. Tapping a bill asks
 * the server for its count serials, and the answer decides between the item screen and the
 * add-serial screen. Coming back from the add-bill screen (10001) or the item screen (10002)
 * reloads the list, and so does pulling to refresh.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient;
using WMS.App.ApiClient.KuNei.CKPD;
using WMS.APP.And.Adapter.kunei;
using WMS.APP.And.Widget;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 装箱盘点 
    /// </summary>
    [Activity(Label = "装箱盘点", Theme = "@style/Transparent")]
    public class PDZXActivity : BaseItemActivity, View.IOnClickListener, IOnPullListener
    {
        /// <summary>
        /// Read from the "DirName" extra; used as the screen title and passed on to every child
        /// screen.
        /// </summary>
        string dirName = string.Empty;
        /// <summary>
        /// Read from the "Params2" extra and passed unchanged to each child screen.
        /// </summary>
        string params2 = string.Empty;

        //上部分
        private Button btn_ckpd_addBill;      //新增
        /// <summary>
        /// Filter box; GetData empties it on every load because the new list is shown unfiltered.
        /// </summary>
        private MyEditTextView myEt_kunei_ckpd_danhao; //单号模糊查询

        //列表
        private RefreshLayout rl_ckpd_list;
        private ListView lv_kunei_ckpdlist;
        CKPDListViewAdapter adapter;
        /// <summary>
        /// Full copy of the last successful load; every filter pass rebuilds `list` from this, so
        /// filtering never loses bills.
        /// </summary>
        List<CKPDBillListInfo> oldList;
        /// <summary>
        /// The instance the adapter is bound to; filters clear and refill it in place so that
        /// NotifyDataSetChanged shows the change.
        /// </summary>
        List<CKPDBillListInfo> list;
        /// <summary>
        /// Result passed to StopRefresh; it is reset to false after each use, so a load that fails
        /// or returns early reports failure.
        /// </summary>
        bool refreshSuccess;

        /// <summary>
        /// Read from "OpType" (0 when absent) and forwarded to the child screens.
        /// </summary>
        int opType;

        //----------------------------------功能方法---------------------------------------
        public override View CreateMenu()
        {
            // Popup menu holding the add-bill button; its clicks go to OnClick, which also
            // dismisses the popup.
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.layout_kunei_pz_addbill, null);
            btn_ckpd_addBill = view.FindViewById<Button>(Resource.Id.btn_ckpd_addBill);
            btn_ckpd_addBill.SetOnClickListener(this);

            return view;
        }


        public override int GetLayoutResId() { return Resource.Layout.layout_kunei_pz_main; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The extras are read before InitView because InitView uses dirName for the title.
            var obj = Intent;
            dirName = obj.GetStringExtra("DirName");
            opType = obj.GetIntExtra("OpType", 0);
            params2 = obj.GetStringExtra("Params2");
            InitView();
        }

        private void InitView()
        {
            SetTitle(this, dirName);

            //上部分
            myEt_kunei_ckpd_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_kunei_ckpd_danhao);
            //listview
            rl_ckpd_list = FindViewById<RefreshLayout>(Resource.Id.rl_ckpd_list);
            lv_kunei_ckpdlist = FindViewById<ListView>(Resource.Id.lv_kunei_ckpdlist);

            // The pull listener is registered before the first load, so the finally block of
            // GetData can stop the refresh.
            rl_ckpd_list.SetOnPullListener(this);
            GetData();
            lv_kunei_ckpdlist.ItemClick += Lv_Kunei_Ckpdlist_ItemClick;

            #region 过滤

            // Runs on each text change when the text is not empty and a load has succeeded,
            // keeping bills whose billid contains the text (case-sensitive). Example: "12" keeps
            // "PD1203" but drops "PD2103". Empty text is skipped here; the full list comes back
            // through the clear button or OnKeyUp.
            myEt_kunei_ckpd_danhao.Et_myedittext.AfterTextChanged += (sender, e) => 
            {
                if (list != null && !string.IsNullOrEmpty(e.Editable.ToString()))
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billid.Contains(e.Editable.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
                
            };

            // The clear button empties the box, hides itself and copies every bill from oldList
            // back into list.
            myEt_kunei_ckpd_danhao.Iv_clearContent.Click += (sender, e) =>
            {
                myEt_kunei_ckpd_danhao.Et_myedittext.Text = string.Empty;
                myEt_kunei_ckpd_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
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
            #endregion
            
        }

        #region 获取依表数据GetData
        /// <summary>
        /// Loads the bill list for the user's warehouse and user id. Called on create, on
        /// pull-to-refresh and when the add-bill or item screen returns.
        /// </summary>
        private void GetData()
        {
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }

            #region 拼接ApiClient数据
            myEt_kunei_ckpd_danhao.Content_text = "";
            CKPDWebClient request = new CKPDWebClient();
            var requestEntity = new CKPDBillListRequest
            {
                ckid = HomeContext.CurrentUser.WorkWhCode
                ,
                userid = HomeContext.CurrentUser.UserID
            };
            // The entity is serialised after ckid and userid are set, so its own JSON (with both
            // ids) becomes the body that is sent.
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
            #endregion
            try
            {
                dialog.ShowDialog();
                // Execute runs off the UI thread. The continuation goes back through RunOnUiThread
                // because it touches views, the adapter and the dialog.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    CKPDBillListResponse task = request.Execute(requestEntity);
                    return task;
                }).ContinueWith(task =>
                  {
                      RunOnUiThread(() =>
                      {
                          try
                          {
                              // If Execute threw, reading Result throws here as well, and the
                              // catch below reports "操作失败!".
                              CKPDBillListResponse response = task.Result;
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
                              // The flag is compared ignoring case; any other flag shows a failure
                              // dialog and the refresh is reported as failed.
                              if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                              {
                                  // A null billlist becomes an empty list, so the code after it
                                  // and the filters can rely on list and oldList not being null.
                                  list = response.billlist;
                                  if (list == null)
                                  {
                                      list = new List<CKPDBillListInfo>();
                                  }
                                  oldList = new List<CKPDBillListInfo>();
                                  oldList.AddRange(list);
                                  adapter = new CKPDListViewAdapter(this, list);
                                  lv_kunei_ckpdlist.Adapter = adapter;
                                  refreshSuccess = true;

                                  if (list.Count == 0)
                                  {
                                      MessageBox.ShowToastMessage(this, "暂无待处理的装箱盘点单", ToastLength.Short);
                                  }

                              }
                              else
                              {
                                  MessageBox.ShowDialogMessage(this, "获取装箱盘点表失败.");
                                  refreshSuccess = false;
                              }
                          }
                          catch (Exception ex)
                          {
                              MessageBox.ShowDialogMessage(this, "操作失败!");
                          }
                          finally
                          {
                              // Runs on every outcome, including the early returns, so the refresh
                              // spinner and the progress dialog are always closed.
                              rl_ckpd_list.StopRefresh(refreshSuccess);
                              refreshSuccess = false;
                              dialog.CloseDialog();
                          }
                      });
                  });
            }
            catch (Exception e)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_ckpd_list.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }
        #endregion

        #region OnActivityResult
        /// <summary>
        /// Both the add-bill screen (10001) and the item screen (10002) cause a reload; the
        /// add-serial screen (10003) does not.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == 10001)
            {
                GetData();
            }
            else if (requestCode == 10002)
            {
                GetData();
            }
        }
        #endregion

        #region 列表 事件
        private void Lv_Kunei_Ckpdlist_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            #region 分流
            // e.Position indexes the filtered `list`, which is the list the adapter shows, so the
            // tapped row maps to the right bill.
            CKPDBillListInfo item = list[e.Position];
            #endregion

            string billId = item.billid;
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }
            if (dialog == null) { dialog = new MyDialog(this); }

            #region 拼接ApiClient数据
            CKPDWebClient request = new CKPDWebClient();
            // Asks the server for the count serials already recorded for this bill.
            var requestEntity = new CKPDDoSelectBillIdRequest
            {
                ckid = HomeContext.CurrentUser.WorkWhCode
                ,
                userid = HomeContext.CurrentUser.UserID
                ,
                billid = billId
            };
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
            #endregion
            try
            {
                dialog.ShowDialog();
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    CKPDDoSelectBillIdResponse task = request.Execute(requestEntity);
                    return task;
                }).ContinueWith(task =>
                  {
                      RunOnUiThread(() =>
                      {
                          try
                          {
                              CKPDDoSelectBillIdResponse response = task.Result;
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
                                  List<CKPDSelectBillInfo> selectBillInfos = response.selectlist;
                                  // A null selectlist is treated like an empty one and goes
                                  // straight to the add-serial path.
                                  int count = selectBillInfos == null ? 0 : selectBillInfos.Count;
                                  string serialNum = string.Empty;
                                  string serialName = string.Empty;
                                  if (count >= 1)
                                  {
                                      List<string> numList = new List<string>();
                                      List<string> nameList = new List<string>();

                                      foreach (var info in selectBillInfos)
                                      {
                                          numList.Add(info.serialnum);
                                          nameList.Add(info.serialname);
                                      }
                                      // Holds the chosen row; it starts at 0 to match the item
                                      // preselected in the dialog and changes on each tap, and the
                                      // "选择" button reads it.
                                      int i = 0;
                                      new AlertDialog.Builder(this).SetTitle("请选择盘点操作序号")
                                          .SetIcon(Resource.Drawable.icon)
                                          .SetSingleChoiceItems(nameList.ToArray(), 0, (sender1, e1) =>
                                          {
                                              i = e1.Which;

                                          })
                                          .SetNegativeButton("取消", (sender1, e2) =>
                                          {

                                          })
                                          .SetPositiveButton("选择", (sender1, e3) =>
                                          {
                                              // numList and nameList were filled in the same loop,
                                              // so index i picks the number and name of the same
                                              // serial.
                                              serialNum = numList[i];
                                              serialName = nameList[i];

                                              ToCKPDItem(serialNum, serialName, dirName, billId);

                                          })
                                          .SetNeutralButton("新增", (sender1, e4) =>
                                          {
                                              // "新增" passes an empty serial, which sends
                                              // ToCKPDItem to the add-serial screen.
                                              ToCKPDItem("", "", dirName, billId);
                                          })
                                          .Show();
                                  }
                                  else
                                  {
                                      // A bill with no serials yet goes straight to the add-serial
                                      // screen.
                                      ToCKPDItem("", "", dirName, billId);
                                  }

                              }
                              else
                              {
                                  // A failed selection shows the server's own message instead of a
                                  // fixed text.
                                  MessageBox.ShowDialogMessage(this, response.message);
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
        /// An empty serialNum opens the add-serial screen with request code 10003 and marks
        /// "PDZXActivity" as the caller. Any other value opens the item screen with code 10002 and
        /// the chosen serial, and its return triggers a reload. Both use the field dirName.
        /// </summary>
        private void ToCKPDItem(string serialNum, string serialName, string dirName, string billId)
        {
            if (!string.IsNullOrEmpty(serialNum))
            {
                Intent itemintent = new Intent(this, typeof(PDZXItemActivity));
                itemintent.PutExtra("locBillId", billId);
                itemintent.PutExtra("OpType", opType);
                itemintent.PutExtra("DirName", this.dirName);
                itemintent.PutExtra("serialNum", serialNum);
                itemintent.PutExtra("serialName", serialName);
                itemintent.PutExtra("Params2", params2);
                StartActivityForResult(itemintent, 10002);
            }
            else
            {
                Intent itemintent = new Intent(this, typeof(PDZXAddSerialActivity));
                itemintent.PutExtra("locBillId", billId);
                itemintent.PutExtra("OpType", opType);
                itemintent.PutExtra("DirName", this.dirName);
                itemintent.PutExtra("Params2", params2);
                itemintent.PutExtra("Activity", "PDZXActivity");
                StartActivityForResult(itemintent, 10003);
            }
        }
        #endregion

        /// <summary>
        /// Pressing Delete while the filter box is focused runs the filter again with the current
        /// text. Because Contains("") is true, deleting the last character brings back every bill,
        /// a case the text-change handler skips.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (myEt_kunei_ckpd_danhao.IsFocused && keyCode == Keycode.Del)
            {
                if (list != null)
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billid.Contains(myEt_kunei_ckpd_danhao.Content_text.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            }
            return base.OnKeyUp(keyCode, e);
        }

        #region 监听
        public void OnClick(View v)
        {
            Intent intent;

            switch (v.Id)
            {
                // Opens the add-bill screen with code 10001, so a new bill appears after a reload
                // on return.
                case Resource.Id.btn_ckpd_addBill:
                    intent = new Intent(this, typeof(PDZXAddBillActivity));
                    intent.PutExtra("DirName", dirName);
                    intent.PutExtra("Params2", params2);
                    StartActivityForResult(intent, 10001);
                    pw.Dismiss();
                    break;
            }
        }
        #endregion

        #region 下拉刷新、上拉加载菜单点击
        /// <summary>
        /// Pull-to-refresh reloads the whole list with GetData, which also clears the filter box.
        /// </summary>
        public void OnRefresh()
        {
            GetData();
        }
        public void OnLoadMore()
        {

        }
        #endregion
    }
}
