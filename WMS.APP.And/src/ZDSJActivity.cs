/*
 * Shows a server-supplied list of putaway suggestion bills, lets the user filter it by typed or
 * scanned bill number, and claims a chosen bill before opening its detail screen. GetData sends
 * the list request on a background task. Back on the UI thread it stores the result in list, which
 * is bound to the adapter, and keeps a separate copy in oldList. The filters rebuild list from
 * oldList and notify the adapter. A tap checks the claim limit, or asks for confirmation for one
 * customer, then DoSelect claims the bill and starts ZDSJItemActivity for a result. A returned Ok
 * triggers GetData again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.KuNei.ZDSJ;
using WMS.APP.And.Widgets;
using WMS.APP.Core;
using WMS.APP.Core.Utils;
using System.Threading.Tasks;
using WMS.APP.And.Widgets.DialogView;
using Android.Content.Res;
using Android.Text;
using Newtonsoft.Json;
using WMS.App.ApiClient;


namespace WMS.APP.And
{
    [Activity(Theme = "@style/Transparent")]
    public class ZDSJActivity : BaseActivity, View.IOnClickListener, IOnPullListener
    {
        /// <summary>
        /// Read from the "Params1" extra and sent as billtype in the list request.
        /// </summary>
        private string params1 = string.Empty;
        private string params2 = string.Empty;
        private String dirName = string.Empty;
        /// <summary>
        /// Parameter code quoted in the claim-limit message; OnCreate sets it by DirId together
        /// with maxBillCount.
        /// </summary>
        private String curParam = string.Empty;
        
        ImageView iv_openPhoneScan;
        private RefreshLayout rl_sugBillList;
        private MyEditTextView myEt_danhao;
        private TextView tv_billCountTotal;
        private TextView tv_skuCountTotal;
        private ListView lv_goodshelves;

        /// <summary>
        /// oldList holds the full result of the last successful load; list is the filtered view
        /// passed to the adapter, and the filters clear and refill that same list object from
        /// oldList.
        /// </summary>
        List<ZDSJSuggestBillListInfo> oldList;
        List<ZDSJSuggestBillListInfo> list;
        ZDSJListViewAdapter adapter;
        //刷新
        bool refreshSuccess;

        /// <summary>
        /// Fixed when the activity is created; for this customer a tap asks for confirmation and
        /// skips the claim limit.
        /// </summary>
        bool isEVREREL = ParamUtil.CustomerId.ToUpper() == "EVREREL";
        /// <summary>
        /// When true, a loaded list keeps only bills whose PickEmp equals the current user id or
        /// staff id.
        /// </summary>
        bool listOnlyMe = false;

        /// <summary>
        /// Zero disables the claim limit, because the tap handler checks maxBillCount &gt; 0 first.
        /// </summary>
        private int maxBillCount = 0;

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_zdsj;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var bundle = this.Intent;
            params1 = bundle.GetStringExtra("Params1");
            params2 = bundle.GetStringExtra("Params2");
            dirName = bundle.GetStringExtra("DirName");
            DirId = bundle.GetStringExtra("DirId");
            OpType = bundle.GetIntExtra("OpType", 0);
            // Bitwise test of the CAN_ONLY_OP_MY_BILL flag: any OpType with that bit set gives a
            // nonzero result and makes listOnlyMe true.
            listOnlyMe = (OpType & (int)EBillOpType.CAN_ONLY_OP_MY_BILL) > 0;

            // Each of the three DirId values maps to a parameter code and its limit from
            // ParamUtil; any other DirId leaves curParam empty and maxBillCount 0, so no limit
            // applies.
            switch (DirId)
            {
                case "A010109":
                    curParam = "WS9205";
                    maxBillCount = WMS.APP.Core.Utils.ParamUtil.WS9205_SHSJPickBillCount;
                    break;
                case "A010503":
                    curParam = "WS9206";
                    maxBillCount = WMS.APP.Core.Utils.ParamUtil.WS9206_THSJPickBillCount;
                    break;
                case "A030001":
                    curParam = "WS9207";
                    maxBillCount = WMS.APP.Core.Utils.ParamUtil.WS9207_ZDSJPickBillCount;
                    break;
            }

            InitView();

            // From the task center the given bill is claimed directly, alongside the list load
            // that InitView has already started.
            if (FromTaskCenter) { DoSelectTask(origBillId); }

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
            rl_sugBillList = FindViewById<RefreshLayout>(Resource.Id.rl_sugBillList);
            rl_sugBillList.SetOnPullListener(this);

            //数据加载
            GetData();

            lv_goodshelves.ItemClick += Lv_goodshelves_ItemClick;

            // Matches the typed text as a substring of billid, syncBillId or noteBillId; typing
            // "123" keeps every bill where any of those contains "123". Empty text leaves the
            // current list as it is.
            myEt_danhao.Et_myedittext.AfterTextChanged += (sender, e) =>
            {
                if (list != null && !string.IsNullOrEmpty(e.Editable.ToString()))
                {
                    list.Clear();
                    for (var i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billid.Contains(e.Editable.ToString()) || oldList[i].syncBillId.Contains(e.Editable.ToString()) || oldList[i].noteBillId.Contains(e.Editable.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            };
            // The clear button empties the text, hides itself and copies every bill from oldList
            // back into list.
            myEt_danhao.Iv_clearContent.Click += (sender, e) =>
            {
                myEt_danhao.Et_myedittext.Text = string.Empty;
                myEt_danhao.Iv_clearContent.Visibility = ViewStates.Invisible;
                if (list != null)
                {
                    list.Clear();
                    for (var i = 0; i < oldList.Count; i++)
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
                case Resource.Id.iv_openPhoneScan:  //启动扫描
                    myEt_danhao.GetScan();
                    break;
            }
        }
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {

            // On release of the Delete key in the focused field, this refilters on billid only;
            // once the text is empty, Contains("") is true for every bill, so the full list
            // returns.
            if (myEt_danhao.IsFocused && keyCode == Keycode.Del && list != null)
            {
                list.Clear();
                for (var i = 0; i < oldList.Count; i++)
                {
                    if (oldList[i].billid.Contains(myEt_danhao.Content_text.ToString()))
                    {
                        list.Add(oldList[i]);
                    }
                }
                adapter.NotifyDataSetChanged();
            }

            return base.OnKeyUp(keyCode, e);
        }


        private void Lv_goodshelves_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {

            // e.Position indexes the filtered list, so this is the bill the row shows.
            var item = list[e.Position];

            if (isEVREREL)
            {
                MessageBox.ShowConfirmMessage(this, "提示", string.Format("确定领取此上架建议单{0}?", item.billid), "确定", (sender1, e1) =>
                {
                    this.DoSelect(item.billid);
                }, "取消", (sender2, e2) =>
                {
                });

                return;
            }

            //上架上限控制
            if (string.IsNullOrEmpty(item.PickEmp) && maxBillCount > 0)
            {
                var myBillCount = this.oldList.Where(it => string.Equals(it.PickEmp, HomeContext.CurrentUser.UserID) || string.Equals(it.PickEmp, HomeContext.CurrentUser.StaffId)).ToList().Count;
                if (myBillCount >= maxBillCount)
                {
                    MessageBox.ShowDialogMessage(this, String.Format("参数[{0}]控制最多领取{1}单,现已领取{2}单,无法领取新单!", curParam, maxBillCount, myBillCount));
                    return;
                }
            }
            DoSelect(item.billid);
        }


        /// <summary>
        /// Rejects an empty id, sends the select request off the UI thread, and on success opens
        /// the item screen with the location bill id returned by the server.
        /// </summary>
        private void DoSelect(string billId)
        {
             string locBillId = string.Empty;
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }
            if (dialog == null)
                dialog = new MyDialog(this);

            var request = new ZDSJWebClient();
            var requestEntity = new ZDSJSelectSuggestBillRequest();
            requestEntity.sugbillid = billId;
            requestEntity.userid = HomeContext.CurrentUser.UserID;
            requestEntity.staffId = HomeContext.CurrentUser.StaffId;
            requestEntity.customerCode = ParamUtil.CustomerId.ToUpper();

            // Serialized after every other field is filled, so the JSON body carries them all.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();
                // Execute runs on a worker thread; the continuation moves to the UI thread because
                // views and dialogs can only be touched there.
                Task.Factory.StartNew<ZDSJSelectSuggestBillResponse>(() =>
                {
                    //发送请求
                    var response = request.Execute(requestEntity);

                    return response;

                }).ContinueWith((task) =>
                {
                    RunOnUiThread(() =>
                   {
                       try
                       {
                           // task.Result rethrows any exception from Execute; the catch shows its
                           // full text and the finally closes the dialog in every case.
                           var response = task.Result;

                           if (request == null)
                           {
                               MessageBox.ShowToastMessage(this, "请求失败", ToastLength.Short);
                           }
                           else if (response == null)
                           {
                               MessageBox.ShowToastMessage(this, "请求响应失败", ToastLength.Short);
                           }
                           else if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
                           {
                               locBillId = response.locbillid;

                               var intent = new Intent(this, typeof(ZDSJItemActivity));
                               intent.PutExtra("sugBillId", billId);
                               intent.PutExtra("locBillId", locBillId);
                               intent.PutExtra("DirName", dirName);
                               intent.PutExtra("DirId", DirId);
                               intent.PutExtra("OpType", OpType);
                               //修改为带返回值启动
                               StartActivityForResult(intent, 10001);
                               if (FromTaskCenter)
                               {
                                   // From the task center this screen closes right after starting
                                   // the item screen, so it receives no result.
                                   Finish();
                               }
                           }
                           else
                           {
                               // Any other flag shows the server's own message.
                               MessageBox.ShowDialogMessage(this, response.message);
                           }
                       }
                       catch (Exception ex)
                       {
                           MessageBox.ShowDialogMessage(this, "操作失败：" + ex.ToString());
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
                // This outer catch only covers failures before the task starts, such as showing
                // the dialog; later errors are handled inside the continuation.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                dialog.CloseDialog();
            }
        }
        /// <summary>
        /// 请求返回结果接收
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="resultCode"></param>
        /// <param name="data"></param>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Any request code with Result.Ok reloads the list, so claims or work done on the item
            // screen show up here.
            if (resultCode == Result.Ok)
            {
                // 返回成功后重新加载任务
                GetData();
            }
        }


        /// <summary>
        /// Pull-to-refresh reloads the whole list; OnLoadMore does nothing because one request
        /// returns every bill.
        /// </summary>
        public void OnRefresh()
        {
            GetData();
        }

        public void OnLoadMore()
        {

        }

        private void GetData()
        {
            if (dialog == null)
                dialog = new MyDialog(this);
            // Clears the search text so the new list is shown unfiltered; empty text does not run
            // the filter handler.
            myEt_danhao.Content_text = "";
            
            var request = new ZDSJWebClient();
            var requestEntity = new ZDSJSuggestBillListRequest();
            // The list is scoped by the user's work warehouse, HZID, user id and the bill type
            // from params1.
            requestEntity.ckid = HomeContext.CurrentUser.WorkWhCode;
            requestEntity.hzid = HomeContext.CurrentUser.HZID;
            requestEntity.userid = HomeContext.CurrentUser.UserID;
            requestEntity.billtype = params1;
            requestEntity.customerCode = ParamUtil.CustomerId.ToUpper();

            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew<ZDSJSuggestBillListResponse>(() =>
                {

                    //发送请求
                    var response = request.Execute(requestEntity);

                    return response;

                }).ContinueWith((task) =>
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
                            else if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
                            {
                                // A null list from the server becomes an empty list, so the
                                // adapter, the totals and the filters never see null.
                                list = listOnlyMe && response.sugbilllist != null ? response.sugbilllist.Where(item => string.Equals(item.PickEmp, HomeContext.CurrentUser.UserID) || string.Equals(item.PickEmp, HomeContext.CurrentUser.StaffId)).ToList() : response.sugbilllist;
                                if (null == list)
                                {
                                    list = new List<ZDSJSuggestBillListInfo>();
                                }
                                // A separate copy, so clearing list while filtering cannot lose
                                // the loaded bills.
                                oldList = new List<ZDSJSuggestBillListInfo>();
                                oldList.AddRange(list);
                                adapter = new ZDSJListViewAdapter(this, list, DirId);
                                lv_goodshelves.Adapter = adapter;

                                // Totals come from oldList: the bill count and the sum of
                                // sugtotalnum over all loaded bills.
                                tv_billCountTotal.Text = this.oldList.Count.ConvertString();
                                tv_skuCountTotal.Text = this.oldList.Sum(it => it.sugtotalnum).ConvertString();

                                refreshSuccess = true;

                                if (list.Count == 0)
                                {
                                    MessageBox.ShowToastMessage(this, "暂无待处理的上架建议单.", ToastLength.Short);
                                }
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取上架建议单失败.");
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败!");
                        }
                        finally
                        {
                            // Runs on success and on failure: stops the refresh animation with the
                            // outcome, resets the flag and closes the dialog.
                            rl_sugBillList.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }

                    }
                   );
                });
            }
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
                rl_sugBillList.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// Entry from the task center: base handling first, then a direct claim that skips the
        /// claim limit and the confirmation.
        /// </summary>
        public override void DoSelectTask(string origBillId)
        {
            base.DoSelectTask(origBillId);

            this.DoSelect(origBillId);
        }

    }
}
