/*
 * Lists the B2B shipping bills waiting in the user's current warehouse and opens one for
 * processing. GetData sends the warehouse code on a background task, then on the UI thread
 * replaces both the displayed list and its unfiltered copy oldList and binds a new adapter. The
 * bill-number box filters list in place from oldList, so filtering only has an effect once a load
 * has succeeded. Tapping a row, or arriving from the task center, starts the item activity with
 * the bill id. An Ok result from that activity reloads the bills, and so does a pull to refresh.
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
using Android.Text;
using WMS.App.ApiClient.ChuKu.B2BFH;
using static WMS.App.ApiClient.ChuKu.B2BFH.B2BFHDataEntity;
using Newtonsoft.Json;
using static Android.Widget.AdapterView;
using System.Threading.Tasks;
using WMS.APP.Core;

namespace WMS.APP.And
{
    [Activity(Label = "B2B发货", Theme = "@style/Transparent")]
    public class B2BFHActivity : BaseActivity, View.IOnClickListener, IOnPullListener
    {
        ListView lv_chuku_b2bfh;
        RefreshLayout rl_chuku_b2bfh;
        B2BFHListViewAdapter adapter; //ListView适配器
        /// <summary>
        /// Unfiltered copy of the last loaded bills; every filter pass rebuilds list from it.
        /// </summary>
        List<B2BFHBillListInfo> oldList;
        /// <summary>
        /// The list the adapter shows; filtering clears and refills this same instance, so
        /// NotifyDataSetChanged is enough to redraw.
        /// </summary>
        List<B2BFHBillListInfo> list;
        MyEditTextView myEt_danhao; 
        /// <summary>
        /// Set only when a load succeeds, handed to StopRefresh in finally and then reset, so each
        /// new load starts out as failed.
        /// </summary>
        bool refreshSuccess = false;

        /// <summary>
        /// Title passed in by the launcher as DirName and forwarded unchanged to the item activity.
        /// </summary>
        string dirName;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Intent intent = this.Intent;
            dirName = intent.GetStringExtra("DirName");
            InitView();
            // From the task center the list is skipped and the given bill opens directly; DoSelect
            // then closes this screen.
            if (this.FromTaskCenter)
            {
                this.DoSelectTask(this.origBillId);
            }
        }

        /// <summary>
        /// 初始化View
        /// </summary>
        void InitView()
        {
            SetTitle(this, dirName);
            lv_chuku_b2bfh = FindViewById<ListView>(Resource.Id.lv_chuku_b2bfh);
            rl_chuku_b2bfh = FindViewById<RefreshLayout>(Resource.Id.rl_chuku_b2bfh);
            rl_chuku_b2bfh.SetOnPullListener(this);
            myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.et_chuku_b2bfh_danhao);

            // The load starts before the filter handlers are attached; the handlers check list for
            // null because it stays null until the first successful response.
            GetData();
            lv_chuku_b2bfh.ItemClick += lv_chuku_b2bfh_ItemClick;
            myEt_danhao.Et_myedittext.AfterTextChanged += delegate (object sender, Android.Text.AfterTextChangedEventArgs e)
            {
                if (list != null)
                {
                    // Non-empty text keeps bills whose billid or SyncBillId contains it as a
                    // case-sensitive substring, e.g. typing 123 keeps bill AB1234; empty text
                    // leaves the current list as it is.
                    if (!string.IsNullOrEmpty(e.Editable.ToString()))
                    {
                        list.Clear();
                        for (int j = 0; j < oldList.Count; j++)
                        {
                            if (oldList[j].billid.Contains(e.Editable.ToString()) || oldList[j].SyncBillId.Contains(e.Editable.ToString()))
                            {
                                list.Add(oldList[j]);
                            }
                        }
                        adapter.NotifyDataSetChanged();
                    }
                }
            };

            // The clear button empties the box and puts every bill from oldList back into the
            // shown list.
            myEt_danhao.Iv_clearContent.Click += delegate (object sender, EventArgs e)
            {
                myEt_danhao.Et_myedittext.Text = string.Empty;
                myEt_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
                if (list != null)
                {
                    list.Clear();
                    for (int j = 0; j < oldList.Count; j++)
                    {
                        list.Add(oldList[j]);
                    }
                    adapter.NotifyDataSetChanged();
                }
            };
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        void GetData()
        {
            // The dialog is created once and reused by later loads.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            // Clearing the search box makes the reloaded list start unfiltered.
            myEt_danhao.Content_text = "";

            B2BFHWebClient request = new B2BFHWebClient();
            B2BFHGetBillListRequest requestEntity = new B2BFHGetBillListRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
            };

            // InnerBody is filled with the JSON of the request entity itself, so ckid must be set
            // before this line.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // The network call runs off the UI thread; the continuation goes back through
                // RunOnUiThread because Android views and the adapter may only be touched on the
                // UI thread.
                Task.Factory.StartNew(() =>
                {
                    B2BFHGetBillListResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith((task) =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // If Execute threw, task.Result rethrows it wrapped in an
                            // AggregateException, which lands in the catch below.
                            B2BFHGetBillListResponse response = task.Result;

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
                            // The flag is compared to the client's success constant, ignoring
                            // case.
                            if (String.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.InvariantCultureIgnoreCase))
                            {
                                list = response.billList;
                                // A missing billList becomes an empty list, so the adapter and the
                                // filters never see null.
                                if (list == null)
                                    list = new List<B2BFHBillListInfo>();
                                //复制一份列表
                                oldList = new List<B2BFHBillListInfo>();
                                oldList.AddRange(list);

                                // A new adapter is bound on each successful load because list now
                                // refers to a new object.
                                adapter = new B2BFHListViewAdapter(this, list);
                                lv_chuku_b2bfh.Adapter = adapter;
                                refreshSuccess = true;
                                if (list.Count == 0)
                                {
                                    MessageBox.ShowToastMessage(this, "暂无待处理的B2B发货单", ToastLength.Short);
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取B2B发货单失败.");
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception e)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                            return;
                        }
                        finally
                        {
                            // Finally also runs after the early returns and the catch, so the
                            // refresh indicator and the dialog are closed on every path.
                            rl_chuku_b2bfh.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    });

                });
            }
            catch (Exception e)
            {
                // This catch only covers failures while the task is being started; errors inside
                // the task are handled in the continuation.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_chuku_b2bfh.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }
        private void lv_chuku_b2bfh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // e.Position indexes the filtered list, so the bill taken is the one shown in the
            // tapped row.
            B2BFHBillListInfo b2bfhBillInfo = list[e.Position];
            DoSelect(b2bfhBillInfo.billid);
        }
        void DoSelect(string billId)
        {
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }
            // Request code 1; OnActivityResult does not check the code and reloads on any Ok
            // result.
            Intent intent = new Intent(this, typeof(B2BFHItemActivity));
            intent.PutExtra("BillId", billId);
            intent.PutExtra("DirName", dirName);
            StartActivityForResult(intent, 1);
            // From the task center this screen closes right after starting the item activity.
            if (this.FromTaskCenter)
            {
                this.Finish();
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only Ok triggers a reload; any other result keeps the current list and filter.
            if (resultCode == Result.Ok)
            {
                GetData();
            }
        }

        public override bool OnKeyUp(Keycode keyCode, KeyEvent e)
        {
            // Delete in the search box re-filters from oldList by billid only, using the shortened
            // text; deleting the last character leaves empty text, which every billid contains, so
            // all bills come back.
            if (myEt_danhao.IsFocused)
            {
                if (keyCode == Keycode.Del)
                {
                    if (list != null)
                    {
                        list.Clear();
                        for (int j = 0; j < oldList.Count; j++)
                        {
                            if (oldList[j].billid.Contains(myEt_danhao.Content_text.ToString()))
                            {
                                list.Add(oldList[j]);
                            }
                        }
                        adapter.NotifyDataSetChanged();
                    }
                }
            }
            return base.OnKeyUp(keyCode, e);
        }

        public void OnClick(View v)
        {
            int viewId = v.Id;
        }

        public void OnRefresh()
        {
            this.GetData();
        }

        public void OnLoadMore()
        {

        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.b2bfh_list_activity;
        }

        /// <summary>
        /// Receives the task center's bill id and, after the base handling, opens that bill
        /// directly.
        /// </summary>
        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
            this.DoSelect(origBillId);
        }

    }
}
