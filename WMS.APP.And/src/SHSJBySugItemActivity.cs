/*
 * Drives a two-scan putaway screen. The operator scans a box code, and the server returns the
 * suggested location and item details for that box. A location scan then submits the putaway of
 * that box to that location. The Enter key starts the work, and which step runs depends only on
 * which of the two input fields has focus. The labels filled by the box scan also serve as state:
 * the location step reads the suggested location, bill id, detail id and SKU back out of them, so
 * a box scan must succeed before a location scan can submit matching data. A successful submission
 * clears every field and label, so the next box starts from empty.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using WMS.APP.Core.Utils;
using WMS.App.ApiClient;
using WMS.App.ApiClient.ShouHuo.SHSJ;

namespace WMS.APP.And
{
    [Activity(Theme = "@style/Transparent", Label = "收货上架(按建议单)2")]	
    public class SHSJBySugItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// Read once per instance from ParamUtil. When true, the location check only looks at
        /// whether the suggested location is empty, and a non-empty suggestion is submitted without
        /// being compared to the scanned location.
        /// </summary>
        bool WS9014 = ParamUtil.WS9014;
        /// <summary>
        /// Only consulted when WS9014 is false. When true, a scanned location that differs from the
        /// suggestion can still be submitted after a confirmation; when false, the mismatch is
        /// refused.
        /// </summary>
        bool WS0264 = ParamUtil.WS0264;

        /// <summary>
        /// Set in OnCreate from DirId and used only to choose the screen title.
        /// </summary>
        private bool IsBHSJ = false;
        /// <summary>
        /// Copy of the inherited Params1 taken in OnCreate and sent unchanged with every box-scan
        /// request.
        /// </summary>
        private string Params1ByOrgiBillType = null;
        private MyEditTextView myet_shsjbysug_xm; //箱码
        private MyEditTextView myet_shsjbysug_kw; //库位
        /// <summary>
        /// Besides being shown, its text is the suggestion that the scanned location is compared
        /// against.
        /// </summary>
        private TextView tv_shsjbysug_scan_sugkw; //建议库位 
        private TextView tv_shsjbysug_scan_sku; //商品编号 
        private TextView tv_shsjbysug_scan_qty; //箱数 
        private TextView tv_shsjbysug_scan_skuname; //品名
        private TextView tv_shsjbysug_scan_skuhh; //货号 
        private TextView tv_shsjbysug_scan_gg1; //主规格
        private TextView tv_shsjbysug_scan_gg2; //副规格 
        /// <summary>
        /// This label and the detail-id label below are read back as sugbillid and locbillid when
        /// submitting, so their text is what links the location scan to the box scan.
        /// </summary>
        private TextView tv_shsjbysug_scan_sugBillId; //建议单号 
        private TextView tv_shsjbysug_scan_LocBillId; //明细号 
        private TextView tv_shsjbysug_scan_msg; //扫描提示 

        public override View CreateMenu()
        {
            return null;
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_shsj_by_sug_item;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Only an exact match of DirId with A030044 switches the title; any other value,
            // including null, keeps the default title.
            IsBHSJ = (DirId == "A030044");

            Params1ByOrgiBillType = Params1;

            SetTitle(this, "收货上架");
            if (IsBHSJ)
            {
                SetTitle(this, "补货上架");
            }
            myet_shsjbysug_xm = FindViewById<MyEditTextView>(Resource.Id.myet_shsjbysug_xm);
            myet_shsjbysug_xm.SelectAll(); 
            myet_shsjbysug_kw = FindViewById<MyEditTextView>(Resource.Id.myet_shsjbysug_kw);

            tv_shsjbysug_scan_sugkw = FindViewById<TextView>(Resource.Id.tv_shsjbysug_scan_sugkw);
            tv_shsjbysug_scan_sku = FindViewById<TextView>(Resource.Id.tv_shsjbysug_scan_sku);
            tv_shsjbysug_scan_qty = FindViewById<TextView>(Resource.Id.tv_shsjbysug_scan_qty);
            tv_shsjbysug_scan_skuname = FindViewById<TextView>(Resource.Id.tv_shsjbysug_scan_skuname);
            tv_shsjbysug_scan_skuhh = FindViewById<TextView>(Resource.Id.tv_shsjbysug_scan_skuhh);
            tv_shsjbysug_scan_gg1 = FindViewById<TextView>(Resource.Id.tv_shsjbysug_scan_gg1);
            tv_shsjbysug_scan_gg2 = FindViewById<TextView>(Resource.Id.tv_shsjbysug_scan_gg2);
            tv_shsjbysug_scan_sugBillId = FindViewById<TextView>(Resource.Id.tv_shsjbysug_scan_sugBillId);
            tv_shsjbysug_scan_LocBillId = FindViewById<TextView>(Resource.Id.tv_shsjbysug_scan_LocBillId);
            tv_shsjbysug_scan_msg = FindViewById<TextView>(Resource.Id.tv_shsjbysug_scan_msg);
        }

        public void OnClick(View v)
        {
        }

        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Enter) //Enter
                {
                    // When CheckReEnter returns false, the Enter press is passed straight to the
                    // base handler without showing the loading dialog or starting a scan.
                    if (this.CheckReEnter() == false)
                        return base.OnKeyUp(keyCode, e);

                    //显示加载框 
                    this.dialog.ShowDialog(); 
                    // Not awaited, so OnKeyUp returns to Android while the scan work continues;
                    // nothing in this method closes the dialog shown above.
                    this.OnKeyUpEnterHandlerAsync();  
                    return base.OnKeyUp(keyCode, e);
                }
                else
                {
                    return base.OnKeyUp(keyCode, e);
                }
            }
            catch (Exception ex)
            {
                // An exception from the call above only lands here if it is raised before that
                // call returns; the full exception text is shown as a short toast and the key is
                // reported as unhandled.
                MessageBox.ShowToastMessage(this, ex.ToString(), ToastLength.Short);
                return false;
            }
        }

        /// <summary>
        /// Runs the step for whichever input has focus: the box field leads to the ScanBox lookup,
        /// and the location field leads to validation and possibly submission. When neither field
        /// is focused, nothing happens.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnKeyUpEnterHandlerCoreAsync()
        {
            //扫描箱码 
            if (myet_shsjbysug_xm.IsFocused)
            { 
                // Whitespace-only input counts as empty in the check below.
                string box = myet_shsjbysug_xm.Content_text; //箱码

                //校验箱码不能为空
                if (string.IsNullOrWhiteSpace(box))
                {
                    MusicPlayerUtil.MusicPlay(this, "error");
                    MessageBox.ShowToastMessage(this, "箱码不能为空.", ToastLength.Short);
                    myet_shsjbysug_xm.SelectAll();
                    return;
                }

                //-------------------------------------------------------------------------- 
                //请求扫描箱码 
                var response = await WebClientUtil.CreateDefaultWebClient()
                    .ExecuteAsync<SHSJScanBoxResponse, SHSJScanBoxRequest>(SHSJ2MethodEnum.ScanBox, new SHSJScanBoxRequest
                    {
                        ckid = HomeContext.CurrentUser.WorkWhCode, //库区编号
                        userid = HomeContext.CurrentUser.UserID, //用户代码
                        deviceid = HomeContext.DeviceId, //设备号
                        box = box, //箱码
                        Params1ByOrgiBillType = Params1ByOrgiBillType
                    }, 5 * 60 * 1000);

                //-------------------------------------------------------------------------- 
                if (string.Equals(response.flag, "success", StringComparison.OrdinalIgnoreCase))
                {
                    // The flag comparison ignores case, so success in any casing counts; any other
                    // flag value goes to the failure branch and its message is shown.
                    MusicPlayerUtil.MusicPlay(this, "ok");
                    tv_shsjbysug_scan_sugkw.Text = response.sugkw; //建议库位 
                    tv_shsjbysug_scan_sku.Text = response.sku; //商品编号 
                    tv_shsjbysug_scan_skuname.Text = response.skuname; //品名 
                    tv_shsjbysug_scan_skuhh.Text = response.skuhh; //货号 
                    // qty passes through ConvertString, while the other response fields are
                    // assigned as strings directly.
                    tv_shsjbysug_scan_qty.Text = ObjectExtensions.ConvertString(response.qty); //箱数
                    tv_shsjbysug_scan_gg1.Text = response.gg1; //主规格
                    tv_shsjbysug_scan_gg2.Text = response.gg2; //副规格
                    tv_shsjbysug_scan_sugBillId.Text = response.sugBillId; //建议单号 
                    tv_shsjbysug_scan_LocBillId.Text = response.locBillId; //明细号  

                    // Moves the operator on to the location field for the second scan.
                    myet_shsjbysug_kw.SelectAll(); //让文本编辑框中的文本处于可选中状态
                    // Clears the confirmation text left by the previous successful submission.
                    tv_shsjbysug_scan_msg.Text = "";// 设置提示消息
                }
                else
                {
                    MusicPlayerUtil.MusicPlay(this, "error");
                    // A failed lookup leaves the labels from any earlier box untouched; only the
                    // selection returns to the box field.
                    MessageBox.ShowDialogMessage(this, response.message);
                    myet_shsjbysug_xm.SelectAll(); //让文本编辑框中的文本处于可选中状态
                    return;
                }
            }
            //扫描库位 
            else if (myet_shsjbysug_kw.IsFocused)
            {
                // The box field is read again because the location step still needs a box even
                // though focus is on the location field.
                string box = myet_shsjbysug_xm.Content_text; //箱码 

                //校验箱码不能为空
                if (string.IsNullOrWhiteSpace(box))
                {
                    MusicPlayerUtil.MusicPlay(this, "error");
                    MessageBox.ShowToastMessage(this, "箱码不能为空.", ToastLength.Short);
                    myet_shsjbysug_xm.SelectAll();
                    return;
                }

                string ckkw = myet_shsjbysug_kw.Content_text; //库位

                //库位不能为空
                if (string.IsNullOrWhiteSpace(ckkw))
                {
                    MusicPlayerUtil.MusicPlay(this, "error");
                    MessageBox.ShowToastMessage(this, "库位不能为空.", ToastLength.Short);
                    myet_shsjbysug_kw.SelectAll();
                    return;
                }

                //-------------------------------------------------------------------------- 
                //建议库位为空时，提示是否将建议库位改为扫描的库位 
                if (this.WS9014)
                {
                    // With an empty suggestion, for example a box whose lookup returned no sugkw,
                    // the operator is asked whether to adopt the scanned location. Otherwise the
                    // scan is submitted without comparing locations.
                    if (string.IsNullOrEmpty(tv_shsjbysug_scan_sugkw.Text))
                    {
                        // The confirm dialog returns at once, so this Enter handler finishes
                        // before the operator chooses; submission happens later inside the OK
                        // callback.
                        MessageBox.ShowConfirmMessage(this, "提示", string.Format("建议库位为空，是否修改建议库位为{0}", ckkw), "确定", new EventHandler<DialogClickEventArgs>(async (sender, e) =>
                        {
                            // The label is overwritten so it shows the adopted location; the
                            // submission itself reads the location from the input field.
                            tv_shsjbysug_scan_sugkw.Text = ckkw;
                            await this.HandScanBoxSkuAsync();
                        }), "取消", new EventHandler<DialogClickEventArgs>((sender, e) =>
                        {
                            // Cancel submits nothing and returns the selection to the location
                            // field for another scan.
                            myet_shsjbysug_kw.SelectAll();
                        }));
                    }
                    else
                    {
                        await this.HandScanBoxSkuAsync();
                    }
                   
                }
                //-------------------------------------------------------------------------- 
                //校验扫描的库位与建议库位必须一致 
                else
                {
                    // Exact, case-sensitive comparison: a suggestion of A-01-01 against a scan of
                    // a-01-01 or A-01-02 is a mismatch. If no box was looked up, the label may be
                    // empty, so any non-empty scan mismatches.
                    if (tv_shsjbysug_scan_sugkw.Text != ckkw)
                    {
                        if (this.WS0264)
                        {
                            MessageBox.ShowConfirmMessage(this, "提示", "建议库位与上架实际库位不一致，是否继续？", "确定", new EventHandler<DialogClickEventArgs>(async (sender, e) =>
                            {
                                await this.HandScanBoxSkuAsync();
                            }), "取消", new EventHandler<DialogClickEventArgs>((sender, e) =>
                            {
                                myet_shsjbysug_kw.SelectAll();
                            }));
                        }
                        else
                        {
                            // With WS0264 false, for example a suggestion of A-01-01 and a scan of
                            // A-01-02, the scan is refused outright and no request is sent.
                            MusicPlayerUtil.MusicPlay(this, "error");
                            MessageBox.ShowToastMessage(this, "实际上架库位与建议库位不一致.", ToastLength.Short);
                            myet_shsjbysug_kw.SelectAll();
                        }
                    }
                    else
                    {
                        await this.HandScanBoxSkuAsync();
                    }
                }
            }
        }

        /// <summary>
        /// 扫描库位
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task HandScanBoxSkuAsync()
        {
            // Submits the current box and location. It repeats the empty checks because it is also
            // reached from dialog callbacks, where the fields are read again at the moment OK is
            // tapped.
            string box = myet_shsjbysug_xm.Content_text; //箱码 
            //校验箱码不能为空
            if (string.IsNullOrWhiteSpace(box))
            {
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowToastMessage(this, "箱码不能为空.", ToastLength.Short);
                myet_shsjbysug_xm.SelectAll();
                return;
            }
            string ckkw = myet_shsjbysug_kw.Content_text; //库位
            //库位不能为空
            if (string.IsNullOrWhiteSpace(ckkw))
            {
                MusicPlayerUtil.MusicPlay(this, "error");
                MessageBox.ShowToastMessage(this, "库位不能为空.", ToastLength.Short);
                myet_shsjbysug_kw.SelectAll();
                return;
            }
            //校验库位是否存在
            var result = ArchiveUtil.ExistArchives(this, ArchiveType.KW, ckkw);
            // The location code is checked with ExistArchives under type KW before the request is
            // sent; an unknown code stops here with an error sound.
            if (!result)
            {
                MessageBox.ShowToastMessage(this, "库位不存在!", ToastLength.Short);
                MusicPlayerUtil.MusicPlay(this, "error");
                myet_shsjbysug_kw.SelectAll();
                return;
            }

            //--------------------------------------------------------------------------
            //数据请求
            var response = await WebClientUtil.CreateDefaultWebClient()
                .ExecuteAsync<SHSJScanKwResponse, SHSJScanKwRequest>(SHSJ2MethodEnum.ScanKw, new SHSJScanKwRequest
                {
                    sugbillid = tv_shsjbysug_scan_sugBillId.Text, //建议明细表id
                    locbillid = tv_shsjbysug_scan_LocBillId.Text, //明细单号
                    ckkw = myet_shsjbysug_kw.Content_text, //库位号
                    box = myet_shsjbysug_xm.Content_text, //箱码
                    sku = tv_shsjbysug_scan_sku.Text, //sku
                    ckid = HomeContext.CurrentUser.WorkWhCode, //库区编号
                    hzid = HomeContext.CurrentUser.HZID, //客户编号
                    userid = HomeContext.CurrentUser.UserID, //用户代码
                    dirid = this.DirId 
                }, 5 * 60 * 1000);

            //--------------------------------------------------------------------------
            if (string.Equals(response?.flag, "success", StringComparison.OrdinalIgnoreCase))
            {
                MusicPlayerUtil.MusicPlay(this, "ok");
                // The message is built before the box field is cleared, so it names the box just
                // submitted.
                tv_shsjbysug_scan_msg.Text = this.myet_shsjbysug_xm.Content_text + "扫描成功，请扫描下一箱码";
                // Every input and every label filled by the box scan is reset. This also clears
                // the bill ids, so a later location scan has nothing to resubmit until a new box
                // is scanned.
                myet_shsjbysug_xm.Content_text = "";
                myet_shsjbysug_xm.SelectAll();
                myet_shsjbysug_kw.Content_text = "";
                tv_shsjbysug_scan_sugkw.Text = ""; //建议库位
                tv_shsjbysug_scan_sku.Text = ""; //商品编号
                tv_shsjbysug_scan_skuname.Text = ""; //品名
                tv_shsjbysug_scan_skuhh.Text = ""; //货号
                tv_shsjbysug_scan_qty.Text = ""; //箱数 
                tv_shsjbysug_scan_gg1.Text = ""; //主规格
                tv_shsjbysug_scan_gg2.Text = ""; //副规格
                tv_shsjbysug_scan_sugBillId.Text = ""; //建议明细表id 
                tv_shsjbysug_scan_LocBillId.Text = ""; //明细单号  
            }
            else
            {
                MusicPlayerUtil.MusicPlay(this, "error");
                // A null response, or one with no message, shows 扫描失败！ instead.
                MessageBox.ShowDialogMessage(this, response?.message ?? "扫描失败！");
                // On failure, the inputs and labels are kept so the operator can retry with the
                // same box; the selection returns to the box field, not to the location field.
                myet_shsjbysug_xm.SelectAll();
            }
        }
    }
}
