/*
 * Puts away a whole pallet in two scans: a case code looked up on the server, then a storage
 * location that completes the move. ZTYuYueKuWei sends the case code with the selected area codes,
 * caches the returned goods list and trace id, and shows the first item's SKU and suggested
 * location. DoFinishSJ reuses that cache, stamps every item with the scanned location and submits
 * it. InitKq loads area types and areas at start, and the two multi-spinners narrow which area
 * codes the lookup sends.
 */
using Android.App;
using Android.App.Job;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System;
using WMS.App.ApiClient.ShouHuo.ZTSJ;
using Newtonsoft.Json;
using WMS.App.ApiClient;
using WMS.App.ApiClient.UserControl;
using WMS.APP.Core;
using Android.Content.Res;
using Android.Hardware.Camera2;

namespace WMS.APP.And
{
    [Activity(Label = "整托上架", Theme = "@style/Transparent")]
    public class ZTSJActivity2 : BaseItemActivity, Android.Views.View.IOnClickListener
    {
        private MyEditTextView txtCasecode;
        private MyEditTextView txtLoc;

        private MyMultiSpinner cmbKQXZ;
        private MyMultiSpinner cmbKQ;

        private TextView tv_shouhuo_ztsj_sku;
        private TextView tv_shouhuo_ztsj_loc;
        private TextView tv_shouhuo_ztsj_tracId;

        /// <summary>
        /// Area-type codes last chosen in cmbKQXZ; only OnSelectKQXZEvent reads them.
        /// </summary>
        private List<string> selectedKQXZ = new List<string>();
        /// <summary>
        /// Area codes sent as whAreaId in the lookup. InitKq fills this with every area, and the
        /// two spinner events later replace or rebuild it.
        /// </summary>
        private List<string> selectedKQ = new List<string>();

        private List<MySpinnerConver> kqxzList;
        /// <summary>
        /// Areas currently offered by cmbKQ, rebuilt from kqlxkqList whenever the area types
        /// change.
        /// </summary>
        private List<MySpinnerConver> kqList;

        /// <summary>
        /// Full area list from the server, each entry pairing an area (kq) with its type (kqlx). It
        /// is kept so the area list can be rebuilt for any type selection; OnSelectKQXZEvent points
        /// showkqlxkqList at this same list.
        /// </summary>
        private List<KQSpinnerConver> kqlxkqList;
        private List<KQSpinnerConver> showkqlxkqList;

        private Button btn_YuYueLoc;
        private Button btn_Done;
        /// <summary>
        /// Goods on the pallet from the last successful lookup. Null means nothing is cached, and
        /// DoFinishSJ then refuses to submit.
        /// </summary>
        private List<YuYueGoodsInfo> list;
        /// <summary>
        /// Trace id from the same lookup, sent as tpId when finishing.
        /// </summary>
        private string tracId;

        private string dirname;

        /// <summary>
        /// InitView must run before InitKq, because InitKq writes into both spinners that InitView
        /// looks up.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = this.Intent;
            this.dirname = intent.GetStringExtra("DirName");
            this.InitView();
            this.InitKq();
        }
        /// <summary>
        /// Builds the menu view holding btn_YuYueLoc and btn_Done; their clicks come back to
        /// OnClick.
        /// </summary>
        public override View CreateMenu()
        {
            var view = LayoutInflater.From(this).Inflate(Resource.Layout.item_shouhuo_ztsj_yuyueloc, null);
            this.btn_YuYueLoc = view.FindViewById<Button>(Resource.Id.btn_YuYueLoc);
            this.btn_YuYueLoc.SetOnClickListener(this);
            this.btn_Done = view.FindViewById<Button>(Resource.Id.btn_Done);
            this.btn_Done.SetOnClickListener(this);
            return view;
        }
        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_shouhuo_ztsj2;
        }

        private void InitView()
        {
            base.SetTitle(this, dirname);
            this.txtCasecode = FindViewById<MyEditTextView>(Resource.Id.txtCasecode);
            this.txtLoc = FindViewById<MyEditTextView>(Resource.Id.txtLoc); ;

            this.tv_shouhuo_ztsj_sku = this.FindViewById<TextView>(Resource.Id.tv_shouhuo_ztsj_sku);
            this.tv_shouhuo_ztsj_loc = this.FindViewById<TextView>(Resource.Id.tv_shouhuo_ztsj_loc);
            this.tv_shouhuo_ztsj_tracId = this.FindViewById<TextView>(Resource.Id.tv_shouhuo_ztsj_tracId);


            this.cmbKQXZ = FindViewById<MyMultiSpinner>(Resource.Id.cmbKQXZ);
            this.cmbKQXZ.SelectItemListEvent += new MyMultiSpinner.OnSelectItemListEventHandle(this.OnSelectKQXZEvent);
            this.cmbKQXZ.SetTitle = "库区性质";

            this.cmbKQ = FindViewById<MyMultiSpinner>(Resource.Id.cmbKQ);
            this.cmbKQ.SelectItemListEvent += new MyMultiSpinner.OnSelectItemListEventHandle(this.OnSelectKQEvent);
            this.cmbKQ.SetTitle = "库        区";
        }
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                // Done finishes only after confirmation, because DoFinishSJ runs in the confirm
                // callback and cancel does nothing. btn_YuYueLoc reruns the case-code lookup.
                case Resource.Id.btn_Done:
                    MessageBox.ShowConfirmMessage(this, "提示", "确定完成上架？", "确定", ((sender, e) =>
                    {
                        this.DoFinishSJ();
                    }), "取消", ((sender, e) =>
                    {
                    }), Android.Resource.Drawable.IcDialogAlert);
                    this.pw.Dismiss();
                    break;
                case Resource.Id.btn_YuYueLoc:
                    ZTYuYueKuWei();
                    this.pw.Dismiss();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enter in the case-code field runs the lookup. Enter in the location field finishes at
        /// once, without the confirmation the Done item asks for. Errors are toasted with their
        /// message, and the key is reported as not handled.
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Enter)
                {
                    if (this.txtCasecode.IsFocused)
                    {
                        this.ZTYuYueKuWei();
                        return base.OnKeyUp(keyCode, e);

                    }
                    else if (this.txtLoc.IsFocused)
                    {

                        this.DoFinishSJ();
                        return base.OnKeyUp(keyCode, e);
                    }
                    else
                    {
                        return base.OnKeyUp(keyCode, e);
                    }
                }
                else
                {
                    return base.OnKeyUp(keyCode, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.ShowToastMessage(this, ex.Message, ToastLength.Short);
                return false;
            }
        }

        /// <summary>
        /// Loads area types and areas for the user's warehouse and owner in one synchronous call.
        /// At first every area is selected: each code goes into selectedKQ, and both captions list
        /// all names joined by commas.
        /// </summary>
        private void InitKq()
        {
            var webClient = new UserControlWebClient();
            var request = new UCGetKQRequest()
            {
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID,
            };
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (String.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                string kqContent = string.Empty;
                string kqxzContent = string.Empty;

                // cmbKQXZ gets the type list, and kqlxkqList keeps the full area-with-type pairs
                // for later filtering.
                this.cmbKQXZ.List = response.kqxzList;
                kqlxkqList = response.kqList;
                foreach (var item in response.kqxzList)
                {
                    kqxzContent = kqxzContent + item.text + ",";
                }
                // Types A and B build "A,B," and TrimEnd leaves "A,B".
                this.cmbKQXZ.SetContentText(kqxzContent.TrimEnd(','));

                this.kqList = new List<MySpinnerConver>();
                foreach (var item in response.kqList)
                {
                    this.kqList.Add(item.kq);
                    this.selectedKQ.Add(item.kq.code);
                    kqContent = kqContent + item.kq.text + ",";
                }
                this.cmbKQ.SetContentText(kqContent.TrimEnd(','));
                this.cmbKQ.List = this.kqList;
            }
            else
            {
                // On failure neither spinner is filled and selectedKQ stays empty.
                MessageBox.ShowDialogMessage(this, "获取库区信息失败.");
            }
        }

        /// <summary>
        /// Looks up the scanned case code within the selected areas and caches the goods list and
        /// trace id for DoFinishSJ. An empty case code stops before any request.
        /// </summary>
        private void ZTYuYueKuWei()
        {
            var casecode = this.txtCasecode.Content_text.Trim();
            if (string.IsNullOrEmpty(casecode))
            {
                MessageBox.ShowDialogMessage(this, "箱码不能为空");
                return;
            }

            var webClient = new ZTSJWebClient();
            var request = new ZTSJTpOnToLocRequest()
            {
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID,
                userId = HomeContext.CurrentUser.UserID,
                casecode = casecode,
                whAreaId = this.selectedKQ,
            };
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (String.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                this.list = response.GoodsList;
                this.tracId = response.traceId.ConvertString();
                var sku = string.Empty;
                var loc = string.Empty;
                // Only the first item's SKU and suggested location (JYKW) are displayed. A null or
                // empty list leaves both blank, while tracId is still shown.
                if (list != null && list.Count != 0)
                {
                    sku = list[0].SKU;
                    loc = list[0].JYKW;
                }
                this.tv_shouhuo_ztsj_tracId.Text = this.tracId;
                this.tv_shouhuo_ztsj_sku.Text = sku;
                this.tv_shouhuo_ztsj_loc.Text = loc;
                // Selecting the location field readies it for the location scan.
                this.txtLoc.SelectAll();
            }
            else
            {
                // A failed lookup drops any earlier pallet, so DoFinishSJ cannot submit stale
                // goods.
                this.list = null;
                this.tracId = null;
                MessageBox.ShowDialogMessage(this, response.message);
                this.txtCasecode.SelectAll();
            }
        }

        /// <summary>
        /// Checks run in order: case code non-empty, location non-empty, location known to the
        /// local archives, and goods cached. The first failure shows a message and selects the
        /// field to rescan.
        /// </summary>
        private void DoFinishSJ()
        {
            var casecode = this.txtCasecode.Content_text.Trim();
            if (string.IsNullOrEmpty(casecode))
            {
                MessageBox.ShowDialogMessage(this, "箱码不能为空");
                return;
            }
            var loc = this.txtLoc.Content_text;
            if (string.IsNullOrEmpty(loc))
            {
                MessageBox.ShowErrorMessage(this, "库位不能为空.", ToastLength.Short);
                this.txtLoc.SelectAll();
                return;
            }
            // The location is checked with ArchiveUtil.ExistArchives for archive type W1 before
            // any request.
            var isExitsLoc = ArchiveUtil.ExistArchives(this, ArchiveType.W1, loc);
            if (!isExitsLoc)
            {
                MessageBox.ShowErrorMessage(this, "库位不存在.", ToastLength.Short);
                this.txtLoc.SelectAll();
                return;
            }


            if (this.list == null)
            {
                MessageBox.ShowDialogMessage(this, "请先获取托盘信息.");
                this.txtCasecode.SelectAll();
                return;
            }
            // Every item is put away in full at the scanned location. JYSL takes the planned
            // quantity QTYPLAN, so an item planned at 12 is sent with 12, and JYKW replaces the
            // suggested location.
            foreach (var item in this.list)
            {
                item.JYSL = item.QTYPLAN;
                item.JYKW = loc;
            }

            var webClient = new ZTSJWebClient();
            // The pallet is identified by tracId from the last lookup, not by the case code now in
            // the field; the case code is only checked for being non-empty.
            var request = new DoZTSJNCRequest()
            {
                deviceid = HomeContext.DeviceId,
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID,
                userId = HomeContext.CurrentUser.UserID,
                tpId = tracId,
                sjList = this.list
            };
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = webClient.Execute(request);
            if (String.Equals(response.flag, webClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // Success plays the OK sound, clears the cached state, fields and labels, and
                // leaves the case-code field ready for the next pallet.
                MusicPlayerUtil.MusicPlayOK(this);
                this.list = null;
                this.tracId = null;
                this.txtLoc.Clear();
                this.txtCasecode.Clear();
                this.txtCasecode.SelectAll();
                this.tv_shouhuo_ztsj_loc.Text = "";
                this.tv_shouhuo_ztsj_sku.Text = "";
                this.tv_shouhuo_ztsj_tracId.Text = "";
            }
            else
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, response.message);
                // On failure the cached list is kept, already stamped with this location, so
                // scanning a location and pressing Enter again retries.
                this.txtLoc.SelectAll();

            }
        }


        /// <summary>
        /// Rebuilds the area list from the chosen area types. For each selected type in order,
        /// every area with that kqlx adds itself to kqList, its code to selectedKQ and its name to
        /// the caption. Manual area picks are lost, because selectedKQ is cleared first.
        /// </summary>
        private void OnSelectKQXZEvent()
        {
            this.showkqlxkqList = this.kqlxkqList;
            this.selectedKQXZ = this.cmbKQXZ.selectedValue;
            string kqContent = string.Empty;
            selectedKQ.Clear();
            kqList.Clear();
            if (this.selectedKQXZ.Count > 0)
            {
                foreach (var kqlx in this.selectedKQXZ)
                {
                    foreach (var item in this.showkqlxkqList)
                    {
                        if (item.kqlx == kqlx)
                        {
                            this.kqList.Add(item.kq);
                            this.selectedKQ.Add(item.kq.code);
                            kqContent = kqContent + item.kq.text.Trim() + ",";
                        }
                    }
                }
                this.cmbKQ.List = this.kqList;
                this.cmbKQ.SetContentText(kqContent.TrimEnd(','));
            }
            else
            {
                // With no type selected, selectedKQ and kqList are left empty, and cmbKQ's list
                // and caption are not updated.
                MessageBox.ShowDialogMessage(this, "请选择库区性质!");
            }
        }

        /// <summary>
        /// Manual area picks replace the selected codes wholesale; choosing area types again
        /// overwrites them.
        /// </summary>
        private void OnSelectKQEvent()
        {
            this.selectedKQ = this.cmbKQ.selectedValue;
        }

        /// <summary>
        /// Leaving asks for confirmation. On confirm the result is set to Ok before the base
        /// BackToLast runs; cancel stays on the screen.
        /// </summary>
        public override void BackToLast()
        {
            new Android.App.AlertDialog.Builder(this).SetTitle("提示").SetIcon(Resource.Drawable.m5_bjt_t).
                SetMessage("没有完成上架，是否确定退出？").SetNegativeButton("取消", (sender1, e2) => { return; }).
                SetPositiveButton("确定", (sender1, e3) =>
                {
                    this.SetResult(global::Android.App.Result.Ok);
                    base.BackToLast();
                }).Show();

        }
    }
}
