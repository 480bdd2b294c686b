/*
 * Android screen for a single-item review step that sends each scanned SKU to a web client and
 * shows the result. OnCreate inflates the layout and binds the text views. OnKeyUp then sends
 * DoScanSku when Enter is pressed while the scan field has focus. DoScanSku builds a request from
 * the scan field, the on-screen suggested location and batch, and the current user and device. On
 * success it updates the scanned-versus-suggested quantity and the last-scanned SKU label. Either
 * way it clears the scan field for the next scan.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using System;
using WMS.App.ApiClient.ChuHuo.B2CJY;
using WMS.APP.And.GenericHelpers;
using WMS.APP.Core;
using WMS.APP.LocalData;

namespace WMS.APP.And
{
    /// <summary>
    /// 散件复核主菜单
    /// </summary>
    [Activity(MainLauncher = false, Theme = "@android:style/Theme.Holo.Light.NoActionBar", Icon = "@drawable/icon", WindowSoftInputMode = Android.Views.SoftInput.StateHidden | Android.Views.SoftInput.AdjustResize, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class ZuPanActivity : Activity, View.IOnClickListener
    {
        private ImageView iv_chuku_b2cjy_item_back;
        /// <summary>
        /// 菜单
        /// </summary>
        private ImageView iv_chuku_b2cjy_item_openOperation;
        private MyEditTextView myet_chuku_b2cjy_item_scansku;
        private TextView tv_chuku_b2cjy_item_sugckkw;
        private TextView tv_chuku_b2cjy_item_sugqty;
        private TextView tv_chuku_b2cjy_item_sugsku;
        private TextView tv_chuku_b2cjy_item_sugbatchcode;
        private TextView tv_chuku_b2cjy_item_stylename;
        private TextView tv_chuku_b2cjy_item_clrsize;
        private TextView tv_chuku_b2cjy_item_nxtsugckkw;
        private TextView tv_chuku_b2cjy_item_prescansku;
        private TextView tv_chuku_b2cjy_item_cellno;
        /// <summary>
        /// Together with CellNo and OrderId, this value is sent as is in every scan request.
        /// OrderId starts empty rather than null.
        /// </summary>
        private string WavPickBillId;
        private int CellNo;
        private string OrderId = string.Empty;
        /// <summary>
        /// 当前建议量
        /// </summary>
        private int _curSugQty;
        /// <summary>
        /// 扫描的量
        /// </summary>
        private int _scanQty;

        private Button btn_chuku_b2cjy_menu_item_differences;
        private Button btn_chuku_b2cjy_menu_item_suspend;
        private Button btn_chuku_b2cjy_menu_item_finish;
        private PopupWindow pw;

        //是否有选择为缺货、中断状态
        private bool _isSuspendSku = false;
        private Button btnOk;
        private Button btnCancel;
        //是否缺货确认
        private bool IsDialogConfirm;
        /// <summary>
        /// SetContentView must run before InitView, because FindViewById only searches the layout
        /// that has already been inflated.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.B2CJYActivity);
            InitView();
        }



        /// <summary>
        /// Binds the scan field and the text views read and written by DoScanSku. The back and menu
        /// image views and the menu buttons are not bound here.
        /// </summary>
        private void InitView()
        {
            myet_chuku_b2cjy_item_scansku = FindViewById<MyEditTextView>(Resource.Id.myet_chuku_b2cjy_item_scansku);
            tv_chuku_b2cjy_item_sugckkw = FindViewById<TextView>(Resource.Id.tv_chuku_b2cjy_item_sugckkw);
            tv_chuku_b2cjy_item_sugqty = FindViewById<TextView>(Resource.Id.tv_chuku_b2cjy_item_sugqty);
            tv_chuku_b2cjy_item_sugsku = FindViewById<TextView>(Resource.Id.tv_chuku_b2cjy_item_sugsku);
            tv_chuku_b2cjy_item_sugbatchcode = FindViewById<TextView>(Resource.Id.tv_chuku_b2cjy_item_sugbatchcode);
            tv_chuku_b2cjy_item_prescansku = FindViewById<TextView>(Resource.Id.tv_chuku_b2cjy_item_prescansku);
            tv_chuku_b2cjy_item_stylename = FindViewById<TextView>(Resource.Id.tv_chuku_b2cjy_item_stylename);
            tv_chuku_b2cjy_item_clrsize = FindViewById<TextView>(Resource.Id.tv_chuku_b2cjy_item_clrsize);
            tv_chuku_b2cjy_item_nxtsugckkw = FindViewById<TextView>(Resource.Id.tv_chuku_b2cjy_item_nxtsugckkw);
            tv_chuku_b2cjy_item_cellno = FindViewById<TextView>(Resource.Id.tv_chuku_b2cjy_item_cellno);
        }

        /// <summary>
        /// Enter with any other view focused skips the scan but still goes through the base
        /// handler. Any exception is shown in full as a toast, and false is returned so the key is
        /// reported as not handled.
        /// </summary>
        public override bool OnKeyUp([Android.Runtime.GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Enter)
                {
                    if (myet_chuku_b2cjy_item_scansku.IsFocused)
                    {
                        DoScanSku();
                    }
                    return base.OnKeyUp(keyCode, e);
                }
                return base.OnKeyUp(keyCode, e);
            }
            catch (System.Exception ex)
            {
                MessageBox.ShowToastMessage(this, ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs synchronously on the calling thread and counts exactly one unit per scan, because
        /// qty is fixed at 1. The location and batch come from the text views, so they must already
        /// show the current suggestion.
        /// </summary>
        private void DoScanSku()
        {
            var webClient = new B2CJYWebClient();

            var request = new B2CJYDataRequest()
            {
                billid = WavPickBillId,
                orderid = OrderId,
                ckkw = tv_chuku_b2cjy_item_sugckkw.Text,
                sku = myet_chuku_b2cjy_item_scansku.Content_text,
                batchcode = tv_chuku_b2cjy_item_sugbatchcode.Text,
                qty = 1,
                cellno = CellNo,
                pdaid = HomeContext.DeviceId,
                userid = HomeContext.CurrentUser.UserID,
                ckid = HomeContext.CurrentUser.WorkWhCode
            };
            // Must run after the initializer, because the body is the JSON of the fields set just
            // above.
            request.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            B2CJYDataResponse response = webClient.DoScanSku(request);
            // The server's flag is compared with the client's success constant as an exact,
            // case-sensitive string match.
            if (string.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS))
            {
                _scanQty = response.qtyloc;
                // The server's running total replaces the local count. For example, qtyloc 2
                // against a suggestion of 5 shows "2/5". When the two values are equal, the label
                // keeps its previous text.
                if (_scanQty != _curSugQty && tv_chuku_b2cjy_item_sugqty != null)
                {
                    tv_chuku_b2cjy_item_sugqty.Text = string.Format("{0}/{1}", _scanQty.ConvertString(), _curSugQty.ConvertString());
                }
                if (tv_chuku_b2cjy_item_prescansku != null)
                {
                    // Copies the suggested SKU label, not the text that was typed or scanned.
                    tv_chuku_b2cjy_item_prescansku.Text = tv_chuku_b2cjy_item_sugsku.Text;
                }
                myet_chuku_b2cjy_item_scansku.Content_text = string.Empty;
            }
            else
            {
                // The server's message is shown in a dialog, and the field is still cleared so a
                // bad code is not resent on the next Enter.
                MessageBox.ShowDialogMessage(this, response.message);
                myet_chuku_b2cjy_item_scansku.Content_text = string.Empty;
            }
        }
        /// <summary>
        /// Reads the clicked view's id but takes no action for any view.
        /// </summary>
        public void OnClick(View v)
        {
            var viewId = v.Id;
        }
    }
}
