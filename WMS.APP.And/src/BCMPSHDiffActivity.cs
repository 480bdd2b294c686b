/*
 * Shows the per-SKU differences for one wave bill, identified by the BillId and DirName extras.
 * GetDataAsync fetches the difference rows with the plan, received and difference totals, and
 * keeps a full copy in oldlist while list feeds the adapter. A toggle switches between all rows
 * and only rows with a positive difference, and a text field narrows the rows by SKU; both rebuild
 * list from oldlist. Pulling down reloads the data.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using System.Collections.Generic;
using Android.Content;
using WMS.APP.Core;
using WMS.App.ApiClient;
using System.Threading.Tasks;
using WMS.App.ApiClient.ShouHuo.BCMPSH;
using WMS.APP.Core.Utils;
using Android.Widget;
using Android.Text;
using Android.Views;
using WMS.APP.Core.UI;
using System;

namespace WMS.APP.And
{
    /// <summary>
    /// Implements the pull listener so that the refresh layout can trigger reloads.
    /// </summary>
    [Activity(Theme = "@style/Transparent", Label = "波次收货码盘差异--新版")]
    public class BCMPSHDiffActivity : BaseActivity, IOnPullListener
    {
        private Handler handler;
        private bool refreshSuccess = false;
        private string billId = string.Empty;
        private string dirname = string.Empty;

        private BCMPSHDiffListViewAdapter adapter;
        private ListView layout_shouhuo_bcmpsh_diff_list;
        private RefreshLayout layout_shuhuo_bcmpsh_diff_Refresh;
        private MyEditTextView layout_shouhuo_bcmpsh_diff_billId;
        private MyEditTextView layout_shouhuo_bcmpsh_diff_code;
        private TextView layout_shouhuo_bcmpsh_diff_qtyplantotal;
        private TextView layout_shouhuo_bcmpsh_diff_qtyintotal;
        private TextView layout_shouhuo_bcmpsh_diff_qtydifftotal;
        private ToggleButton tb_diffscan;
        /// <summary>
        /// Rows bound to the adapter; the toggle replaces this list, and the text handlers refill
        /// it in place.
        /// </summary>
        private List<BCMPSHShowDiffInfo> list;
        /// <summary>
        /// Snapshot of the last successful load and the source for every filter.
        /// </summary>
        private List<BCMPSHShowDiffInfo> oldlist;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Intent intent = this.Intent;
            this.billId = intent.GetStringExtra("BillId");
            this.dirname = intent.GetStringExtra("DirName");
            // Not awaited; the handlers are attached before the first load, and each returns early
            // while list is still null.
            this.InitViewAsync();
        }
        private async Task InitViewAsync()
        {
            this.SetTitle(this, this.dirname);
            // Message 1, sent by OnRefresh, ends the refresh animation with the stored outcome.
            this.handler = new Handler(delegate (Message msg)
            {
                int what = msg.What;
                if (what == 1)
                {
                    this.layout_shuhuo_bcmpsh_diff_Refresh.StopRefresh(this.refreshSuccess);
                }
            });
            tb_diffscan = FindViewById<ToggleButton>(Resource.Id.tb_diffscan);
            // Checked means all rows; the toggle starts checked to match the unfiltered load.
            tb_diffscan.Checked = true;
            this.layout_shouhuo_bcmpsh_diff_list = this.FindViewById<ListView>(Resource.Id.layout_shouhuo_bcmpsh_diff_list);
            this.layout_shouhuo_bcmpsh_diff_billId = this.FindViewById<MyEditTextView>(Resource.Id.layout_shouhuo_bcmpsh_diff_billId);
            this.layout_shouhuo_bcmpsh_diff_billId.Content_text = this.billId;
            this.layout_shouhuo_bcmpsh_diff_billId.Title_text = "波次单号";
            this.layout_shouhuo_bcmpsh_diff_billId.Enabled = false;
            this.layout_shouhuo_bcmpsh_diff_billId.ReadOnly = true;
            this.layout_shouhuo_bcmpsh_diff_qtyplantotal = this.FindViewById<TextView>(Resource.Id.layout_shouhuo_bcmpsh_diff_qtyplantotal);
            this.layout_shouhuo_bcmpsh_diff_qtyintotal = this.FindViewById<TextView>(Resource.Id.layout_shouhuo_bcmpsh_diff_qtyintotal);
            this.layout_shouhuo_bcmpsh_diff_qtydifftotal = this.FindViewById<TextView>(Resource.Id.layout_shouhuo_bcmpsh_diff_qtydifftotal);
            this.layout_shuhuo_bcmpsh_diff_Refresh = this.FindViewById<RefreshLayout>(Resource.Id.layout_shuhuo_bcmpsh_diff_Refresh);
            this.layout_shuhuo_bcmpsh_diff_Refresh.SetOnPullListener(this);
            tb_diffscan.CheckedChange += (sender, e) =>
            {
                if (list == null)
                    return;
                if (e.IsChecked)
                {
                    list = new List<BCMPSHShowDiffInfo>(oldlist);
                }
                else
                {
                    // qtydiff is converted with 0 as the fallback, so a row with qtydiff 3 stays,
                    // while 0, a negative value or unparsable text is hidden.
                    list = oldlist.FindAll(r => r.qtydiff.ConvertInt32(0) > 0);
                }
                // A new adapter is bound because list now refers to a different instance.
                this.adapter = new BCMPSHDiffListViewAdapter(this, list);
                this.layout_shouhuo_bcmpsh_diff_list.Adapter = this.adapter;
            };
            this.layout_shouhuo_bcmpsh_diff_code = this.FindViewById<MyEditTextView>(Resource.Id.layout_shouhuo_bcmpsh_diff_code);
            this.layout_shouhuo_bcmpsh_diff_code.Title_text = "条码/托盘";
            // Keeps rows whose sku contains the text, with an ordinal, case-sensitive match,
            // always starting from oldlist. Empty text is ignored, so the clear icon is what
            // restores the rows.
            layout_shouhuo_bcmpsh_diff_code.Et_myedittext.AfterTextChanged += (sender, e) =>
            {
                if (list == null)
                    return;
                if (!string.IsNullOrEmpty(e.Editable.ToString()))
                {
                    list.Clear();
                    for (int i = 0; i < oldlist.Count; i++)
                    {
                        if (oldlist[i].sku.Contains(e.Editable.ToString()))
                        {
                            list.Add(oldlist[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            };
            layout_shouhuo_bcmpsh_diff_code.Iv_clearContent.Click += (sender, e) =>
            {
                this.layout_shouhuo_bcmpsh_diff_code.Et_myedittext.Text = string.Empty;
                this.layout_shouhuo_bcmpsh_diff_code.Iv_clearContent.Visibility = ViewStates.Invisible;
                if (list == null)
                    return;
                // Refills list with every row of oldlist.
                list.Clear();
                for (int i = 0; i < oldlist.Count; i++)
                {
                    list.Add(oldlist[i]);
                }
                adapter.NotifyDataSetChanged();
            };
            await this.GetDataAsync();
        }
        private async Task GetDataAsync()
        {
            BCMPSHShowDiffListRequest BCMPSHShowDiffListRequest = new BCMPSHShowDiffListRequest();
            BCMPSHShowDiffListRequest.billid = this.billId;
            BCMPSHShowDiffListRequest.userid = HomeContext.CurrentUser.UserID;
            IWebClient webClient = WebClientUtil.CreateDefaultWebClient();
            BCMPSHShowDiffListRequest conStockRequest = BCMPSHShowDiffListRequest;
            BCMPSHShowDiffListResponse response;
            BCMPSHShowDiffListResponse conResponse = response = await webClient.ExecuteAsync<BCMPSHShowDiffListResponse, BCMPSHShowDiffListRequest>(BCMPSHMethodEnum.ShowDiffList, conStockRequest);
            // On success, list and oldlist are rebuilt from the response, and a missing difference
            // list becomes an empty one.
            if (string.Equals(response.flag, "success", StringComparison.OrdinalIgnoreCase))
            {
                list = response.difflist;
                if (list == null)
                {
                    list = new List<BCMPSHShowDiffInfo>();
                }
                this.oldlist = new List<BCMPSHShowDiffInfo>();
                this.oldlist.AddRange(list);
                // The adapter receives response.difflist, the same instance that list holds when
                // the server sent one.
                this.adapter = new BCMPSHDiffListViewAdapter(this, response.difflist);
                this.layout_shouhuo_bcmpsh_diff_list.Adapter = this.adapter;
                this.layout_shouhuo_bcmpsh_diff_qtyplantotal.Text = response.qtyplantotal.ConvertString();
                this.layout_shouhuo_bcmpsh_diff_qtyintotal.Text = response.qtyintotal.ConvertString();
                this.layout_shouhuo_bcmpsh_diff_qtydifftotal.Text = response.qtydifftotal.ConvertString();
                // refreshSuccess is read later when the handler receives message 1.
                this.refreshSuccess = true;
                return;
            }
            MessageBox.ShowDialogMessage(this, "获取差异信息失败.");
            this.refreshSuccess = false;
        }
        /// <summary>
        /// A background thread posts the reload to the UI thread, where the web call and view
        /// updates run, and then sends message 1 so the handler stops the refresh animation.
        /// </summary>
        public void OnRefresh()
        {
            (new System.Threading.Thread(delegate ()
            {
                RunOnUiThread(async () =>
                {
                    await this.GetDataAsync();
                });
                this.handler.SendEmptyMessage(1);
            })).Start();
        }
        /// <summary>
        /// Does nothing; each load fetches the whole difference list.
        /// </summary>
        public void OnLoadMore()
        {
        }
        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_shouhuo_and_bcmpsh_diff;
        }
    }
}
