/*
 * Android screen for checking scanned goods against one pick or wave bill. OnCreate reads the area
 * name, scan way, bill id and distribute bill id from the intent. Each Enter on the SKU field
 * checks the barcode locally, then sends it with a quantity to B2CFJYHWebClient on a background
 * task. The reply fills in planned and picked counts, style, colour and size, bill numbers and a
 * cell number on the UI thread. When the server reports the details finished, the user is offered
 * FinishBilld, which is also in the popup menu. isFinishPick decides whether leaving the screen
 * needs confirmation.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using Newtonsoft.Json;
using WMS.App.ApiClient.ChuKu.B2CFJYH;
using static WMS.App.ApiClient.ChuKu.B2CFJYH.B2CFJYHDataEntity;
using WMS.APP.Core.Utils;
using System.Threading.Tasks;
using WMS.App.ApiClient.ChuKu.B2BFJYH;

namespace WMS.APP.And
{
    /// <summary>
    /// The popup `pw` and the busy `dialog` used below are inherited from BaseItemActivity.
    /// `dialog` is created on first use and shared by DoScanSku and FinishBilld.
    /// </summary>
    [Activity(Theme = "@style/Transparent")]
    public class B2CFJYHItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// 作业区ID
        /// </summary>
        string dirId = string.Empty;
        /// <summary>
        /// 打包区名称
        /// </summary>
        string dirName = string.Empty;

        /// <summary>
        /// 扫描验货方式
        /// </summary>
        string scanway = string.Empty;

        /// <summary>
        /// 单子号
        /// </summary>
        string billid = string.Empty;

        /// <summary>
        /// 派拣单子号
        /// </summary>
        string distributeBillId = string.Empty;

        /// <summary>
        /// These buttons live in the popup view built by CreateMenu, not in the activity layout.
        /// </summary>
        private Button btn_b2cfjyh_item_differences;
        private Button btn_b2cfjyh_item_finishbillid;

        /// <summary>
        /// Overwritten by every successful scan with the server's isFinish value, so a later scan
        /// can set it back to false. FinishBilld does not change it. BackToLast reads it to decide
        /// whether to ask before leaving.
        /// </summary>
        bool isFinishPick = false;

        MyEditTextView myet_b2cfjyh_item_sku;
        MyNumberView mynv_b2cfjyh_item_count;
        /// <summary>
        /// Declared as a plain TextView. It only displays the cellNo returned by the last
        /// successful scan.
        /// </summary>
        TextView myet_b2cfjyh_item_cellNum;

        TextView tv_b2cfjyh_item_showmsg;//提示消息

        TextView tv_b2cfjyh_item_billidTitle;//至：拣货单或波次单
        TextView tv_b2cfjyh_item_pickorwavbillid;
        TextView tv_b2cfjyh_item_informtotal;
        TextView tv_b2cfjyh_item_scantotal;
        TextView tv_b2cfjyh_item_currentsku;

        TextView tv_b2cfjyh_item_style;
        TextView tv_b2cfjyh_item_color;
        TextView tv_b2cfjyh_item_size;
        TextView tv_b2cfjyh_item_wmsbillid;
        TextView tv_b2cfjyh_item_kdbillid;

        /// <summary>
        /// Read once when the activity is constructed. A scan sends recordUnicode as true only when
        /// this flag and the scan result's IsUnicode are both true.
        /// </summary>
        private bool WYM0001 = ParamUtil.WYM0001;

        /// <summary>
        /// The upper-cased comparison makes any casing of the customer id match. When true,
        /// DoScanSku sends billtype "ElmeTor"; otherwise billtype stays empty.
        /// </summary>
        private bool isElmeTor  = ParamUtil.CustomerId.ToUpper() == "ELMETOR";

        #region 虚拟方法重载
        /// <summary>
        /// Inflates the popup layout and routes both menu buttons to this activity's OnClick,
        /// returning the view to the base class.
        /// </summary>
        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_b2cfjyh_item, null);
            this.btn_b2cfjyh_item_differences = view.FindViewById<Button>(Resource.Id.btn_b2cfjyh_item_differences);
            this.btn_b2cfjyh_item_finishbillid = view.FindViewById<Button>(Resource.Id.btn_b2cfjyh_item_finishbillid);
            this.btn_b2cfjyh_item_differences.SetOnClickListener(this);
            this.btn_b2cfjyh_item_finishbillid.SetOnClickListener(this);
            return view;
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_B2CFJYH_Item;
        }
        #endregion

        #region 页面初始化
        /// <summary>
        /// Extras are read before InitView runs, because InitView displays scanway, billid and
        /// dirName.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent Intent = this.Intent;
            this.dirId = Intent.GetStringExtra("DirId").ConvertString("");
            this.dirName = Intent.GetStringExtra("DirName").ConvertString("");
            this.scanway = Intent.GetStringExtra("Scanway").ConvertString("");
            this.billid = Intent.GetStringExtra("BillId").ConvertString("");
            this.distributeBillId = Intent.GetStringExtra("DistributeBillId").ConvertString("");
            this.InitView();
        }
        #endregion

        #region 页面初始化
        /// <summary>
        /// 页面初始化
        /// </summary>
        private void InitView()
        {
            base.SetTitle(this, this.dirName);
            this.myet_b2cfjyh_item_sku = (MyEditTextView)base.FindViewById<MyEditTextView>(Resource.Id.myet_b2cfjyh_item_sku);
            this.mynv_b2cfjyh_item_count = base.FindViewById<MyNumberView>(Resource.Id.mynv_b2cfjyh_item_count);
            this.myet_b2cfjyh_item_cellNum = base.FindViewById<TextView>(Resource.Id.myet_b2cfjyh_item_cellNum);
            

            this.tv_b2cfjyh_item_showmsg = base.FindViewById<TextView>(Resource.Id.tv_b2cfjyh_item_showmsg);
            this.tv_b2cfjyh_item_billidTitle = base.FindViewById<TextView>(Resource.Id.tv_b2cfjyh_item_billidTitle);
            // Only the exact, case-sensitive value "PickBillId" gives the pick-bill label. Any
            // other scan way, including an empty one, gives the wave-bill label.
            this.tv_b2cfjyh_item_billidTitle.Text = this.scanway.Equals("PickBillId")? "拣货单号：": "波次单号：";
            this.tv_b2cfjyh_item_pickorwavbillid = base.FindViewById<TextView>(Resource.Id.tv_b2cfjyh_item_pickorwavbillid);
            this.tv_b2cfjyh_item_pickorwavbillid.Text = this.billid;
            this.tv_b2cfjyh_item_informtotal = base.FindViewById<TextView>(Resource.Id.tv_b2cfjyh_item_informtotal);
            this.tv_b2cfjyh_item_scantotal = base.FindViewById<TextView>(Resource.Id.tv_b2cfjyh_item_scantotal);
            this.tv_b2cfjyh_item_currentsku = base.FindViewById<TextView>(Resource.Id.tv_b2cfjyh_item_currentsku);

            this.tv_b2cfjyh_item_style = base.FindViewById<TextView>(Resource.Id.tv_b2cfjyh_item_style);
            this.tv_b2cfjyh_item_color = base.FindViewById<TextView>(Resource.Id.tv_b2cfjyh_item_color);
            this.tv_b2cfjyh_item_size = base.FindViewById<TextView>(Resource.Id.tv_b2cfjyh_item_size);
            this.tv_b2cfjyh_item_wmsbillid = base.FindViewById<TextView>(Resource.Id.tv_b2cfjyh_item_wmsbillid);
            this.tv_b2cfjyh_item_kdbillid = base.FindViewById<TextView>(Resource.Id.tv_b2cfjyh_item_kdbillid);

        }
        #endregion

        #region 菜单事件
        /// <summary>
        /// Handles the two popup buttons. Both branches dismiss the popup after starting their
        /// action.
        /// </summary>
        public void OnClick(View v)
        {
            int id = v.Id;
            switch (id)
            {
                case Resource.Id.btn_b2cfjyh_item_differences://差异报告
                    {
                        Intent intent = new Intent(this, typeof(B2CFJYHDiffActivity));
                        intent.PutExtra("DirName", this.dirName);
                        intent.PutExtra("DistributeBillId", this.distributeBillId);
                        intent.PutExtra("BillId", this.billid);
                        // Opens the difference screen with the same bill identifiers and request
                        // code 100011.
                        base.StartActivityForResult(intent, 100011);
                        pw.Dismiss();
                    }
                    break;

                case Resource.Id.btn_b2cfjyh_item_finishbillid://完成单据
                    {
                        // Only the confirm button runs FinishBilld; cancel does nothing. The popup
                        // is dismissed at once while the confirmation stays open.
                        MessageBox.ShowConfirmMessage(this, "提示", "确定完成本单？", "确定", (sender1, e1) =>
                        {
                            this.FinishBilld();
                        }, "取消", (sender, e) =>
                        {
                        }, Android.Resource.Attribute.AlertDialogIcon);
                        pw.Dismiss();
                    }
                    break;
            }
        }
        #endregion

        #region 重写返回的事件
        /// <summary>
        /// Enter starts a scan only while the SKU field has focus. The base handler runs afterward
        /// in both branches. Any exception becomes a toast and the key is reported as unhandled.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Enter)
                {
                    //判断当前被选中的EditView
                    if (this.myet_b2cfjyh_item_sku.IsFocused)
                    {
                        this.DoScanSku();
                    }
                    return base.OnKeyUp(keyCode, e);
                }
                return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                MessageBox.ShowToastMessage(this, ex.Message);
                return false;
            }

        }

        /// <summary>
        /// 处理Sku扫描检验
        /// </summary>
        private void DoScanSku()
        {
            // The raw trimmed input is kept as origSku. `sku` may be replaced by the code that
            // VerifySku resolves, and the request carries both.
            string origSku = this.myet_b2cfjyh_item_sku.Content_text.Trim();

            string sku = this.myet_b2cfjyh_item_sku.Content_text.Trim();
            int qty = this.mynv_b2cfjyh_item_count.Value;

            bool recordunicode = false;
            string billtype = string.Empty;
            // An empty field stops the scan before any lookup, with a dialog and the error sound.
            if (string.IsNullOrEmpty(sku))
            {
                this.myet_b2cfjyh_item_sku.RequestFocus();
                MessageBox.ShowDialogMessage(this, "扫描的Sku不能为空");
                MusicPlayerUtil.MusicPlayError(this);
                return;
            }

            // Local barcode check. On failure the field is cleared so the next scan starts fresh.
            ScanResult scanResult = ArchiveUtil.VerifySku(this, sku);
            if (!scanResult.IsSucessed)
            {
                MessageBox.ShowDialogMessage(this, $"扫描条码{sku}不存在!");
                this.myet_b2cfjyh_item_sku.Clear();
                this.myet_b2cfjyh_item_sku.RequestFocus();
                MusicPlayerUtil.MusicPlayError(this);
                return;
            }

            sku = scanResult.Sku;
            recordunicode = scanResult.IsUnicode;

            // Quantity is checked only after the barcode passes. A value of 0 or less keeps the
            // scanned text in the field.
            if (qty <= 0)
            {
                this.myet_b2cfjyh_item_sku.RequestFocus();
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "扫描的数量不能小余1");
                return;
            }

            if (this.dialog == null)
                this.dialog = new MyDialog(this);

            if (isElmeTor)
            {
                billtype = "ElmeTor";
            }

            var request = new B2CFJYHWebClient();
            // Example: IsUnicode true with WYM0001 false gives recordUnicode false. User,
            // warehouse and owner ids come from the logged-in user.
            var requestEntity = new B2CFJYHDoScanSkuRequest()
            {
                billid = this.billid,
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = HomeContext.CurrentUser.HZID,
                userid = HomeContext.CurrentUser.UserID,
                sku = sku,
                origSku = origSku,
                qty = qty,
                recordUnicode = recordunicode && this.WYM0001,
                distributeBillId = this.distributeBillId,
                billtype = billtype
            };
            // Serialized after every field above is set, so the JSON body carries them.
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                // The busy dialog is shown before the task starts and closed in the UI callback's
                // finally block. The outer catch only covers failures while the task is being
                // started.
                this.dialog.ShowDialog();
                // Execute runs off the UI thread. ContinueWith runs whether or not it threw. If it
                // threw, task.Result rethrows and the inner catch shows the full exception.
                Task.Factory.StartNew(() =>
                {
                    B2CFJYHDoScanSkuResponse response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    // Views may only be updated on the UI thread, so the whole reply is handled
                    // inside RunOnUiThread.
                    this.RunOnUiThread(() =>
                    {
                        try
                        {
                            B2CFJYHDoScanSkuResponse response = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                                return;
                            }
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }

                            // The flag is compared case-insensitively with the client's success
                            // constant. Anything else is treated as a rejection and the server
                            // message is shown.
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                this.isFinishPick = response.isFinish;
                                this.tv_b2cfjyh_item_showmsg.Text = response.message;
                                this.tv_b2cfjyh_item_currentsku.Text = sku;
                                // Style, colour and size names come from local archive data for
                                // the resolved sku, not from the response.
                                var model = ArchiveUtil.GetStyleClrSize(sku);
                                this.tv_b2cfjyh_item_informtotal.Text = response.qtyPlan.ConvertString();
                                this.tv_b2cfjyh_item_scantotal.Text = response.qtyPick.ConvertString();

                                this.tv_b2cfjyh_item_style.Text = $"[{model.Style}]{model.StyleName}";
                                this.tv_b2cfjyh_item_color.Text = $"[{model.Clr}]{model.ClrName}";
                                this.tv_b2cfjyh_item_size.Text = $"[{model.Size}]{model.SizeName}";
                                this.tv_b2cfjyh_item_wmsbillid.Text = response.wmsBillId;
                                this.tv_b2cfjyh_item_kdbillid.Text = response.kdBillId;
                                this.myet_b2cfjyh_item_cellNum.Text = response.cellNo;

                                // A message containing "取消处理" gets the error sound and an OK-only
                                // dialog. Otherwise the sound played depends on the cell number
                                // converted to an integer.
                                if (response.message.Contains("取消处理"))
                                {
                                    MusicPlayerUtil.MusicPlayError(this);
                                    MessageBox.ShowConfirmMessage(this, "提示", response.message, "确定", (sender1, e1) =>
                                    {
                                    }, Android.Resource.Attribute.AlertDialogIcon);
                                }
                                else
                                {
                                    MusicPlayerUtil.MusicPlay(this, response.cellNo.ConvertInt32());
                                }
                                // Clears and refocuses the field so the next scan can follow
                                // straight away.
                                this.myet_b2cfjyh_item_sku.Content_text = string.Empty;
                                this.myet_b2cfjyh_item_sku.RequestFocus();

                                // Runs after the field reset, so declining the prompt leaves the
                                // screen ready for more scans.
                                if (this.isFinishPick)
                                {
                                    MessageBox.ShowConfirmMessage(this, "提示", "明细已全部完成验货，是否完成本单？", "确定", (sender1, e1) =>
                                    {
                                        this.FinishBilld();
                                    }, "取消", (sender, e) =>
                                    {
                                    }, Android.Resource.Attribute.AlertDialogIcon);
                                }
                            }
                            else
                            {
                                // On rejection the field is cleared but not refocused, and the
                                // server message is shown with the error sound.
                                this.myet_b2cfjyh_item_sku.Content_text = string.Empty;
                                MessageBox.ShowDialogMessage(this, response.message);
                                MusicPlayerUtil.MusicPlayError(this);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, $"操作失败：{ex.ToString()}");
                        }
                        finally
                        {
                            // Runs even after the early returns for a missing request or response,
                            // so the dialog is always closed.
                            this.dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                // Reached only if showing the dialog or scheduling the task throws.
                MessageBox.ShowDialogMessage(this, "操作失败!");
                this.dialog.CloseDialog();
            }
        }

        /// <summary>
        /// 完成单据
        /// </summary>
        private void FinishBilld()
        {
            var request = new B2CFJYHWebClient();
            var requestEntity = new B2CFJYHFinishBillRequest()
            {
                userid = HomeContext.CurrentUser.UserID,
                billid = this.billid,
                distributeBillId=this.distributeBillId
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            // The dialog is created here too, because FinishBilld can run from the menu before any
            // scan has happened.
            if (this.dialog == null)
                this.dialog = new MyDialog(this);
            this.dialog.ShowDialog();
            Task.Factory.StartNew(() => request.Execute(requestEntity)).ContinueWith(task =>
            {
                this.RunOnUiThread(() =>
                {
                    try
                    {
                        var response = task.Result;
                        // A null response returns early. The finally block still closes the
                        // dialog.
                        if (response == null)
                        {
                            MessageBox.ShowToastMessage(this, "请求响应失败");
                            return;
                        }
                        if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                        {
                            this.myet_b2cfjyh_item_sku.Content_text = string.Empty;
                            MessageBox.ShowToastMessage(this, response.message);
                            // Calls the base BackToLast directly, which skips this class's
                            // not-finished confirmation after a successful finish.
                            base.BackToLast();
                        }
                        else
                        {
                            // On failure the user stays on this screen and sees the server
                            // message.
                            this.myet_b2cfjyh_item_sku.Content_text = string.Empty;
                            MessageBox.ShowDialogMessage(this, response.message);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.ShowDialogMessage(this, $"操作失败：{ex.ToString()}");
                    }
                    finally
                    {
                        this.dialog.CloseDialog();
                    }
                });
            });
        }
        #endregion

        #region 重写返回上级界面
        /// <summary>
        /// If the last successful scan did not report the bill finished, including when no scan
        /// succeeded yet, leaving needs confirmation. Otherwise it returns immediately.
        /// </summary>
        public override void BackToLast()
        {
            if (!this.isFinishPick)
            {
                MessageBox.ShowConfirmMessage(this, "提示", "验货尚未完成，是否退出？", "确定", (sender, e) =>
                {
                    base.BackToLast();
                }, "取消", (sender, e) =>
                {
                }, Android.Resource.Attribute.AlertDialogIcon);
            }
            else
            {
                base.BackToLast();
            }
        }
        #endregion
    }
}
