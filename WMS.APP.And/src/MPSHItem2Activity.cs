using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Widget;
using Newtonsoft.Json;
using WMS.App.ApiClient.ShouHuo.MPSH;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 码盘收货（手工码盘）：扫描后显示托盘上的箱，长按箱可删除
    /// </summary>
    [Activity(Label = "码盘收货", Theme = "@style/Transparent")]
    public class MPSHItem2Activity : MPSHItemActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Attached after base.OnCreate, so the inherited list view field is only used once the
            // base setup has run.
            lv_mpsh_item_tplist.ItemLongClick += (sender, e) =>
            {
                // The case code is read when the long press happens, so the confirmation deletes
                // that case even if tpList is reloaded while the dialog is open.
                string casecode = tpList[e.Position].casecode;
                MessageBox.ShowConfirmMessage(this, "提示", string.Format("确定删除箱{0}吗?", casecode), "确定", (sender1, e1) =>
                {
                    DeleteCaseCode(casecode);
                }, "取消", (sender1, e1) =>
                {
                }, Android.Resource.Attribute.AlertDialogIcon);
            };
        }

        /// <summary>
        /// 手工码盘扫描，返回托盘上的箱
        /// </summary>
        protected override void ScanSkuBox(string shkw, string sku, int qty)
        {
            MPSHWebClient request = new MPSHWebClient();
            // With the box checkbox checked, the scanned code is sent as casecode with sku empty;
            // otherwise it is sent as sku. A batch code is sent only when isBatch is set. The
            // pallet id is trimmed, the trace id is not.
            MPSHHandScanBySkuBoxRequest requestEntity = new MPSHHandScanBySkuBoxRequest()
            {
                stockbillid = stockBillId,
                billid = billId,
                tpId = myet_mpsh_item_tpId.Content_text.Trim(),
                gzId = myet_mpsh_item_traceId.Content_text,
                ckid = HomeContext.CurrentUser.WorkWhCode,
                userid = HomeContext.CurrentUser.UserID,
                shkw = shkw,
                sku = cb_mpsh_item_scanbox.Checked ? "" : sku,
                casecode = cb_mpsh_item_scanbox.Checked ? sku : "",
                batchcode = isBatch ? txtBatchCode.BatchCode : "",
                qty = qty,
                isBatch = isBatch,
                isOrigCKID = isOrigCKID,
                origCKID = origCKID
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    return request.Execute(requestEntity);
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            MPSHHandScanBySkuBoxResponse response = task.Result;
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                // On success, both the pallet contents and the planned and
                                // received quantities are taken from the response.
                                ShowTPInfo(response.qtyCaseNum, response.list);
                                ShowScanQty(response.qtyplantotal, response.qtyintotal, response.qtyplan, response.qtyin, response.lastsku);
                            }
                            else
                            {
                                MusicPlayerUtil.MusicPlay(this, "error");
                                MessageBox.ShowDialogMessage(this, response.message);
                                // The rejected code is selected so the next scan overwrites it.
                                myet_mpsh_item_sku.SelectAll();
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
        /// 从托盘上删除箱
        /// </summary>
        private void DeleteCaseCode(string casecode)
        {
            MPSHWebClient request = new MPSHWebClient();
            // The case is identified by bill, stock bill, trace id and case code. The pallet id is
            // not sent.
            MPSHDeleteCaseCodeRequest requestEntity = new MPSHDeleteCaseCodeRequest()
            {
                billid = billId,
                stockbillid = stockBillId,
                tracId = myet_mpsh_item_traceId.Content_text,
                casecode = casecode
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            Task.Factory.StartNew(() =>
            {
                return request.Execute(requestEntity);
            }).ContinueWith(task =>
            {
                RunOnUiThread(() =>
                {
                    // Unlike ScanSkuBox, this path shows no progress dialog and has no try/catch
                    // around the response.
                    MPSHDeleteCaseCodeResponse response = task.Result;
                    if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                    {
                        ShowTPInfo(response.qtyCaseNum, response.list);
                        MessageBox.ShowToastMessage(this, "删除成功.");
                    }
                    else
                    {
                        MusicPlayerUtil.MusicPlay(this, "error");
                        MessageBox.ShowDialogMessage(this, response.message);
                    }
                });
            });
        }
    }
}
