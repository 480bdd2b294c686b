/*
 * A composite case-code input: it inflates a layout holding a title, a case-code text box, a print
 * checkbox, a "next" button and a chooser icon. The properties read and write those widgets
 * directly. The next button only raises NextCaseCodeEvent. The chooser icon raises
 * SelectCaseCodeEvent first and then opens a dialog whose spinner lists CaseCodeList. Confirming
 * that dialog copies the chosen entry into the text box. Because the event is raised before the
 * list is read, a handler can still fill CaseCodeList in time for the dialog.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Text;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>
    /// 箱码组件
    /// </summary>
    public class MyCaseCodeView : RelativeLayout, View.IOnClickListener
    {
        TextView tv_casecode_title;
        EditText et_casecode_content;
        CheckBox chk_Print;
        TextView btn_nextCaseCode;
        string caserule = string.Empty;
        ImageView iv_casecode_choose;
        /// <summary>
        /// Public source for the chooser spinner; it is read each time the icon is clicked, so
        /// changes made between clicks appear in the next dialog.
        /// </summary>
        public List<string> CaseCodeList = new List<string>();
        Context context;
        /// <summary>
        /// The event carries no arguments, so a handler works through the public properties, such
        /// as setting CaseCode.
        /// </summary>
        public delegate void OnNextCaseCodeEventHandler();
        public event OnNextCaseCodeEventHandler NextCaseCodeEvent;

        public delegate void OnSelectCaseCodeEventHandler();
        /// <summary>
        /// Raised at the start of the chooser click, before CaseCodeList is read for the spinner.
        /// </summary>
        public event OnSelectCaseCodeEventHandler SelectCaseCodeEvent;
        /// <summary>
        /// 标题设值取值
        /// </summary>
        public string SetTitle
        {
            get { return tv_casecode_title.Text.Trim(); }
            set { tv_casecode_title.Text = value; }
        }
        /// <summary>
        /// 箱码取值设值
        /// </summary>
        public string CaseCode
        {
            // Reads are trimmed, so "  C001 " comes back as "C001", while the setter stores the
            // value unchanged.
            get { return et_casecode_content.Text.Trim(); }
            set { et_casecode_content.Text = value; }
        }
        /// <summary>
        /// 箱码输入框是否只读
        /// </summary>
        public bool ReadOnly
        {
            // Read-only is the inverse of Enabled, so setting true disables the box and its value
            // is reported back as true.
            get { return !et_casecode_content.Enabled; }
            set { et_casecode_content.Enabled = !value; }
        }
        /// <summary>
        /// 箱码规则
        /// </summary>
        public string CaseRule
        {
            get { return caserule; }
            set { caserule = value; }
        }

        /// <summary>
        /// 是否打印 设置或获取值，True为选中，False为不选中
        /// </summary>
        public bool IsPrint
        {
            get { return chk_Print.Checked; }
            set { chk_Print.Checked = value; }
        }

        public MyCaseCodeView(Context context) : base(context)
        {
            InitView(context, null);
            // Kept for OnClick, which needs it to inflate the dialog layout and build the
            // AlertDialog.
            this.context = context;
        }

        public MyCaseCodeView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView(context, attrs);
            this.context = context;
        }

        public MyCaseCodeView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitView(context, attrs);
            this.context = context;
        }

        private void InitView(Context context, IAttributeSet attrs)
        {
            View view = View.Inflate(context, Resource.Layout.MyCaseCodeView, this);
            tv_casecode_title = view.FindViewById<TextView>(Resource.Id.tv_casecode_title);
            et_casecode_content = view.FindViewById<EditText>(Resource.Id.et_casecode_content);
            chk_Print = view.FindViewById<CheckBox>(Resource.Id.chk_Print);
            btn_nextCaseCode = view.FindViewById<TextView>(Resource.Id.btn_nextCaseCode);
            // The next button is wired through its Click event, while the chooser icon goes
            // through the IOnClickListener switch in OnClick.
            btn_nextCaseCode.Click += Btn_nextCaseCode_Click;
            iv_casecode_choose = view.FindViewById<ImageView>(Resource.Id.iv_casecode_choose);
            iv_casecode_choose.SetOnClickListener(this);
        }

        private void Btn_nextCaseCode_Click(object sender, EventArgs e)
        {
            OnNextCaseCodeClick();
        }

        /// <summary>
        /// 获取下一个箱码
        /// </summary>
        private void OnNextCaseCodeClick()
        {
            // With no subscribers the click does nothing.
            if (NextCaseCodeEvent != null)
            {
                NextCaseCodeEvent();
            }
        }

        /// <summary>
        /// 匹配箱码
        /// </summary>
        private void OnSelectCaseCodeClick()
        {
            if (SelectCaseCodeEvent != null)
            {
                SelectCaseCodeEvent();
            }
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.iv_casecode_choose:
                    OnSelectCaseCodeClick();
                    // Inflated with no parent because the view becomes the dialog's content rather
                    // than part of this layout.
                    View destView = LayoutInflater.From(context).Inflate(Resource.Layout.SelectCaseCode, null);
                    // Blanks the layout's own title TextView; the dialog title is set on the
                    // builder below.
                    destView.FindViewById<TextView>(Resource.Id.tv_casecodedialog_title).Text = "";
                    Spinner sp_content = destView.FindViewById<Spinner>(Resource.Id.sp_casecodedialog);

                    // With an empty or null list the spinner gets no adapter, and the confirm
                    // handler below then leaves the text box unchanged.
                    if (CaseCodeList != null && CaseCodeList.Count > 0)
                    {
                        ArrayAdapter<String> adapter = new ArrayAdapter<string>(context, Android.Resource.Layout.SimpleSpinnerItem, CaseCodeList);
                        adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                        sp_content.Adapter = adapter;
                    }
                    destView.SetPadding(10, 15, 10, 15);
                    AlertDialog.Builder builder1;
                    builder1 = new AlertDialog.Builder(context);
                    builder1.SetTitle("选择补扫箱码");
                    builder1.SetView(destView);
                    // The button text comes from the SubmitInfoTip string resource; the negative
                    // button is not set, so dismissing is done by back or outside touch.
                    builder1.SetPositiveButton(context.Resources.GetString(Resource.String.SubmitInfoTip), delegate
                    {
                        if (CaseCodeList != null && CaseCodeList.Count > 0)
                        {
                            // The spinner position indexes CaseCodeList directly, e.g. list
                            // ["C1","C2"] with the second row selected writes "C2".
                            et_casecode_content.Text = CaseCodeList[sp_content.SelectedItemPosition];
                        }
                    });
                    builder1.Show();
                    break;
            }
        }
    }
}
