/*
 * Looks up an order by a scanned or typed bill number and shows its item lines in a list, plus its
 * status, checker, check time and receiver in four labels. A search starts from Enter in the input
 * field, and the camera icon hands scanning off to the input view's GetScan. The search builds a
 * request from the current user's WorkWhCode, HZID and UserID and the bill number, then runs it on
 * a background task. After that it updates the views and closes the busy dialog on the UI thread.
 * Each successful search replaces the list adapter, so earlier results are dropped.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.Query.DDCX;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 订单查询
    /// </summary>
    [Activity(Label = "订单查询", Theme = "@style/Transparent")]
    public class OrderQueryActivity : BaseActivity, View.IOnClickListener
    {
        #region 控件

        /// <summary>
        /// 列表
        /// </summary>
        private ListView lv_ddcx_list;

        /// <summary>
        /// 适配器
        /// </summary>
        private DDCXListViewAdapter adapter;

        /// <summary>
        /// 输入
        /// </summary>
        private MyEditTextView myEt_danhao;
        /// <summary>
        /// 打开摄像头
        /// </summary>
        private ImageView iv_openPhoneScan;

        private TextView tv_ddcx_billStatus;
        private TextView tv_ddcx_checkEmp;
        private TextView tv_ddcx_checkDate;
        private TextView tv_ddcx_receiver;    

        #endregion

        /// <summary>
        /// Item lines of the last successful search; after a success it is never null, because a
        /// missing list is replaced by an empty one.
        /// </summary>
        private List<DDCXSkuListInfo> list; 

        private string params1;
        private string params2;
        private string dirName;
        private string dirNameEx1 = string.Empty;

        public override int GetLayoutResId()
        {
            return Resource.Layout.Order_Query_Layout;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            // Used as the screen title in InitView.
            dirName = intent.GetStringExtra("DirName");
            // GetStringExtra returns null when the extra is absent, so this replaces the empty
            // default given at the declaration.
            dirNameEx1 = intent.GetStringExtra("ContentHalfTitle");

            this.InitView();
        }

        void InitView()
        {
            SetTitle(this, dirName);

            lv_ddcx_list = this.FindViewById<ListView>(Resource.Id.lv_ddcx_list);
            tv_ddcx_billStatus = this.FindViewById<TextView>(Resource.Id.tv_ddcx_billStatus);
            tv_ddcx_checkEmp = this.FindViewById<TextView>(Resource.Id.tv_ddcx_checkEmp); 
            tv_ddcx_checkDate = this.FindViewById<TextView>(Resource.Id.tv_ddcx_checkDate);
            tv_ddcx_receiver = this.FindViewById<TextView>(Resource.Id.tv_ddcx_receiver);
            myEt_danhao = this.FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);
            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            // Only the camera icon is wired to OnClick; the bill field is handled through OnKeyUp
            // instead.
            this.iv_openPhoneScan.SetOnClickListener(this);
        }



        #region 扫描事件

        /// <summary>
        /// 扫描单据框按Go键后要执行的事件
        /// </summary>
        /// <returns></returns>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Enter triggers the search only while the bill field has focus; the key is passed to
            // the base class in both branches, so its other handling still happens.
            if (myEt_danhao.IsFocused == true && keyCode == Keycode.Enter)
            {
                this.OnScanBillForSearchHandler();

                return base.OnKeyUp(keyCode, e);
            }
            else
            {
                return base.OnKeyUp(keyCode, e);
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 扫描单号查询数据
        /// </summary>
        /// <returns></returns>
        private void OnScanBillForSearchHandler()
        {
            string billId = this.myEt_danhao.Content_text;

            // Blank or whitespace input stops here with a toast, before any dialog or request is
            // created.
            if (string.IsNullOrWhiteSpace(billId))
            {
                MessageBox.ShowToastMessage(this, "请扫描单号", 0);
                return;
            }

            // The busy dialog is created on first use and kept for later searches.
            if (this.dialog == null)
            {
                this.dialog = new MyDialog(this);
            }

            DDCXWebClient request = new DDCXWebClient();
            DDCXGetSkuRequest requestEntity = new DDCXGetSkuRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID,
                billId = billId
            };
            // Serialized after the four fields are set, so the JSON body carries the user context
            // and bill number.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();

                // The network call runs off the UI thread, and ContinueWith then fires whether the
                // call returned a reply, returned null or threw.
                Task.Factory.StartNew<DDCXGetSkuResponse>(() =>
                {
                    DDCXGetSkuResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    // Views and the dialog may only be touched on the UI thread, so all result
                    // handling is marshalled there.
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // If the background call threw, reading Result throws here and lands
                            // in the catch below, which shows the failure dialog.
                            DDCXGetSkuResponse response = task.Result;
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败", 0);
                                // Returning inside the try still runs the finally block, so the
                                // dialog also closes on a null response.
                                return;
                            }

                            // The flag is compared to the client's success constant ignoring case;
                            // any other value shows a fixed failure message.
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase) == true)
                            {
                                this.list = response.list; 
                                if (this.list == null)
                                    this.list = new List<DDCXSkuListInfo>();

                                // A new adapter is built for every successful search instead of
                                // updating the old one.
                                adapter = new DDCXListViewAdapter(this, list, this.DirId);
                                this.lv_ddcx_list.Adapter = adapter;

                                tv_ddcx_billStatus.Text = string.Format("订单状态：{0}", response.billStatus);
                                tv_ddcx_checkEmp.Text = string.Format("验货人：{0}", response.checkEmp);
                                tv_ddcx_checkDate.Text = string.Format("验货时间：{0}", response.checkDate);
                                tv_ddcx_receiver.Text = string.Format("收货人：{0}", response.Receiver);
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, "获取单据失败!");
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowDialogMessage(this, "获取单据失败!");
                        }
                        finally
                        {
                            this.dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception)
            {
                // Only catches failures while showing the dialog or starting the task; errors from
                // the request itself are handled inside the continuation.
                MessageBox.ShowDialogMessage(this, "获取单据失败!");
                this.dialog.CloseDialog();
            }
        }

        #endregion

        #region 按钮

        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="v"></param>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.iv_openPhoneScan:
                    // Hands scanning off to the input view's own GetScan.
                    myEt_danhao.GetScan();
                    break;
            }
        }

        #endregion
    }
}
