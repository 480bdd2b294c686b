using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient;
using WMS.App.ApiClient.ShouHuo.BCMPSH;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    /// <summary>
    /// 波次收货码盘托盘明细：勾选明细后删除（撤销误扫）
    /// </summary>
    [Activity(Theme = "@style/Transparent", Label = "波次收货码盘托盘明细")]
    public class BCMPSHShowTPDetailActivity : BaseActivity, View.IOnClickListener, IOnPullListener
    {
        private string billId = string.Empty;
        private string rkBillId = string.Empty;
        private string dirname = string.Empty;

        private List<BCMPSHShowTpDetailInfo> list;
        private ListView lv_bcmpsh_showtpdetail;
        private RefreshLayout rl_bcmpsh_showtpdetail;
        private TextView tv_bcmpsh_showtpdetail_qtypack;
        private Button btn_bcmpsh_showtpdetail_delete;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Intent intent = this.Intent;
            billId = intent.GetStringExtra("BillId");
            rkBillId = intent.GetStringExtra("RKBillId");
            dirname = intent.GetStringExtra("DirName");
            SetTitle(this, dirname);
            lv_bcmpsh_showtpdetail = FindViewById<ListView>(Resource.Id.lv_bcmpsh_showtpdetail);
            tv_bcmpsh_showtpdetail_qtypack = FindViewById<TextView>(Resource.Id.tv_bcmpsh_showtpdetail_qtypack);
            rl_bcmpsh_showtpdetail = FindViewById<RefreshLayout>(Resource.Id.rl_bcmpsh_showtpdetail);
            rl_bcmpsh_showtpdetail.SetOnPullListener(this);
            btn_bcmpsh_showtpdetail_delete = FindViewById<Button>(Resource.Id.btn_bcmpsh_showtpdetail_delete);
            btn_bcmpsh_showtpdetail_delete.SetOnClickListener(this);
            // Started without awaiting, so OnCreate returns while the detail request is still
            // running.
            GetDataAsync();
        }

        /// <summary>
        /// 获取托盘明细
        /// </summary>
        private async Task GetDataAsync()
        {
            // Loads the tray details for billId. The same call runs on create, on pull-to-refresh
            // and after a delete.
            BCMPSHShowTpDetailListRequest request = new BCMPSHShowTpDetailListRequest
            {
                billid = billId,
                skucode = ""
            };
            IWebClient webClient = WebClientUtil.CreateDefaultWebClient();
            BCMPSHShowTpDetailListResponse response = await webClient.ExecuteAsync<BCMPSHShowTpDetailListResponse, BCMPSHShowTpDetailListRequest>(BCMPSHMethodEnum.ShowTPDetailList, request);
            // The flag is compared case-insensitively, and any other value counts as failure.
            bool refreshSuccess = string.Equals(response.flag, "success", StringComparison.OrdinalIgnoreCase);
            if (refreshSuccess)
            {
                // A null detailList becomes an empty list so the adapter and the delete loop can
                // always count it.
                list = response.detailList ?? new List<BCMPSHShowTpDetailInfo>();
                lv_bcmpsh_showtpdetail.Adapter = new BCMPSHShowTPDetailListViewAdapter(this, list);
                tv_bcmpsh_showtpdetail_qtypack.Text = response.qtyPack.ConvertString();
            }
            else
            {
                MessageBox.ShowDialogMessage(this, "获取托盘明细失败.");
            }
            // Runs on both paths so the pull-to-refresh indicator stops even when loading fails.
            rl_bcmpsh_showtpdetail.StopRefresh(refreshSuccess);
        }

        /// <summary>
        /// 删除勾选的明细
        /// </summary>
        private async Task DoDeleteAsync()
        {
            List<BCMPSHDeleteTpDetailInfo> detailList = new List<BCMPSHDeleteTpDetailInfo>();
            var selected = BCMPSHShowTPDetailListViewAdapter.GetIsSelected();
            // selected is indexed in step with list, so it must hold at least list.Count entries
            // in the same order.
            for (int i = 0; list != null && i < list.Count; i++)
            {
                if (selected[i].selected)
                {
                    detailList.Add(new BCMPSHDeleteTpDetailInfo { billid = list[i].billid, sku = list[i].sku, casecode = list[i].casecode, sncode = list[i].sncode, batchcode = list[i].batchcode });
                }
            }
            // Nothing is sent when no row is ticked.
            if (detailList.Count == 0)
            {
                MessageBox.ShowDialogMessage(this, "请选择要删除的明细!");
                return;
            }
            // Deletion is keyed by the RKBillId extra while listing uses BillId. Each detail also
            // carries its own billid.
            BCMPSHDeleteTpDetailListRequest request = new BCMPSHDeleteTpDetailListRequest
            {
                userid = HomeContext.CurrentUser.UserID,
                rkbillid = rkBillId,
                detailList = detailList
            };
            IWebClient webClient = WebClientUtil.CreateDefaultWebClient();
            BCMPSHDeleteTpDetailListResponse response = await webClient.ExecuteAsync<BCMPSHDeleteTpDetailListResponse, BCMPSHDeleteTpDetailListRequest>(BCMPSHMethodEnum.DoDeleteTPDetailList, request);
            if (string.Equals(response.flag, "success", StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.ShowToastMessage(this, "删除成功.");
                // Reload so the rows, the pack count and the selection indexes match the server
                // after the delete.
                await GetDataAsync();
            }
            else
            {
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }

        public void OnClick(View v)
        {
            if (v.Id == Resource.Id.btn_bcmpsh_showtpdetail_delete)
            {
                // The delete runs only after the user confirms. Cancel does nothing.
                MessageBox.ShowConfirmMessage(this, "提示", "确定删除勾选的明细吗?", "确定", async (sender, e) =>
                {
                    await DoDeleteAsync();
                }, "取消", (sender, e) =>
                {
                }, Android.Resource.Attribute.AlertDialogIcon);
            }
        }

        public void OnRefresh()
        {
            GetDataAsync();
        }

        public void OnLoadMore()
        {
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_shouhuo_bcmpsh_showtpdetail;
        }
    }
}
