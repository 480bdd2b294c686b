/*
 * Lets the user start a new operation serial number and name on an existing stocktake bill, then
 * moves on to an item screen. OnCreate copies the bill context from the intent into fields, and
 * InitView puts a fresh read-only serial number on screen. NextStep validates the inputs and opens
 * CKPDItem2Activity when PandTypeDt is "2", otherwise CKPDItemActivity, passing the context and
 * the memo, and then finishes. BackToLast uses the base behaviour when the caller was
 * CKPDActivity; otherwise it reopens the item screen named by the "Activity" extra.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using WMS.APP.Core;
namespace WMS.APP.And
{
    /// <summary>
    /// 新增操作名称序号
    /// </summary>
    [Activity(Label = "仓库盘点", Theme = "@style/Transparent")]
    public class CKPDAddSerialActivity : BaseActivity, View.IOnClickListener
    {
        #region 成员定义

        private MyEditTextView myet_ckpd_addSerial_operateid;
        private MyEditTextView myet_ckpd_addSerial_operatename;
        private MyEditTextView myet_ckpd_addSerial_memo;
        private Button btn_kunei_ckpd_NextStep;

        private string dirName = string.Empty;

        private string billId = string.Empty;

        /// <summary>
        /// Starts as the serial number passed in. NextStep overwrites it, and BackToLast forwards
        /// its current value.
        /// </summary>
        private string serialNum = string.Empty;

        private string serialName = string.Empty;

        /// <summary>
        /// 作业类型
        /// </summary>
        private int opType;

        /// <summary>
        /// Name of the calling screen; BackToLast uses it to choose where to go back to.
        /// </summary>
        private string activityName = string.Empty;

        /// <summary>
        /// "2" routes NextStep to CKPDItem2Activity; any other value, including null, routes to
        /// CKPDItemActivity.
        /// </summary>
        private string pandTypeDt = string.Empty;

        /// <summary>
        /// Stocktake way as an int; it is 0 when the "pandWay" extra is missing.
        /// </summary>
        private int pandWay = 0;
        #endregion
        public override int GetLayoutResId()
        {
            return Resource.Layout.CKPDAddSerial;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);


            // Bill id, serial and caller come from extras; the missing-value defaults are 0 for
            // OpType and pandWay, and null for the strings.
            Intent intent = this.Intent;
            this.dirName = intent.GetStringExtra("DirName");
            this.billId = intent.GetStringExtra("locBillId");
            this.opType = intent.GetIntExtra("OpType", 0);
            this.serialNum = intent.GetStringExtra("serialNum");
            this.serialName = intent.GetStringExtra("serialName");
            this.activityName = intent.GetStringExtra("Activity");
            this.pandTypeDt = intent.GetStringExtra("PandTypeDt");
            this.pandWay = intent.GetIntExtra("pandWay", 0);//盘点方式


            InitView();
        }

        /// <summary>
        /// 初始化视图
        /// </summary>
        private void InitView()
        {
            // The title is fixed text here; dirName is only forwarded to the next screen.
            SetTitle(this, "新增操作名称序号");

            this.myet_ckpd_addSerial_operateid = FindViewById<MyEditTextView>(Resource.Id.myet_ckpd_addSerial_operateid);
            // A new serial number is generated each time the screen is created, and the user
            // cannot edit it.
            this.myet_ckpd_addSerial_operateid.Content_text = PandHelper.GetNewSerialnum();
            this.myet_ckpd_addSerial_operateid.ReadOnly = true;

            this.btn_kunei_ckpd_NextStep = FindViewById<Button>(Resource.Id.btn_kunei_ckpd_NextStep);
            this.btn_kunei_ckpd_NextStep.SetOnClickListener(this);
            this.myet_ckpd_addSerial_operatename = FindViewById<MyEditTextView>(Resource.Id.myet_ckpd_addSerial_operatename);

            this.myet_ckpd_addSerial_memo = FindViewById<MyEditTextView>(Resource.Id.myet_ckpd_addSerial_memo);

        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_kunei_ckpd_NextStep:
                    NextStep();
                    break;
                default:
                    break;
            }
        }

        private void NextStep()
        {
            // The trimmed values are stored in the fields before validation. If a check fails,
            // BackToLast will forward the new values, even empty ones.
            this.serialNum = this.myet_ckpd_addSerial_operateid.Content_text.Trim();
            this.serialName = this.myet_ckpd_addSerial_operatename.Content_text.Trim();
            var memo = myet_ckpd_addSerial_memo.Content_text.Trim();
            if (string.IsNullOrEmpty(serialNum))
            {
                MessageBox.ShowDialogMessage(this, "操作序号不能为空!");
                return;
            }
            if (string.IsNullOrEmpty(serialName))
            {
                MessageBox.ShowDialogMessage(this, "操作名称不能为空!");
                return;
            }
            // Both branches pass the same extras, memo included; only the target activity differs.
            if (this.pandTypeDt != "2")
            {
                Intent intent = new Intent(this, typeof(CKPDItemActivity));
                intent.PutExtra("locBillId", billId);
                intent.PutExtra("OpType", opType);
                intent.PutExtra("DirName", dirName);
                intent.PutExtra("serialNum", serialNum);
                intent.PutExtra("serialName", serialName);
                intent.PutExtra("pandWay", pandWay);
                intent.PutExtra("memo", memo);
                this.StartActivity(intent);
                this.Finish();
            }
            else
            {
                Intent intent2 = new Intent(this, typeof(CKPDItem2Activity));
                intent2.PutExtra("locBillId", billId);
                intent2.PutExtra("OpType", opType);
                intent2.PutExtra("DirName", dirName);
                intent2.PutExtra("serialNum", serialNum);
                intent2.PutExtra("serialName", serialName);
                intent2.PutExtra("pandWay", pandWay);
                intent2.PutExtra("memo", memo);
                this.StartActivity(intent2);
                this.Finish();
            }
        }

        public override void BackToLast()
        {
            // Coming from CKPDActivity, back behaves as in the base class. Any other caller gets
            // an item screen rebuilt from the fields.
            if (this.activityName.Equals("CKPDActivity"))
            {
                base.BackToLast();
            }
            else
            {
                // Only an exact "CKPDItemActivity" name reopens that screen; any other name opens
                // CKPDItem2Activity. The memo is not passed on either path.
                if (this.activityName.Equals("CKPDItemActivity"))
                {
                    Intent intent = new Intent(this, typeof(CKPDItemActivity));
                    intent.PutExtra("locBillId", billId);
                    intent.PutExtra("OpType", opType);
                    intent.PutExtra("DirName", dirName);
                    intent.PutExtra("serialNum", serialNum);
                    intent.PutExtra("serialName", serialName);
                    intent.PutExtra("pandWay", pandWay);
                    this.StartActivity(intent);
                    this.Finish();
                }
                else
                {
                    Intent intent = new Intent(this, typeof(CKPDItem2Activity));
                    intent.PutExtra("locBillId", billId);
                    intent.PutExtra("OpType", opType);
                    intent.PutExtra("DirName", dirName);
                    intent.PutExtra("serialNum", serialNum);
                    intent.PutExtra("serialName", serialName);
                    intent.PutExtra("pandWay", pandWay);
                    this.StartActivity(intent);
                    this.Finish();
                }
            }
        }
    }
}
