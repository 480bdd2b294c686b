/*
 * Collects the settings for a new warehouse stocktake bill and submits it to the server. OnCreate
 * reads the title and operation type from the intent, then InitView fills the type, way and owner
 * spinners and puts a locally generated serial number in a read-only field. Every change of the
 * way spinner is stored through LocalInfoUtil and restored the next time the form opens. The
 * submit button validates the inputs, asks for confirmation, and sends a CKPDAddBillRequest
 * through CKPDWebClient. On success it opens CKPDItemActivity for the new bill and closes itself.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using WMS.App.ApiClient;

using WMS.APP.Core;

using WMS.App.ApiClient.KuNei.CKPD;
using WMS.App.ApiClient.UserControl;

namespace WMS.APP.And
{
    /// <summary>
    /// 生成新单据
    /// </summary>
    [Activity(Label = "仓库盘点", Theme = "@style/Transparent")]
    public class CKPDAddBillActivity : BaseActivity, View.IOnClickListener
    {       
        #region 成员定义

        /// <summary>
        /// Stocktake type; the item codes "1", "2" and "4", not the display texts, are sent as
        /// pandType.
        /// </summary>
        private MySpinner mysp_ckpd_addbill_pdtx;
        /// <summary>
        /// Owner spinner; its items come from UCGetAdaperListUtil.GetHZInfoList.
        /// </summary>
        private MySpinner mysp_ckpd_addbill_hz;
        /// <summary>
        /// Stocktake way, "0" or "1"; its selection is kept as the user's default across visits.
        /// </summary>
        private MySpinner mysp_ckpd_addbill_pdfs;
        /// <summary>
        /// Operation serial number; it is filled automatically and made read-only in InitView.
        /// </summary>
        private MyEditTextView myet_ckpd_addbill_operateid;
        private MyEditTextView myet_ckpd_addbill_memo;
        /// <summary>
        /// Operation name typed by the user; AddCKPDBill rejects an empty value.
        /// </summary>
        private MyEditTextView myet_ckpd_addbill_operatename;
        private Button btn_kunei_ckpd_sureAddBill;

        /// <summary>
        /// 作业类型
        /// </summary>
        private int opType;

        /// <summary>
        /// 标题
        /// </summary>
        private string dirName = string.Empty;

        #endregion
        public override int GetLayoutResId()
        {
            return Resource.Layout.CKPDAddBill;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The extras are read before InitView because the title uses dirName; OpType falls
            // back to 0 when missing and is only forwarded to the item screen.
            Intent intent = this.Intent;
            this.dirName = intent.GetStringExtra("DirName");
            this.opType = intent.GetIntExtra("OpType", 0);
            InitView();
        }

        /// <summary>
        /// 初始化视图
        /// </summary>
        private void InitView()
        {
            this.SetTitle(this, dirName);

            this.mysp_ckpd_addbill_pdtx = FindViewById<MySpinner>(Resource.Id.mysp_ckpd_addbill_pdtx);
            this.mysp_ckpd_addbill_pdtx.SetTitle = "盘点类型";
            List<MySpinnerConver> list_ckpd_pdtx = new List<MySpinnerConver>();
            list_ckpd_pdtx.Add(new MySpinnerConver { code = "1", text = "全盘" });
            list_ckpd_pdtx.Add(new MySpinnerConver { code = "2", text = "随机盘" });
            list_ckpd_pdtx.Add(new MySpinnerConver { code = "4", text = "库位随机盘" });
            this.mysp_ckpd_addbill_pdtx.Adapter = new MySpinnerAdapter(this, list_ckpd_pdtx);

            this.mysp_ckpd_addbill_pdfs = FindViewById<MySpinner>(Resource.Id.mysp_ckpd_addbill_pdfs);
            this.mysp_ckpd_addbill_pdfs.SetTitle = "盘点方式";
            List<MySpinnerConver> list_ckpd_pdfs = new List<MySpinnerConver>();
            list_ckpd_pdfs.Add(new MySpinnerConver { code = "0", text = "盲盘" });
            list_ckpd_pdfs.Add(new MySpinnerConver { code = "1", text = "明盘" });
            this.mysp_ckpd_addbill_pdfs.Adapter = new MySpinnerAdapter(this, list_ckpd_pdfs);
            // Each selection change writes the chosen code back as the stored default way.
            this.mysp_ckpd_addbill_pdfs.SelectItemEvent += Mysp_ckpd_addbill_pdfs_SelectItemEvent;
            // A stored default way is used when present; a blank or missing one falls back to "0",
            // the first item.
            if (!string.IsNullOrWhiteSpace(LocalInfoUtil.GetDefaultPandWay()))
            {
                this.mysp_ckpd_addbill_pdfs.SelectValue = LocalInfoUtil.GetDefaultPandWay();
            }
            else
            {
                this.mysp_ckpd_addbill_pdfs.SelectValue = "0";
            }

            this.mysp_ckpd_addbill_hz = FindViewById<MySpinner>(Resource.Id.mysp_ckpd_addbill_hz);
            this.mysp_ckpd_addbill_hz.SetTitle = "货        主";
            // The owner list comes from a shared helper; AddCKPDBill treats an empty value or "-1"
            // as no owner chosen.
            this.mysp_ckpd_addbill_hz.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetHZInfoList());

            this.myet_ckpd_addbill_operateid = FindViewById<MyEditTextView>(Resource.Id.myet_ckpd_addbill_operateid);
            this.myet_ckpd_addbill_operateid.ReadOnly = true;
            // The serial number is generated on the device and cannot be edited; AddCKPDBill still
            // refuses to submit when it is empty.
            this.myet_ckpd_addbill_operateid.Content_text = PandHelper.GetNewSerialnum();

            this.myet_ckpd_addbill_memo = FindViewById<MyEditTextView>(Resource.Id.myet_ckpd_addbill_memo);

            this.btn_kunei_ckpd_sureAddBill = FindViewById<Button>(Resource.Id.btn_kunei_ckpd_sureAddBill);
            this.btn_kunei_ckpd_sureAddBill.SetOnClickListener(this);

            this.myet_ckpd_addbill_operatename = FindViewById<MyEditTextView>(Resource.Id.myet_ckpd_addbill_operatename);
        }

        private void Mysp_ckpd_addbill_pdfs_SelectItemEvent()
        {
            LocalInfoUtil.SetDefaultPandWay(this.mysp_ckpd_addbill_pdfs.SelectValue);
        }

        /// <summary>
        /// Only the submit button registers this listener, so any other id is ignored.
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_kunei_ckpd_sureAddBill:
                    AddCKPDBill();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 生成新盘点单
        /// </summary>
        private void AddCKPDBill()
        {
            // Values are read once here and captured by the confirm callback, so widget edits made
            // while the dialog is open do not reach the request.
            string pandType = this.mysp_ckpd_addbill_pdtx.SelectValue;
            string pandWay = this.mysp_ckpd_addbill_pdfs.SelectValue;
            string serialNum = this.myet_ckpd_addbill_operateid.Content_text;
            string serialName = this.myet_ckpd_addbill_operatename.Content_text;
            string memo = ObjectExtensions.ConvertString(this.myet_ckpd_addbill_memo.Content_text);
            string hzid = this.mysp_ckpd_addbill_hz.SelectValue;
            // "-1" is treated as no selection. Checks run in order: type, way, serial, name,
            // owner. The first failure shows a toast and stops.
            if ((pandType.Equals("-1")))
            {
                MessageBox.ShowToastMessage(this, "请选择盘点类型！");
                return;
            }
            if ((pandWay.Equals("-1")))
            {
                MessageBox.ShowToastMessage(this, "请选择盘点方式！");
                return;
            }
            if (string.IsNullOrEmpty(serialNum))
            {
                MessageBox.ShowToastMessage(this, "请选择重新获取操作序号！");
                return;
            }
            if (string.IsNullOrEmpty(serialName))
            {
                MessageBox.ShowToastMessage(this, "操作名称不允许为空！");
                return;
            }
            if (string.IsNullOrEmpty(hzid) || hzid.Equals("-1"))
            {
                MessageBox.ShowToastMessage(this, "请选择货主!");
                return;
            }
            // The request is sent only after the user confirms; the cancel callback does nothing.
            MessageBox.ShowConfirmMessage(this, "提示", "确定生成新单据", "确定", (sender, e) =>
            {
                try
                {
                    // No background task is started here; Execute is called directly inside the
                    // confirm callback.
                    CKPDWebClient request = new CKPDWebClient();
                    // The warehouse and user ids come from the logged-in user in HomeContext; the
                    // rest comes from the form.
                    CKPDAddBillRequest requestEntity = new CKPDAddBillRequest
                    {
                        ckid = HomeContext.CurrentUser.WorkWhCode,
                        userid = HomeContext.CurrentUser.UserID,
                        pandType = pandType,
                        pandWay = pandWay,
                        hzid = hzid,
                        serialNum = serialNum,
                        serialName = serialName,
                        memo = memo
                    };
                    // InnerBody is assigned after every other field is set, so the serialized JSON
                    // carries all of them.
                    requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);

                    CKPDAddBillResponse response = request.Execute(requestEntity);
                    // The flag is compared case-insensitively with the client's success constant.
                    if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBox.ShowToastMessage(this, string.Format("生成新单据{0}", response.billid));
                        // These extras carry the new bill id and the serial details into the item
                        // screen.
                        Intent intent = new Intent(this, typeof(CKPDItemActivity));
                        intent.PutExtra("locBillId", response.billid);
                        intent.PutExtra("DirName", dirName);
                        intent.PutExtra("serialNum", serialNum);
                        intent.PutExtra("serialName", serialName);
                        intent.PutExtra("OpType", opType);
                        intent.PutExtra("pandWay", pandWay);
                        this.StartActivity(intent);
                        // Finishing removes this form from the back stack, so pressing back does
                        // not return to it.
                        this.Finish();
                        return;
                    }
                    // When the flag is not success, the server's message is shown unchanged.
                    MessageBox.ShowDialogMessage(this, response.message);
                }
                catch (System.Exception ex)
                {
                    // Exceptions are logged with their message, and the user sees only a generic
                    // failure dialog.
                    LogHelper.RunLogger("生成仓库盘点单据失败", ex.Message);
                    MessageBox.ShowDialogMessage(this, "操作失败!");
                }
            },
           "取消",
           (sender, e) => { return; },
            iconId: Android.Resource.Drawable.IcDialogAlert);
        }
    }
}
