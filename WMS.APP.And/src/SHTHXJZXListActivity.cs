/*
 * Shows the warehouse's suggested bills for the current user and lets the user open one. GetData
 * sends a list request on a background task, then back on the UI thread fills `list`, its copy
 * `oldList` and a new adapter, and shows the bill and SKU totals. The search box and the Del key
 * rebuild `list` in place from `oldList`. Choosing a bill, by tapping it or automatically through
 * DoSelectTask, copies its fields into the `selected*` fields and sends a pick request through
 * DoSelect. On success a yes/no dialog sets `orderBy`, and SelectItemClick then opens the item
 * screen with those values.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ShouHuo.XJZX;
using WMS.APP.Core;
using WMS.APP.Core.Utils;
using static Android.Views.View;
namespace WMS.APP.And
{
    [Activity(Theme = "@style/Transparent")]
    public class SHTHXJZXListActivity : BaseActivity, IOnClickListener, IOnPullListener, IDialogInterfaceOnClickListener
    {
        /// <summary>
        /// params1 is sent as billType in the list request, and params2 is forwarded as CaseType to
        /// the item screen. dirName becomes the title and is forwarded, as is dirid. All four are
        /// read from the intent in OnCreate.
        /// </summary>
        string params1 = string.Empty;
        string params2 = string.Empty;
        string dirName = string.Empty;
        string dirid = string.Empty;

        /// <summary>
        /// 下架单列表刷新
        /// </summary>
        RefreshLayout rl_shouhuo_xjzx_sugbilllist;
        MyEditTextView myEt_shouhuo_xjzx_danhao;
        TextView tv_shouhuo_xjzx_billCountTotal;
        TextView tv_shouhuo_xjzx_skuCountTotal;
        ListView lv_shouhuo_xjzxlist;
        public override int GetLayoutResId()
        {
            return Resource.Layout.shouhuo_xjzx_sugbilllist;
        }

        bool isSelectPickOrder = ParamUtil.WS9003;
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.iv_basetitle_back:
                case Resource.Id.btn_basetitle_back:
                    break;
            }

        }
        /// <summary>
        /// Filled from one list entry by the item click or by DoSelectTask, then read by
        /// SelectItemClick once the order dialog is answered.
        /// </summary>
        string selectedSugBillId = string.Empty;
        string selectedXJBillId = string.Empty;
        string selectedCustomerId = string.Empty;
        string selectedShippingName = string.Empty;
        string selectedOrigBillId= string.Empty;
        /// <summary>
        /// Read from ParamUtil when the activity is constructed and sent unchanged with every list
        /// request.
        /// </summary>
        string customerId = ParamUtil.CustomerId;
        /// <summary>
        /// Set by the order dialog just before SelectItemClick, which forwards it as "OrderBy".
        /// </summary>
        bool orderBy = false;
        /// <summary>
        /// Callback for the dialog built in DoSelect. Negative ("否") opens the item screen with
        /// orderBy false, and Positive ("是") opens it with orderBy true. Any other button does
        /// nothing. When the inherited FromTaskCenter flag is set, this screen finishes right after
        /// starting the item screen.
        /// </summary>
        public void OnClick(IDialogInterface dialog, int which)
        {
            switch (which)
            {
                case (int)DialogButtonType.Negative:
                    orderBy = false;
                    SelectItemClick();
                    if (FromTaskCenter)
                    {
                        this.Finish();
                    }
                    break;
                case (int)DialogButtonType.Positive:
                    orderBy = true;
                    SelectItemClick();
                    if (FromTaskCenter)
                    {
                        this.Finish();
                    }
                    break;
                default:
                    break;
            }
        }
        public void OnLoadMore()
        {

        }

        /// <summary>
        /// Pull-to-refresh reloads the whole list from the server and clears the search box.
        /// </summary>
        public void OnRefresh()
        {
            GetData();
        }
        /// <summary>
        /// Reloads the list on every return, whatever the request or result code. This includes the
        /// item screen started with code 10001.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            GetData();
        }

        /// <summary>
        /// Finds the first entry whose billId equals the given id, ignoring case, and selects it as
        /// a tap would. If no entry matches, nothing is sent. GetData calls this after a successful
        /// load when FromTaskCenter is set.
        /// </summary>
        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);
            WMS.App.ApiClient.ShouHuo.XJZX.XJZXSuggestBillListInfo temmpInfo =
                      list.FirstOrDefault(p => p.billId.Equals(origBillId, StringComparison.OrdinalIgnoreCase));
            if (temmpInfo != null)
            {
                this.selectedSugBillId = temmpInfo.billId;
                this.selectedXJBillId = temmpInfo.locBillId;
                this.selectedShippingName = temmpInfo.shippingName;
                this.selectedCustomerId = temmpInfo.providerId;
                this.selectedOrigBillId = temmpInfo.origBillId;
                DoSelect(selectedSugBillId, selectedXJBillId, selectedCustomerId, selectedShippingName);
            }
        }
        /// <summary>
        /// The extras must be read before InitView, because InitView sets the title from dirName
        /// and its GetData call sends params1.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Android.Content.Intent Intent = this.Intent;
            params1 = Intent.GetStringExtra("Params1");
            params2 = Intent.GetStringExtra("Params2");
            dirName = Intent.GetStringExtra("DirName");
            dirid = Intent.GetStringExtra("DirId");
            InitView();
        }

        private void InitView()
        {
            SetTitle(this, dirName);
            myEt_shouhuo_xjzx_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_shouhuo_xjzx_danhao);
            tv_shouhuo_xjzx_billCountTotal = FindViewById<TextView>(Resource.Id.tv_shouhuo_xjzx_billCountTotal);
            tv_shouhuo_xjzx_skuCountTotal = FindViewById<TextView>(Resource.Id.tv_shouhuo_xjzx_skuCountTotal);
            lv_shouhuo_xjzxlist = FindViewById<ListView>(Resource.Id.lv_shouhuo_xjzxlist);

            //下架单列表刷新
            rl_shouhuo_xjzx_sugbilllist = FindViewById<RefreshLayout>(Resource.Id.rl_shouhuo_xjzx_sugbilllist);
            rl_shouhuo_xjzx_sugbilllist.SetOnPullListener(this);
            GetData();
            lv_shouhuo_xjzxlist.ItemClick += Lv_goodshelves_ItemClick;
            // Keeps only entries whose billId contains the typed text, using an ordinal,
            // case-sensitive match. For example, "12" keeps "XJ0012" and drops "XJ0021". `list` is
            // the instance the adapter holds, so it is cleared and refilled in place, then the
            // adapter is notified. Empty text is ignored here; the clear icon and OnKeyUp restore
            // the full list.
            myEt_shouhuo_xjzx_danhao.Et_myedittext.AfterTextChanged += (sender, e) =>
            {
                if (list != null && !string.IsNullOrEmpty(e.Editable.ToString()))
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billId.Contains(e.Editable.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }

            };
            // Empties the box, hides the icon and copies every entry from oldList back into list.
            myEt_shouhuo_xjzx_danhao.Iv_clearContent.Click += (sender, e) =>
            {
                myEt_shouhuo_xjzx_danhao.Et_myedittext.Text = string.Empty;
                myEt_shouhuo_xjzx_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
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

        /// <summary>
        /// Builds the list request from the current user, params1 and customerId. Execute runs on a
        /// thread-pool task, and the continuation switches to the UI thread before it touches any
        /// view.
        /// </summary>
        private void GetData()
        {
            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }
            // Clearing the box here keeps the shown text in step with the full list that is about
            // to be loaded.
            myEt_shouhuo_xjzx_danhao.Content_text = "";
            WMS.App.ApiClient.ShouHuo.XJZX.XJZXWebClient request = new WMS.App.ApiClient.ShouHuo.XJZX.XJZXWebClient();
            var requestEntity = new WMS.App.ApiClient.ShouHuo.XJZX.XJZXSuggestBillListRequest()
            {
                CKID = HomeContext.CurrentUser.WorkWhCode,
                HZID = HomeContext.CurrentUser.HZID,
                userId = HomeContext.CurrentUser.UserID,
                billType = params1,
                customerId = customerId
            };
            // Serialized after every field is set, so the JSON body carries all of them.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    XJZXSuggestBillListResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // If Execute threw, task.Result rethrows it as an AggregateException,
                            // which the catch below turns into "操作失败!".
                            WMS.App.ApiClient.ShouHuo.XJZX.XJZXSuggestBillListResponse result = task.Result;
                            if (result == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // A null bill list becomes an empty one, so later filtering and
                                // clicks work on a list. oldList is a separate copy, so filtering
                                // `list` in place never loses entries.
                                list = result.sugBillList;
                                if (list == null)
                                {
                                    list = new List<XJZXSuggestBillListInfo>();
                                }
                                oldList = new List<XJZXSuggestBillListInfo>();
                                oldList.AddRange(list);
                                // A new adapter is built on each load and bound to this `list`.
                                adapter = new SHTHXJZXListViewAdapter(this, list);
                                lv_shouhuo_xjzxlist.Adapter = adapter;

                                tv_shouhuo_xjzx_billCountTotal.Text = result.billCountTotal;
                                tv_shouhuo_xjzx_skuCountTotal.Text = result.skuCountTotal;
                                refreshSuccess = true;
                                if (FromTaskCenter)
                                {
                                    // origBillId is inherited; the matching entry is selected
                                    // automatically.
                                    DoSelectTask(origBillId);
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取下架建议单失败.");
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception e)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // The finally block runs on every UI-thread path, including the early
                            // return on a null response. The refresh indicator and the progress
                            // dialog therefore always stop, and refreshSuccess is reset for the
                            // next load.
                            rl_shouhuo_xjzx_sugbilllist.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    });

                });
            }
            catch (Exception e)
            {
                // Reached only by exceptions thrown on the calling thread while showing the dialog
                // or starting the task. Failures inside the task arrive through task.Result
                // instead.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_shouhuo_xjzx_sugbilllist.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }

        List<WMS.App.ApiClient.ShouHuo.XJZX.XJZXSuggestBillListInfo> oldList;
        List<WMS.App.ApiClient.ShouHuo.XJZX.XJZXSuggestBillListInfo> list;
        SHTHXJZXListViewAdapter adapter;
        bool refreshSuccess = false;
        /// <summary>
        /// e.Position indexes the current list, which may be filtered. It matches the adapter's
        /// rows because the adapter shares that list.
        /// </summary>
        private void Lv_goodshelves_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            WMS.App.ApiClient.ShouHuo.XJZX.XJZXSuggestBillListInfo info = list[e.Position];
            this.selectedSugBillId = info.billId;
            this.selectedXJBillId = info.locBillId;
            this.selectedShippingName = info.shippingName;
            this.selectedCustomerId = info.providerId;
            this.selectedOrigBillId = info.origBillId;
            DoSelect(selectedSugBillId, selectedXJBillId, selectedCustomerId, selectedShippingName);
        }

        /// <summary>
        /// Sends a pick request for the chosen bill with the user id. Success only opens the order
        /// dialog; the item screen is started later from its buttons. Failure shows the server's
        /// message.
        /// </summary>
        private void DoSelect(string selectedSugBillId, string selectedXJBillId, string selectedCustomerId, string selectedShippingName)
        {
            if (string.IsNullOrEmpty(selectedSugBillId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }

            if (dialog == null)
            {
                dialog = new MyDialog(this);
            }

            WMS.App.ApiClient.ShouHuo.XJZX.XJZXWebClient request = new WMS.App.ApiClient.ShouHuo.XJZX.XJZXWebClient();
            var requestEntity = new WMS.App.ApiClient.ShouHuo.XJZX.XJZXPickBillRequest() { billId = selectedSugBillId, userId = HomeContext.CurrentUser.UserID };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    XJZXPickBillResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            WMS.App.ApiClient.ShouHuo.XJZX.XJZXPickBillResponse result = task.Result;
                            if (result == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }
                            if (string.Equals(result.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // `this` is the listener for both buttons, so the choice arrives
                                // in OnClick(IDialogInterface, int).
                                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                                builder.SetTitle("请确定下架顺序")
                                    .SetIcon(Resource.Drawable.app_alert)
                                    .SetMessage("下架顺序是否为正序")
                                    .SetNegativeButton("否", this)
                                    .SetPositiveButton("是", this)
                                    .Show();
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, result.message);
                            }
                        }
                        catch (Exception e)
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
            catch (Exception e)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }

        }
        /// <summary>
        /// Forwards the selected bill, the menu values and orderBy to the item screen. Request code
        /// 10001 is used, and the return triggers a reload in OnActivityResult.
        /// </summary>
        private void SelectItemClick()
        {
            Android.Content.Intent intent = new Android.Content.Intent(this, typeof(SHTHXJZXItemActivity));
            intent.PutExtra("sugBillId", selectedSugBillId);
            intent.PutExtra("DirName", dirName);
            intent.PutExtra("DirId", dirid);
            intent.PutExtra("XJBillId", selectedXJBillId);
            intent.PutExtra("CustomerId", selectedCustomerId);
            intent.PutExtra("ShippingName", selectedShippingName);
            intent.PutExtra("OrderBy", orderBy);
            intent.PutExtra("CaseType", params2);
            intent.PutExtra("OrigBillId", selectedOrigBillId);
            this.StartActivityForResult(intent, 10001);
        }

        /// <summary>
        /// After a Del key press while the search box has focus, refilters from oldList with the
        /// remaining text. When the text becomes empty, every billId contains "", so the full list
        /// comes back. The base handler is always called afterwards.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (myEt_shouhuo_xjzx_danhao.IsFocused && keyCode == Keycode.Del)
            {
                if (list != null)
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billId.Contains(myEt_shouhuo_xjzx_danhao.Content_text.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            }
            return base.OnKeyUp(keyCode, e);
        }

    }
}
