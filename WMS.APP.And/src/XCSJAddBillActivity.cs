/*
 * Creates a new bill from the user's choices of warehouse, owner, exchange location, memo and, for
 * "XCXJ", a move reason, and then opens a scanning screen for it. OnCreate reads the Title,
 * Params1 and DirId extras before InitView builds the spinners. Picking a warehouse reloads the
 * exchange-location spinner, and liSpinner always holds the list behind it. The confirm button
 * runs AddXCSJBill, which checks the inputs and posts one AddXCSJBillRequest through
 * XCSJWebClient. On success it asks the user to confirm the returned bill id, then starts an item
 * activity picked by DirId and forwards the values it used.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient;
using WMS.App.ApiClient.UserControl;
using WMS.App.ApiClient.KuNei.XCSJ;
using WMS.APP.Core;
using WMS.App.ApiClient.KuNei.PD;
using WMS.APP.Core.Common;

namespace WMS.APP.And
{
    /// <summary>
    /// 新增现场上架单、新增现场移位单
    /// </summary>
    [Activity(Label = "现场上架", Theme = "@style/Transparent")]
    public class XCSJAddBillActivity : BaseActivity, View.IOnClickListener
    {
        //标题
        string title = string.Empty;
        //参数
        string params1 = string.Empty;
        /// <summary>
        /// Menu id passed in by the caller; it picks which item activity opens after the bill is
        /// created.
        /// </summary>
        string dirId = string.Empty;

        MySpinner mysp_ck;
        MySpinner mysp_hz;
        MySpinner mysp_jhkw;
        MyEditTextView myet_xcsj_addBill_Memo;
        //移位原因
        MySpinner mysp_xcxj_moveReason;

        Button btn_kunei_xcsj_sureAddBill;//确定



        /// <summary>
        /// Holds the exchange-location list now bound to mysp_jhkw; AddXCSJBill checks it to reject
        /// an empty list.
        /// </summary>
        List<MySpinnerConver> liSpinner = new List<MySpinnerConver>();
        public override int GetLayoutResId()
        {
            return Resource.Layout.XCSJ_Add_Layout;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            {
                // The extras are read before InitView because it sets the title and the
                // move-reason visibility from them.
                var bundle = base.Intent;
                this.title = bundle.GetStringExtra("Title");
                this.params1 = bundle.GetStringExtra("Params1");
                this.dirId = bundle.GetStringExtra("DirId");
                InitView();
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitView()
        {
            SetTitle(this, title);

            mysp_ck = FindViewById<MySpinner>(Resource.Id.mysp_ck);
            mysp_ck.SetTitle = "仓        库";
            mysp_ck.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetWareHouseList(true));
            mysp_ck.SelectItemEvent += Mysp_ck_SelectItemEvent;

            mysp_hz = FindViewById<MySpinner>(Resource.Id.mysp_hz);
            mysp_hz.SetTitle = "货        主";
            mysp_hz.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetHZInfoList());

            mysp_jhkw = FindViewById<MySpinner>(Resource.Id.mysp_jhkw);
            mysp_jhkw.SetTitle = "交换库位";
            liSpinner.Clear();
            // The first load passes an empty warehouse id, since no warehouse has been picked yet;
            // Mysp_ck_SelectItemEvent reloads the list once one is chosen.
            liSpinner = UCGetAdaperListUtil.GetJHKWInfoList(JHKWBizTypeEnum.XCSJ, "", string.Empty, string.Empty);
            mysp_jhkw.Adapter = new MySpinnerAdapter(this, liSpinner);

            mysp_xcxj_moveReason = FindViewById<MySpinner>(Resource.Id.mysp_xcxj_moveReason);
            mysp_xcxj_moveReason.SetTitle = "下架原因";
            mysp_xcxj_moveReason.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetMoveReasonInfoList());
            // Only the "XCXJ" mode makes the move-reason spinner visible; the same check decides
            // whether AddXCSJBill reads it.
            if (this.params1 == "XCXJ")
            {
                mysp_xcxj_moveReason.Visibility = Android.Views.ViewStates.Visible;
            }

            myet_xcsj_addBill_Memo = FindViewById<MyEditTextView>(Resource.Id.myet_xcsj_addBill_Memo);//备注

            btn_kunei_xcsj_sureAddBill = FindViewById<Button>(Resource.Id.btn_kunei_xcsj_sureAddBill);
            btn_kunei_xcsj_sureAddBill.SetOnClickListener(this);
        }

        /// <summary>
        /// Rebuilds the exchange-location list for the newly selected warehouse, replacing both
        /// liSpinner and the adapter so the validation and the spinner stay in step.
        /// </summary>
        private void Mysp_ck_SelectItemEvent()
        {
            liSpinner.Clear();
            liSpinner = UCGetAdaperListUtil.GetJHKWInfoList(JHKWBizTypeEnum.XCSJ, mysp_ck.SelectValue, string.Empty, string.Empty);
            mysp_jhkw.Adapter = new MySpinnerAdapter(this, liSpinner);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // 10002 is the request code passed to StartActivityForResult below; an OK result with
            // data is passed back to this activity's caller.
            if (requestCode == 10002 && resultCode == Result.Ok && data != null)
            {//返回到上一个页面
                SetResult(Result.Ok, data);
                Finish();
            }
        }

        //事件
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_kunei_xcsj_sureAddBill://确定
                    AddXCSJBill();
                    break;
            }
        }

        /// <summary>
        /// 新增现场上架单
        /// </summary>
        private void AddXCSJBill()
        {
            string _ckId = this.mysp_ck.SelectValue;  //仓库
            string _hzId = this.mysp_hz.SelectValue;  //货主
            string _jhkw = this.mysp_jhkw.SelectValue;//交换库位
            string _userId = HomeContext.CurrentUser.UserID;
            string deviceId = HomeContext.DeviceId;
            string _memo = this.myet_xcsj_addBill_Memo.Content_text.Trim();   //备注
            string _moveReason = string.Empty;

            // "-1" is handled like an empty value, so a spinner entry with value "-1" counts as no
            // selection.
            if (string.IsNullOrEmpty(_ckId) || _ckId.Equals("-1"))
            {
                MessageBox.ShowToastMessage(this, "请选择仓库!");
                return;
            }
            if (string.IsNullOrEmpty(_hzId) || _hzId.Equals("-1"))
            {
                MessageBox.ShowToastMessage(this, "请选择货主!");
                return;
            }
            // In any mode other than "XCXJ", moveReason is sent as an empty string.
            if (this.params1 == "XCXJ")
            {
                _moveReason = this.mysp_xcxj_moveReason.SelectValue;
            }
            // An empty liSpinner is rejected even when a value seems selected, for example after
            // picking a warehouse whose exchange-location list came back empty.
            if (string.IsNullOrEmpty(_jhkw) || _jhkw.Equals("-1") || liSpinner.Count == 0)
            {
                MessageBox.ShowToastMessage(this, "请选择交换库位!");
                return;
            }

            XCSJWebClient webClient = new XCSJWebClient();
            AddXCSJBillRequest request = new AddXCSJBillRequest
            {
                ckId = _ckId,
                hzId = _hzId,
                jhkw = _jhkw,
                userId = _userId,//登录id
                pdaId = deviceId, //安卓id
                billType = this.params1,
                memo = _memo,
                moveReason = _moveReason,

            };
            // InnerBody is filled only after every field is set, so the JSON it carries includes
            // all of them; the request field names are what get serialized.
            request.InnerBody = JsonConvert.SerializeObject(request);
            // Execute is called directly inside the click handler, and its flag is compared with
            // RESPONSE_FLAG_SUCCESS ignoring case; any other flag shows response.message.
            var response = webClient.Execute(request);
            //判断是否正常返回
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                string BillAppendStr = string.Format("确认生成单据{0}", response.billId);
                MessageBox.ShowConfirmMessage(this, "提示", BillAppendStr, "确定", (sender, e) =>
                {
                    // "A030004" and "A030008" open XCSJItemActivity2, "A030006" opens
                    // JHSJItemActivity, and any other DirId, including null, opens
                    // XCSJItemActivity.
                    Intent intent;
                    //添加跳转
                    switch (this.dirId)
                    {
                        case "A030004":
                        case "A030008":
                            intent = new Intent(this, typeof(XCSJItemActivity2));
                            break;
                        case "A030006"://移位上架
                            intent = new Intent(this, typeof(JHSJItemActivity));
                            break;
                        default:
                            intent = new Intent(this, typeof(XCSJItemActivity));
                            break;
                    }
                    // The bill id goes under both "LocBillId" and "locBillId" because extra keys
                    // are case-sensitive, so the target can read either spelling.
                    intent.PutExtra("LocBillId", response.billId);
                    intent.PutExtra("locBillId", response.billId);
                    intent.PutExtra("CKID", _ckId);
                    intent.PutExtra("HZID", _hzId);
                    intent.PutExtra("JHKW", _jhkw);
                    intent.PutExtra("Params1", this.params1);
                    // The scan count starts at 0 because the bill was just created.
                    intent.PutExtra("ScanCount", 0);
                    intent.PutExtra("DirId", this.dirId);
                    // Only "XCSJ" gets the up-shelf scan title; every other Params1 value, "XCXJ"
                    // included, gets the down-shelf title.
                    if (this.params1 == "XCSJ")
                    {
                        intent.PutExtra("Title", "上架扫描");
                        intent.PutExtra("DirName", "上架扫描");
                    }
                    else
                    {
                        intent.PutExtra("Title", "下架扫描");
                        intent.PutExtra("DirName", "下架扫描");
                    }

                    // This activity finishes right after starting the scan screen, so the user
                    // does not come back to the creation form.
                    StartActivityForResult(intent, 10002);
                    Finish();
                }
                , "取消", (sender, e) =>
                {
                    //不做处理
                    return;
                }
                , Android.Resource.Drawable.IcDialogAlert);

            }
            else
            {
                //显示错误信息
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }
    }



}
