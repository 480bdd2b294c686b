/*
 * Looks up the storage locations linked to a product or case by a scanned barcode or outer case
 * code and lists them. The flow matches the order query screen. Enter in the focused input starts
 * the search, and the camera icon hands scanning to the input view. The request runs on a
 * background task, and the list adapter is rebuilt on the UI thread before the busy dialog closes.
 * Unlike that screen, the request carries only the scanned code. A reply that is not a success
 * shows the server's own message rather than fixed text.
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
using WMS.App.ApiClient.Query.SPKWCX;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 商品关联库位查询
    /// </summary>
    [Activity(Label = "商品关联库位查询", Theme = "@style/Transparent")]
    public class SkuCkkwQueryActivity : BaseActivity, View.IOnClickListener
    {
        #region 控件

        /// <summary>
        /// 列表
        /// </summary>
        private ListView lv_spkwcx_list;

        /// <summary>
        /// 适配器
        /// </summary>
        private SPKWCXListViewAdapter adapter;

        /// <summary>
        /// 输入
        /// </summary>
        private MyEditTextView myEt_danhao;
        /// <summary>
        /// 打开摄像头
        /// </summary>
        private ImageView iv_openPhoneScan;

        #endregion

        /// <summary>
        /// Replaced on each successful search; a null list in the reply becomes an empty one, so
        /// the new adapter shows no rows instead of old ones.
        /// </summary>
        private List<SPKWCXSkuKwListInfo> list; 

        private string params1;
        private string params2;
        private string dirName;
        private string dirNameEx1 = string.Empty;

        public override int GetLayoutResId()
        {
            return Resource.Layout.SKU_CKKWCX_Layout;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            // Shown as the screen title in InitView.
            dirName = intent.GetStringExtra("DirName");
            dirNameEx1 = intent.GetStringExtra("ContentHalfTitle");

            this.InitView();
        }

        void InitView()
        {
            SetTitle(this, dirName);

            lv_spkwcx_list = this.FindViewById<ListView>(Resource.Id.lv_spkwcx_list);
            myEt_danhao = this.FindViewById<MyEditTextView>(Resource.Id.myEt_danhao);
            iv_openPhoneScan = FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            this.iv_openPhoneScan.SetOnClickListener(this);
        }



        #region 扫描事件

        /// <summary>
        /// 扫描单据框按Go键后要执行的事件
        /// </summary>
        /// <returns></returns>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // The search runs only for Enter while the code field has focus; base handling runs
            // either way.
            if (myEt_danhao.IsFocused == true && keyCode == Keycode.Enter)
            {
                this.OnScanSkuOrCaseCodeForSearchHandler();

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
        /// 扫描商品或箱码的条码或外箱码
        /// </summary>
        /// <returns></returns>
        private void OnScanSkuOrCaseCodeForSearchHandler()
        {
            string skuorcasecode = this.myEt_danhao.Content_text;

            // Empty or whitespace input gets a toast and no request is sent.
            if (string.IsNullOrWhiteSpace(skuorcasecode))
            {
                MessageBox.ShowToastMessage(this, "请扫描箱码/条码", 0);
                return;
            }

            // Created once on demand and reused by later searches.
            if (this.dialog == null)
            {
                this.dialog = new MyDialog(this);
            }

            SPKWCXWebClient request = new SPKWCXWebClient();
            SPKWCXGetSkuRequest requestEntity = new SPKWCXGetSkuRequest()
            {
                skuorcasecode = skuorcasecode
            };
            // Serialized after the code is assigned so the body contains it.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();

                // Runs the request off the UI thread; the continuation runs even if it throws, and
                // reading Result below rethrows that error into the catch.
                Task.Factory.StartNew<SPKWCXGetSkuResponse>(() =>
                {
                    SPKWCXGetSkuResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    // All view and dialog changes are made on the UI thread.
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            SPKWCXGetSkuResponse response = task.Result;
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败", 0);
                                // The finally block still closes the dialog after this early
                                // return.
                                return;
                            }

                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase) == true)
                            {
                                this.list = response.list; 
                                if (this.list == null)
                                    this.list = new List<SPKWCXSkuKwListInfo>();

                                adapter = new SPKWCXListViewAdapter(this, list, this.DirId);
                                this.lv_spkwcx_list.Adapter = adapter;
                            }
                            else
                            {
                                // Shows the server's message text for any flag other than success,
                                // which is compared ignoring case.
                                MessageBox.ShowDialogMessage(this, response.message);
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowDialogMessage(this, "获取数据失败!");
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
                // Reached only if showing the dialog or starting the task fails; request errors
                // surface in the continuation instead.
                MessageBox.ShowDialogMessage(this, "获取数据失败!");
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
