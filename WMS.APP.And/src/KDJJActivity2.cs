/*
 * Submits scanned bill numbers without a company choice: the shipping code is learned from the
 * server, and one bill is kept for each shipping code. Each Enter in the scan field runs
 * HandKdBillIdScan. That method calls ExecuteQuery to get the code, takes the bill id stored for
 * that code in dicBill, and submits through Execute2. A success stores any new code in dicBill,
 * updates kdjjbillId and the shown company text, and plays a sound for that code. The menu button
 * clears dicBill and the fields.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.App.ApiClient.ChuHuo.KDJJ;
using WMS.App.ApiClient.UserControl;
using WMS.APP.Core;
using Newtonsoft.Json;
using WMS.App.ApiClient;

namespace WMS.APP.And
{
    /// <summary>
    /// 快递交接2
    /// </summary>
    [Android.App.Activity(Label = "快递交接", Theme = "@style/Transparent")]
    public class KDJJActivity2 : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// 参数1
        /// </summary>
        private string params1 = string.Empty;

        /// <summary>
        /// 参数2
        /// </summary>
        private string params2 = string.Empty;

        /// <summary>
        /// 菜单名称
        /// </summary>
        private string dirName = string.Empty;

        /// <summary>
        /// 交接单id
        /// </summary>
        private string kdjjbillId = string.Empty;

        /// <summary>
        /// 快递公司Text
        /// </summary>
        private MyEditTextView myet_chuku_kdjj_shippingcode;

        /// <summary>
        /// 快递单号Text
        /// </summary>
        private MyEditTextView myet_chuku_kdjj_scan;

        /// <summary>
        /// 本单数量Text
        /// </summary>
        private TextView tv_chuku_kdjj_billtotalnum;

        /// <summary>
        /// 当日本单数量Text
        /// </summary>
        private TextView tv_chuku_kdjj_daytotalnum;

        /// <summary>
        /// 交接单号Text
        /// </summary>
        private TextView tv_kdjj_labbillid;

        /// <summary>
        /// 快递单号Text
        /// </summary>
        private TextView tv_kdjj_kdbillid;

        /// <summary>
        /// 交接人Text
        /// </summary>
        private TextView tv_kdjj_jjperson;

        /// <summary>
        /// 新建单据Button
        /// </summary>
        private Button btn_chuku_kdjj_finishBillId;

        /// <summary>
        /// 快递代号集合
        /// </summary>
        private List<MySpinnerConver> list;

        /// <summary>
        /// 获取布局ID
        /// </summary>
        /// <returns></returns>
        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_chuku_kdjj2;
        }

        /// <summary>
        /// 创建菜单
        /// </summary>
        /// <returns></returns>
        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.layout_chuku_kdjj_menu, null);

            btn_chuku_kdjj_finishBillId = view.FindViewById<Button>(Resource.Id.btn_chuku_kdjj_finishBillId);
            btn_chuku_kdjj_finishBillId.SetOnClickListener(this);

            return view;
        }

        /// <summary>
        /// 控件初始化并绑定
        /// </summary>
        /// <param name="savedInstanceState"></param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var intent = this.Intent;
            this.params1 = intent.GetStringExtra("Params1");
            this.params2 = intent.GetStringExtra("Params2");
            this.dirName = intent.GetStringExtra("DirName");
            InitView();
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitView()
        {
            this.SetTitle(this, dirName);
            tv_chuku_kdjj_billtotalnum = FindViewById<TextView>(Resource.Id.tv_chuku_kdjj_billtotalnum);
            tv_chuku_kdjj_daytotalnum = FindViewById<TextView>(Resource.Id.tv_chuku_kdjj_daytotalnum);
            tv_kdjj_labbillid = FindViewById<TextView>(Resource.Id.tv_kdjj_labbillid);
            tv_kdjj_kdbillid = FindViewById<TextView>(Resource.Id.tv_kdjj_kdbillid);
            tv_kdjj_jjperson = FindViewById<TextView>(Resource.Id.tv_kdjj_jjperson);
            myet_chuku_kdjj_shippingcode = FindViewById<MyEditTextView>(Resource.Id.myet_chuku_kdjj_shippingcode);
            // The company field is read-only because its text is filled from server responses, not
            // typed.
            myet_chuku_kdjj_shippingcode.ReadOnly = true;
            myet_chuku_kdjj_scan = FindViewById<MyEditTextView>(Resource.Id.myet_chuku_kdjj_scan);

            tv_kdjj_jjperson.Text = string.Format("[{0}]{1}", HomeContext.CurrentUser.UserID, HomeContext.CurrentUser.UserName);
            kdjjbillId = string.Empty;

            // The shipping code list is kept so that HandKdBillIdScan can turn a returned code
            // into its display text.
            list = UCGetAdaperListUtil.GetShippingCodeList();

            myet_chuku_kdjj_scan.SelectAll();
            
        }

        /// <summary>
        /// 快递单挥枪扫描
        /// </summary>
        /// <param name="keyCode"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnKeyUp([Android.Runtime.GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Enter)
                {
                    if (myet_chuku_kdjj_scan.IsFocused)
                    {
                        HandKdBillIdScan();
                    }
                    return base.OnKeyUp(keyCode, e);
                }
            }
            catch (Exception)
            {
                // An exception here shows no message and plays no sound. The only reaction is to
                // select the scan text.
                myet_chuku_kdjj_scan.SelectAll();
            }
            return base.OnKeyUp(keyCode, e);
        }

        /// <summary>
        /// 快递单字段逻辑处理
        /// </summary>
        private void HandKdBillIdScan()
        {
            var kdbillid = myet_chuku_kdjj_scan.Content_text.Trim();

            if (string.IsNullOrEmpty(kdbillid))
            {
                MessageBox.ShowDialogMessage(this, "请扫描快递单号.");
                MusicPlayerUtil.MusicPlay(this, "error");
                return;
            }

            KDJJWebClient client = new KDJJWebClient();
            // This first request carries only the user, device, scanned number and current
            // kdjjbillId. ExecuteQuery uses it to learn the shipping code.
            KDJJDoScanKdBillIdRequest request = new KDJJDoScanKdBillIdRequest()
            {
                userid = HomeContext.CurrentUser.UserID,
                deviceid = HomeContext.DeviceId,
                kdbillid = kdbillid,
                kdjjbillid = kdjjbillId,
            };
            // shippingcode stays empty unless the query succeeds. The failure branch returns
            // before it is used.
            var shippingcode = string.Empty;
            request.InnerBody = JsonConvert.SerializeObject(request);
            var response = client.ExecuteQuery(request);
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
            {
                shippingcode = response.shippingcode;
            }
            else
            {
                //设置声音提示
                MusicPlayerUtil.MusicPlay(this, "error");
                myet_chuku_kdjj_scan.SelectAll();
                MessageBox.ShowDialogMessage(this, response.message);
                return;
            }

            // Keys are lowercased on lookup and on insert, so codes returned as "ABC" and "abc"
            // share one bill.
            if (dicBill.ContainsKey(shippingcode.ToLower()))
            {
                // A known code reuses its stored bill. An unknown code sends an empty id, and the
                // bill id returned on success is then stored for that code.
                request.kdjjbillid = dicBill[shippingcode.ToLower()];
            }
            else
            {
                request.kdjjbillid = string.Empty;
            }

            request.shippingcode = shippingcode;
            // InnerBody is rebuilt because it was serialized before kdjjbillid and shippingcode
            // changed on the same request object.
            request.InnerBody = JsonConvert.SerializeObject(request);
            response = client.Execute2(request);

            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.CurrentCultureIgnoreCase))
            {

                // A code is added only when it is not already present, so an existing mapping is
                // never overwritten by a later billid.
                if (!dicBill.ContainsKey(response.shippingcode.ToLower()))
                {
                    dicBill.Add(response.shippingcode.ToLower(), response.billid);
                }

                // kdjjbillId always follows the latest success, so the displayed bill is that of
                // the most recent code. The next scan's query also carries this id.
                kdjjbillId = response.billid;
                tv_kdjj_labbillid.Text = kdjjbillId;

                //判断快递代号
                if (!string.IsNullOrEmpty(response.shippingcode.ConvertString(string.Empty)))
                {
                    var sc = response.shippingcode.ConvertString(string.Empty).ToLower();
                    // The lookup compares codes ignoring case. If no entry matches, Find returns
                    // null and the lowercased code itself is shown; for example, a code "xyz" that
                    // is not in the list shows as "xyz".
                    myet_chuku_kdjj_shippingcode.Content_text = list.Find(bu => bu.code.Equals(sc, StringComparison.CurrentCultureIgnoreCase))?.text ?? sc;
                    MusicPlayerUtil.MusicPlayShippingCode(this, sc);
                }
               
                tv_kdjj_kdbillid.Text = kdbillid;
                tv_chuku_kdjj_billtotalnum.Text = response.billtotalnum;
                tv_chuku_kdjj_daytotalnum.Text = response.daytotalnum;
                myet_chuku_kdjj_scan.SelectAll();
            }
            else
            {
                //设置声音提示
                MusicPlayerUtil.MusicPlay(this, "error");
                myet_chuku_kdjj_scan.SelectAll();
                MessageBox.ShowDialogMessage(this, response.message);
            }
        }

        //快递代号对应交接单号字典
        private Dictionary<string, string> dicBill = new Dictionary<string, string>();

        /// <summary>
        /// 菜单对应的事件监听
        /// </summary>
        /// <param name="v"></param>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                // Clearing dicBill drops every mapping from code to bill, so the next scan for any
                // code sends an empty id and gets a new bill. The daily count is not reset.
                case Resource.Id.btn_chuku_kdjj_finishBillId://新建单据
                    //清空数据记录
                    dicBill.Clear();
                    tv_kdjj_kdbillid.Text = string.Empty;
                    tv_kdjj_labbillid.Text = string.Empty;
                    tv_chuku_kdjj_billtotalnum.Text = "0";
                    myet_chuku_kdjj_scan.Content_text = string.Empty;
                    myet_chuku_kdjj_shippingcode.Content_text = string.Empty;
                    this.kdjjbillId = string.Empty;
                    pw.Dismiss();
                    break;
            }

        }
    }
}
