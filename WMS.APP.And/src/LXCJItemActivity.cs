using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using WMS.App.ApiClient.KuNei.SJCJ;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 离线采集扫描：扫描库位、商品、数量存入本机数据库，上传整单后删除本地数据
    /// </summary>
    [Activity(Label = "离线采集扫描", Theme = "@style/Transparent")]
    public class LXCJItemActivity : BaseItemActivity, View.IOnClickListener
    {
        private string locBillId = string.Empty;
        private string ckid = string.Empty;
        private string billDate = string.Empty;
        private string createEmp = string.Empty;
        private string createDate = string.Empty;
        private string hzid = string.Empty;
        /// <summary>
        /// 已采集数量
        /// </summary>
        private int scanQty = 0;
        private MyDateBase db;

        private Button btn_lxcj_item_upload;
        private TextView tv_lxcj_item_billid;
        private MyEditTextView myet_lxcj_item_loc;
        private MyEditTextView myet_lxcj_item_sku;
        private MyNumberView mynv_lxcj_item_qty;
        private TextView tv_lxcj_item_scanqty;
        private TextView tv_lxcj_item_lastsku;

        #region 虚拟方法重载
        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_lxcj_item;
        }

        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.popview_lxcj_item, null);
            btn_lxcj_item_upload = view.FindViewById<Button>(Resource.Id.btn_lxcj_item_upload);
            btn_lxcj_item_upload.SetOnClickListener(this);
            return view;
        }
        #endregion

        #region 页面初始化
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = this.Intent;
            locBillId = intent.GetStringExtra("locBillId").ConvertString("");
            scanQty = intent.GetStringExtra("scanQty").ConvertInt32(0);
            ckid = intent.GetStringExtra("ckid").ConvertString("");
            billDate = intent.GetStringExtra("billDate").ConvertString("");
            createEmp = intent.GetStringExtra("createEmp").ConvertString("");
            createDate = intent.GetStringExtra("createDate").ConvertString("");
            hzid = intent.GetStringExtra("hzid").ConvertString("");
            db = new MyDateBase(this);

            SetTitle(this, intent.GetStringExtra("DirName"));
            tv_lxcj_item_billid = FindViewById<TextView>(Resource.Id.tv_lxcj_item_billid);
            myet_lxcj_item_loc = FindViewById<MyEditTextView>(Resource.Id.myet_lxcj_item_loc);
            myet_lxcj_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_lxcj_item_sku);
            mynv_lxcj_item_qty = FindViewById<MyNumberView>(Resource.Id.mynv_lxcj_item_qty);
            tv_lxcj_item_scanqty = FindViewById<TextView>(Resource.Id.tv_lxcj_item_scanqty);
            tv_lxcj_item_lastsku = FindViewById<TextView>(Resource.Id.tv_lxcj_item_lastsku);

            tv_lxcj_item_billid.Text = locBillId;
            tv_lxcj_item_scanqty.Text = scanQty.ToString();
            myet_lxcj_item_loc.RequestFocus();
        }
        #endregion

        #region 菜单事件
        public void OnClick(View v)
        {
            if (v.Id == Resource.Id.btn_lxcj_item_upload)
            {
                MessageBox.ShowConfirmMessage(this, "提示", "确定上传本单？", "确定", (sender1, e1) =>
                {
                    Upload();
                }, "取消", (sender, e) =>
                {
                }, Android.Resource.Attribute.AlertDialogIcon);
                pw.Dismiss();
            }
        }
        #endregion

        #region 回车事件
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Enter)
                {
                    if (!CheckReEnter())
                        return base.OnKeyUp(keyCode, e);
                    dialog.ShowDialog();
                    OnKeyUpEnterHandlerAsync();
                }
                return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                MessageBox.ShowToastMessage(this, ex.Message);
                return false;
            }
        }

        protected override async Task OnKeyUpEnterHandlerCoreAsync()
        {
            if (myet_lxcj_item_loc.IsFocused)
            {
                ScanLoc();
            }
            else if (myet_lxcj_item_sku.IsFocused)
            {
                ScanSku();
            }
        }

        /// <summary>
        /// 扫描库位：校验档案中存在该库位
        /// </summary>
        private void ScanLoc()
        {
            string loc = myet_lxcj_item_loc.Content_text.Trim();
            if (!ArchiveUtil.ExistArchives(this, ArchiveType.Location, loc))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, string.IsNullOrEmpty(loc) ? "库位不能为空" : string.Format("库位{0}不存在!", loc));
                myet_lxcj_item_loc.SelectAll();
                return;
            }
            myet_lxcj_item_sku.RequestFocus();
        }

        /// <summary>
        /// 扫描商品：采集记录存入本机数据库
        /// </summary>
        private void ScanSku()
        {
            string loc = myet_lxcj_item_loc.Content_text.Trim();
            string input = myet_lxcj_item_sku.Content_text.Trim();
            int qty = mynv_lxcj_item_qty.Value;
            if (!ArchiveUtil.ExistArchives(this, ArchiveType.Location, loc))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "请先扫描库位");
                myet_lxcj_item_loc.RequestFocus();
                return;
            }
            if (string.IsNullOrEmpty(input))
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "扫描的商品条码不能为空");
                return;
            }
            ScanResult scanResult = ArchiveUtil.VerifySku(this, input);
            if (!scanResult.IsSucessed)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, string.Format("扫描条码{0}不存在!", input));
                myet_lxcj_item_sku.Clear();
                return;
            }
            if (qty <= 0)
            {
                MusicPlayerUtil.MusicPlayError(this);
                MessageBox.ShowDialogMessage(this, "数量必须大于0");
                return;
            }
            db.AddBillDet(new AddBillDetInfo
            {
                billId = locBillId,
                sku = scanResult.Sku,
                inLoc = loc,
                qtyIn = qty,
                locPerson = HomeContext.CurrentUser.UserID,
                pdaId = HomeContext.DeviceId,
                scanTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
            });
            MusicPlayerUtil.MusicPlayOK(this);
            scanQty += qty;
            tv_lxcj_item_scanqty.Text = scanQty.ToString();
            tv_lxcj_item_lastsku.Text = scanResult.Sku;
            myet_lxcj_item_sku.Content_text = string.Empty;
            myet_lxcj_item_sku.RequestFocus();
        }
        #endregion

        #region 上传
        /// <summary>
        /// 上传离线单据（新建数据采集单并带上全部明细），成功后删除本地数据
        /// </summary>
        private void Upload()
        {
            var detlist = db.SearchTheBillAll(locBillId);
            if (detlist.Count == 0)
            {
                MessageBox.ShowDialogMessage(this, "本单还没有采集数据");
                return;
            }
            var request = new SJCJWebClient();
            var requestEntity = new AddSJCJBillRequest
            {
                ckid = ckid,
                billDate = billDate,
                createEmp = createEmp,
                createDate = createDate,
                memo = db.SearchAllBill().Find(b => b.billId == locBillId)?.memo,
                hzid = hzid,
                detlist = detlist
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
                            var response = task.Result;
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                db.DeleteBill(locBillId);
                                MessageBox.ShowToastMessage(this, string.Format("上传成功,生成单据{0}", response.billId));
                                base.BackToLast();
                            }
                            else
                            {
                                MessageBox.ShowDialogMessage(this, response.message);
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
        #endregion
    }
}
