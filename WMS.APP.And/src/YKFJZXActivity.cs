/*
 * Screen where a bill number is scanned to start a sorting session, reached with its title,
 * heading and a type value passed in the launching Intent. OnCreate reads those extras and
 * InitView binds the views, after which pressing Enter in the scan field calls ScanDanhao.
 * ScanDanhao sends the bill number, the current user's warehouse, owner, user and device, and the
 * sort mode chosen by the radio buttons to the web client. On success it opens YKFJZXItemActivity
 * with the two ids the server returned, and when that screen comes back OnActivityResult clears
 * the field for the next scan.
 */
using System;
using Android;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.APP.And;
using WMS.APP.UpDate;
using WMS.APP.Core;
using Android.Graphics;
using Android.Net;

using WMS.App.ApiClient.ShouHuo.YKSH;

namespace WMS.APP.And
{
    /// <summary>
    /// YK-FJZX-5:界面仅供输入单据条码，点击确认后执行动作并转至“进入明细 ”页面。
    /// </summary>
    [Activity(Label="越库分拣装箱", Theme = "@style/Transparent")]
    public class YKFJZXActivity : BaseActivity, Android.Views.View.IOnClickListener, IOnPullListener
    {
        /// <summary>
        /// These view fields stay null until InitView runs from OnCreate, so no method may touch
        /// them earlier.
        /// </summary>
        private TextView tv_shouhuo_ykshfjzx_pagetitle;
        private MyEditTextView myet_shouhuo_ykshfjzx_item_smdh;

        private RadioGroup rg_btnGroup;      //分拣模式RadioButton组
        private RadioButton rb_billType;     //单据分拣RadioButton
        /// <summary>
        /// The button state is read anew on every access, so each scan uses whichever mode is
        /// checked at that moment.
        /// </summary>
        private bool billType => rb_billType.Checked;   //单据分拣？按照客户（订单）分拣
        private RadioButton rb_customerType; //客户（订单）分拣RadioButton

        /// <summary>
        /// GetStringExtra returns null for a missing key, so OnCreate can overwrite these empty
        /// defaults with null.
        /// </summary>
        private string dirId = string.Empty;
        private string dirName = string.Empty;
        private string dirNameEx1 = string.Empty;
        private string params2 = string.Empty;

        /// <summary>
        /// 重写获取当前Activity的布局文件
        /// </summary>
        /// <returns>当前Activity的布局文件资源ID</returns>
        public override int GetLayoutResId()
        {
            return Resource.Layout.Layout_Shouhuo_YKSH_FJZX;    //返回布局文件
        }

        /// <summary>
        /// 重写创建Activity时调用的方法
        /// </summary>
        /// <param name="savedInstanceState">undule</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);  // Create your actitvity here
            var ec = this.Intent;
            this.dirId = ec.GetStringExtra("DirId");                                    //单号
            this.dirName = ec.GetStringExtra("DirName");                                //作业名
            this.dirNameEx1 = ec.GetStringExtra("ContentHalfTitle");                    //标题
            this.params2 = ec.GetStringExtra("Params2");                                //越库类型

            // InitView comes after base.OnCreate so that the view lookups run once the base setup
            // is done.
            this.InitView();    //执行初始化操作
        }

        /// <summary>
        /// 初始化界面信息
        /// </summary>
        private void InitView()
        {
            this.SetTitle(this, this.dirName);    //设置标题
            this.tv_shouhuo_ykshfjzx_pagetitle  = FindViewById<TextView> (Resource.Id.tv_shouhuo_ykshfjzx_pagetitle);
            this.tv_shouhuo_ykshfjzx_pagetitle.Text = dirNameEx1;
            this.myet_shouhuo_ykshfjzx_item_smdh = FindViewById<MyEditTextView>(Resource.Id.myet_shouhuo_ykshfjzx_item_smdh);

            rg_btnGroup = FindViewById<RadioGroup>(Resource.Id.rg_btnGroup);
            rb_billType = FindViewById<RadioButton>(Resource.Id.rb_billType);
            rb_customerType = FindViewById<RadioButton>(Resource.Id.rb_customerType);
        }

        /// <summary>
        /// 重写键盘按键done  
        /// </summary>
        /// <param name="keyCode">keyCode</param>
        /// <param name="e">e</param>
        /// <returns>base.OnKeyUp()</returns>
        public override bool OnKeyUp([GeneratedEnum]Keycode keyCode, KeyEvent e)
        {
            try
            {
                // Only Enter while the scan field has focus starts a scan; every other key goes
                // straight to the base handler.
                if (keyCode == Keycode.Enter)   //如果是enter
                {
                    if (this.myet_shouhuo_ykshfjzx_item_smdh.IsFocused)
                    {
                        this.ScanDanhao();

                        return base.OnKeyUp(keyCode, e);
                    }
                }

                return base.OnKeyUp(keyCode, e);
            }
            catch (System.Exception ex)
            {
                // Any exception thrown by ScanDanhao, such as a failed service call, is shown as a
                // toast with its full text, and the key is then reported as not handled.
                MessageBox.ShowToastMessage(this, ex.ToString(), ToastLength.Short);
            }

            return false;
        }

        // 扫描单号
        private void ScanDanhao()
        {
            // Trimming makes input of spaces only count as empty, which is rejected before any
            // request is sent.
            var billId = myet_shouhuo_ykshfjzx_item_smdh.Content_text.Trim();
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "单号不允许为空,请重新扫描!");
                return;
            }

            //扫描数据接口
            var client = new YKSHWebClient();

            var request = new YKFJZXDoScanBillIdRequest
            {
                billid = billId,                     //接送货单号
                ckid = HomeContext.CurrentUser.WorkWhCode,      //仓库编码
                hzid = HomeContext.CurrentUser.HZID,            //货主ID
                userid = HomeContext.CurrentUser.UserID,   //用户ID
                deviceid = HomeContext.DeviceId,    //设备编号
                biztype = this.billType ? "1" : "0" //单据分拣：1，按客户（订单）分拣：0
            };
            // The request's own fields are serialized to JSON here, after all of them are set, and
            // stored as the body to send.
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            var response = client.Execute(request);

            // The flag is compared without regard to case against the client's success constant;
            // any other value counts as failure.
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, 
                StringComparison.OrdinalIgnoreCase))
            {
                var disBillId = response.DisBillId;
                var wavBillId = response.WavBillId;
                //进入 YK-FJZX-6 明细页面
                var intent = new Intent(this, typeof(YKFJZXItemActivity));
                intent.PutExtra("DisBillId", disBillId);
                intent.PutExtra("WavBillId", wavBillId);
                // Uses the same "1"/"0" code as biztype, so the detail screen gets the mode the
                // server was given.
                intent.PutExtra("DistributeType", this.billType ? "1" : "0");   //单据分拣：1，按客户（订单）分拣：0
                intent.PutExtra("CaseType", this.params2);
                // This request code must match the one checked in OnActivityResult, or the field
                // will not be reset on return.
                this.StartActivityForResult(intent, 100011);
            }
            else
            {
                // On failure the server's message is shown, and the field is cleared and refocused
                // so the user can scan again.
                MessageBox.ShowDialogMessage(this, response.message);
                this.myet_shouhuo_ykshfjzx_item_smdh.Clear();
                this.myet_shouhuo_ykshfjzx_item_smdh.RequestFocus();
            }
        }

        /// <summary>
        /// 点击了界面上的按钮
        /// </summary>
        /// <param name="v">View</param>
        public void OnClick(View v)
        {
            // The id is read, but no button is handled, so clicks have no effect.
            var id = v.Id;

        }

        /// <summary>
        /// 重写加载更多
        /// </summary>
        public void OnLoadMore()
        {
            // 空方法
        }

        /// <summary>
        /// 重写SwipeRefreshLayout控件刷新
        /// </summary>
        public void OnRefresh()
        {
            // 空方法
        }

        /// <summary>
        /// 处理返回的值
        /// </summary>
        /// <param name="requestCode">请求码</param>
        /// <param name="resultCode">返回码</param>
        /// <param name="data">返回数据</param>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // The field is reset whatever result code the detail screen returns, including a
            // cancel.
            if (requestCode == 100011) //明细页面返回后清空单号
            {
                this.myet_shouhuo_ykshfjzx_item_smdh.Content_text = "";
                this.myet_shouhuo_ykshfjzx_item_smdh.RequestFocus();
            }
        }
    }
}
