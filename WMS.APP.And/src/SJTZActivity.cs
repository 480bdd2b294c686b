/*
 * Shows the putaway notices waiting for the current user, warehouse and client. The list is loaded
 * from the server and reloaded by a pull, or after a child screen returns Ok. The full result is
 * kept in oldList, while list is the same object handed to the adapter and holds the visible
 * subset. Typing in the bill-number field filters list in place by a substring match on billid.
 * Tapping a row opens the item screen for that bill, and the menu button opens the add-bill
 * screen; both use request code 10001. When the screen is opened from the task center, the
 * inherited DoSelectTask runs for origBillId after the list request has started.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.APP.Core;
using WMS.App.ApiClient;
using WMS.App.ApiClient.KuNei.SJTZ;
using static Android.Views.ViewTreeObserver;

namespace WMS.APP.And
{
    [Activity(Theme = "@style/Transparent")]
    public class SJTZActivity : BaseItemActivity, View.IOnClickListener, IOnPullListener
    {
        private ImageView iv_openPhoneScan;
        private RefreshLayout rl_sugBillList;
        private MyEditTextView myEt_danhao;
        private Button btn_sjtz_addBill;
        private TextView tv_billCountTotal;
        private TextView tv_skuCountTotal;
        private ListView lv_goodshelves;
        /// <summary>
        /// Snapshot of the last successful load; filtering rebuilds list from it and never changes
        /// it.
        /// </summary>
        private List<SJTZSuggestBillListInfo> oldList;
        /// <summary>
        /// Same instance as the adapter's data, so the filters change it in place and call
        /// NotifyDataSetChanged rather than creating a new adapter.
        /// </summary>
        private List<SJTZSuggestBillListInfo> list;
        private SJTZListViewAdapter adapter;
        /// <summary>
        /// Passed to StopRefresh after each load and reset to false right after, so it only reports
        /// the load that just finished.
        /// </summary>
        private bool refreshSuccess;

        private string params1 = string.Empty;
        private string params2 = string.Empty;
        private string dirName = string.Empty;
        private string dirId = string.Empty;

        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_sjtz;
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = Intent;
            this.params1 = intent.GetStringExtra("Params1");
            this.params2 = intent.GetStringExtra("Params2");
            this.dirName = intent.GetStringExtra("DirName");
            this.dirId = intent.GetStringExtra("DirId");
            InitView();
            // GetData only starts a background request, so DoSelectTask runs before the list has
            // arrived.
            if (FromTaskCenter)
                DoSelectTask(this.origBillId);
        }

        public override View CreateMenu()
        {
            // The add-bill button belongs to this inflated menu view, not to the page layout, so
            // its listener is attached here.
            var rootView = LayoutInflater.From(this).Inflate(Resource.Menu.menu_sjtz_jstz_newbill, null);
            btn_sjtz_addBill = rootView.FindViewById<Button>(Resource.Id.btn_sjtz_addBill);
            btn_sjtz_addBill.SetOnClickListener(this);
            return rootView;
        }

        private void InitView()
        {
            SetTitle(this, dirName);
            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            iv_openPhoneScan.SetOnClickListener(this);
            myEt_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);
            tv_billCountTotal = FindViewById<TextView>(Resource.Id.tv_billCountTotal);
            tv_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_skuCountTotal);
            lv_goodshelves = FindViewById<ListView>(Resource.Id.lv_goodshelves);
            rl_sugBillList = FindViewById<RefreshLayout>(Resource.Id.rl_supBillList);
            rl_sugBillList.SetOnPullListener(this);
            GetData();
            lv_goodshelves.ItemClick += Lv_goodshelves_ItemClick;
            myEt_danhao.Et_myedittext.AfterTextChanged += delegate (object sender, Android.Text.AfterTextChangedEventArgs e)
            {
                // list stays null until the first successful load, so typing before then does
                // nothing.
                if (list != null)
                {
                    // Empty text is ignored here, so deleting every character does not bring back
                    // the full list; the Del key handler and the clear icon do that. Example: with
                    // billids SJ001, SJ002 and XX010, the text SJ keeps the first two rows, and
                    // the match is case-sensitive.
                    if (!string.IsNullOrEmpty(e.Editable.ToString()))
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
                }
            };
            // Clears the text, hides the clear icon and copies every entry of oldList back into
            // list.
            myEt_danhao.Iv_clearContent.Click += delegate
            {
                myEt_danhao.Et_myedittext.Text = string.Empty;
                myEt_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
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
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_sjtz_addBill:
                    Intent intent = new Intent(this, typeof(SJTZAddBillActivity));
                    intent.PutExtra("DirName", dirName);
                    // Uses the same request code as a row click; OnActivityResult does not tell
                    // the two apart.
                    StartActivityForResult(intent, 10001);
                    pw.Dismiss();
                    break;
                case Resource.Id.iv_openPhoneScan:
                    myEt_danhao.GetScan();
                    break;
                default:
                    break;
            }
        }
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Re-filters on Del using the current text. Once the field is empty, Contains with an
            // empty string matches every billid, so the whole list comes back.
            if (myEt_danhao.IsFocused && keyCode == Keycode.Del)
            {
                if (list != null)
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billid.Contains(myEt_danhao.Content_text.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            }
            return base.OnKeyUp(keyCode, e);
        }
        private void Lv_goodshelves_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes the filtered list, so the tapped row maps to the bill shown on
            // screen, not to the entry at that index in oldList.
            SJTZSuggestBillListInfo item = list[e.Position];
            DoSelect(item);
        }

        private void DoSelect(SJTZSuggestBillListInfo item)
        {
            Intent intent = new Intent(this, typeof(SJTZItemActivity));
            intent.PutExtra("BillId", item.billid);
            intent.PutExtra("DirName", dirName);
            intent.PutExtra("OrigCkkw", item.OrigCkkw);
            StartActivityForResult(intent, 10001);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // 处理返回结果
            if (resultCode == Result.Ok)
            {
                // Any Ok result, from either child screen, reloads the whole list; other results
                // leave the list as it is.
                GetData();
            }
        }

        public void OnRefresh()
        {
            GetData();
        }

        private void GetData()
        {
            // The dialog is created here only if none exists yet.
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            // Clears the filter text so the reloaded list is shown unfiltered.
            myEt_danhao.Content_text = "";
            var request = new SJTZWebClient();
            var requestEntity = new SJTZSuggestBillListRequest
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID,
            };
            // InnerBody is filled after the other properties so the JSON carries ckid, hzid and
            // userid; it is serialized while InnerBody itself is still unset.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                // request.Execute runs on a thread-pool task so the UI thread is not blocked; the
                // continuation switches back through RunOnUiThread because it updates views.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    var response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // task.Result rethrows any exception from Execute, and the catch below
                            // turns it into the generic failure dialog.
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

                            // The load counts as a success when the flag equals the client's
                            // RESPONSE_FLAG_SUCCESS, ignoring case.
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // A null sugbilllist becomes an empty list, so filtering and the
                                // adapter always receive a list.
                                list = response.sugbilllist;
                                if (list == null)
                                {
                                    list = new List<SJTZSuggestBillListInfo>();
                                }
                                // oldList is a separate copy; if it were the same object,
                                // list.Clear during filtering would empty the source as well.
                                oldList = new List<SJTZSuggestBillListInfo>();
                                oldList.AddRange(list);

                                // A new adapter is bound on each load because list is now a
                                // different object taken from the response.
                                adapter = new SJTZListViewAdapter(this, list, dirId);
                                lv_goodshelves.Adapter = adapter;
                                this.tv_billCountTotal.Text = response.billcounttotal;
                                this.tv_skuCountTotal.Text = response.skucounttotal;
                                refreshSuccess = true;
                                if(this.list.Count==0)
                                {
                                    MessageBox.ShowToastMessage(this, "暂无待处理的上架通知单.", ToastLength.Short);
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取上架通知单失败.");
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs on every outcome in this continuation, including the early
                            // returns, so the refresh indicator and the loading dialog are closed
                            // each time.
                            rl_sugBillList.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                // Only reached if starting the background task throws; failures inside the task
                // are handled in the continuation.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_sugBillList.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }

        public void OnLoadMore()
        {

        }

        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
        }
    }
}
