/*
 * Quantity input made of plus and minus buttons, a numeric text box, a title and three check
 * boxes. Both buttons go through OnClick. It reads the box, treats empty text or a lone minus sign
 * as 0, and steps the value by one only if the optional upper or lower bound allows it.
 * Text-change handlers keep the box in a sign-then-digits shape and roll back text of seven or
 * more characters while the control is enabled. The return check box sets the value to -1 or 1.
 * IsReturn shows that box and locks editing only for one configured customer id.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    class MyNumberView : RelativeLayout, View.IOnClickListener
    {
        #region 暴露在外的控件初始化
        public Button btn_addnum;
        public Button btn_subnum;
        public EditText et_number;
        public CheckBox cb_number_sure;//手工输入开关控件
        public CheckBox cb_number_lock;//手工输入开关控件
        public CheckBox cb_number_return;//回退标识控件
        /// <summary>
        /// num and numStr are scratch values shared by the Value getter and OnClick; they hold no
        /// state between calls.
        /// </summary>
        int num;
        string numStr;
        #endregion

        private Context context;

        /// <summary>
        /// Text as it was before the latest edit, saved by BeforeTextChanged so TextChanged can
        /// restore it.
        /// </summary>
        string str;

        #region 定义控件属性：上限下限、数据
        /// <summary>
        /// lower and upper say whether a bound applies at all and are read from layout attributes
        /// in InitView. The bound values come from LowerValue and UpperValue and default to 0.
        /// </summary>
        private bool lower;
        private bool upper;
        private int lowerValue;
        private int upperValue;

        public int Value
        {
            set
            {
                et_number.Text = value.ToString();
            }
            get
            {
                // Reading Value can change the box: blank text or "-" becomes "1" and is written
                // back. Any other text that is not a whole number makes int.Parse throw.
                numStr = et_number.Text.ToString().Trim();
                if (numStr == null || numStr.Equals("") || numStr.Equals("-"))
                {
                    numStr = "1";
                    et_number.Text = numStr;
                }
                num = int.Parse(numStr);
                return num;
            }

        }
        /// <summary>
        /// 数量焦点
        /// </summary>
        public bool IsFocused
        {
            get { return et_number.IsFocused; }
        }
        /// <summary>
        /// 是否手输入数量
        /// </summary>
        public bool IsHandNumber
        {
            get { return cb_number_sure.Checked; }
        }

        public void SelectAll()
        {
            et_number.RequestFocus();
            et_number.SelectAll();
        }

        public bool Useful
        {
            set
            {
                btn_addnum.Enabled = value;
                btn_subnum.Enabled = value;
                et_number.Enabled = value;
                if (et_number.Enabled == false)
                {
                    // Text colour follows the enabled state: smoke white when disabled, black when
                    // enabled.
                    et_number.SetTextColor(MethodUtil.GetResourcesColors(context, Resource.Color.smoke_white));
                }
                else
                {
                    et_number.SetTextColor(Android.Graphics.Color.Black);
                }
            }
            get { return btn_addnum.Enabled; }
        }
        public bool IsReturn
        {
            get
            {
                return this.cb_number_return.Visibility == ViewStates.Visible;
            }
            set
            {
                // For any other customer id the setter has no effect.
                if (WMS.APP.Core.Utils.ParamUtil.CustomerId.Equals("ALBELOR", StringComparison.OrdinalIgnoreCase))
                {
                    this.cb_number_return.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                    // Showing the return flag disables the buttons and the text box; hiding it
                    // enables them again.
                    this.Useful = value ? false : true;
                }
            }

        }

        /// <summary>
        /// These bounds matter only when the matching lower or upper attribute was set true in the
        /// layout.
        /// </summary>
        public int LowerValue { get => lowerValue; set => lowerValue = value; }
        public int UpperValue { get => upperValue; set => upperValue = value; }
        #endregion

        #region 构造函数，View是inflate出的View
        public MyNumberView(Context context) : base(context)
        {
            InitView(context, null);
            this.context = context;
        }
        public MyNumberView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView(context, attrs);
            this.context = context;
        }
        public MyNumberView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitView(context, attrs);
            this.context = context;
        }
        #endregion

        #region 初始化各种属性及事件
        /// <summary>
        /// 初始化各种控件属性及事件
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        private void InitView(Context context, IAttributeSet attrs)
        {
            // Inflating with this as the root attaches the layout to this view, so the lookups
            // below find its children.
            var inflate = View.Inflate(context, Resource.Layout.myNumber, this);
            //范例：findviewbyId全部转成findViewById
            btn_addnum = inflate.FindViewById<Button>(Resource.Id.btn_addnum);
            btn_subnum = inflate.FindViewById<Button>(Resource.Id.btn_subnum);
            btn_addnum.SetOnClickListener(this);
            btn_subnum.SetOnClickListener(this);
            //手输入
            cb_number_sure = inflate.FindViewById<CheckBox>(Resource.Id.cb_number_sure);
            cb_number_lock = inflate.FindViewById<CheckBox>(Resource.Id.cb_number_lock);
            cb_number_return = inflate.FindViewById<CheckBox>(Resource.Id.cb_number_return);
            // Toggling overwrites whatever was typed: checked gives -1, unchecked gives 1.
            cb_number_return.CheckedChange += delegate
            {
                if (cb_number_return.Checked)
                {
                    this.Value = -1;
                }
                else
                {
                    this.Value = 1;
                }

            };
            et_number = inflate.FindViewById<EditText>(Resource.Id.et_number);
            et_number.AfterTextChanged += delegate (object sender, AfterTextChangedEventArgs e)
             {
                 // Traces: "05" becomes "5", "-0" becomes "-", "0-" and "5-" become "-", "12-"
                 // becomes "12". Each Text assignment fires the handlers again, and the new text
                 // is checked in turn. Moving the cursor to the end keeps typing appending.
                 var txt = e.Editable.ToString().Trim();
                 if (txt.Length == 2)
                 {
                     if (txt[0] == '0')
                     {
                         et_number.Text = txt.Substring(1);
                     }
                     if (txt[0] == '-' && txt[1] == '0')
                     {
                         et_number.Text = "-";
                     }
                     if (txt[1] == '-')
                     {
                         et_number.Text = "-";
                     }
                     this.et_number.SetSelection(et_number.Text.Length);

                 }
                 // A minus sign is only allowed first, so a trailing one on longer text is
                 // dropped.
                 if (txt.Length > 2 && txt[txt.Length - 1] == '-')
                 {
                     et_number.Text = txt.Substring(0, txt.Length - 1);
                     this.et_number.SetSelection(et_number.Text.Length);
                 }

             };
            et_number.BeforeTextChanged += delegate (object sender, TextChangedEventArgs e)
            {
                // Captured before every change so an over-long edit can be undone.
                str = e.Text.ToString();
            };
            et_number.TextChanged += delegate (object sender, TextChangedEventArgs e)
              {
                  // Example: typing a seventh character into "123456" restores "123456", so at
                  // most six characters (a minus sign included) stay while the buttons are
                  // enabled.
                  if (e.Text.ToString().Length >= 7 && Useful)
                  {
                      et_number.Text = str;
                  }
              };

            num = et_number.Text.ConvertInt32(0);
            // Both flags default to false, so no bound applies unless the layout sets them.
            TypedArray ta = context.ObtainStyledAttributes(attrs, Resource.Styleable.myNumber);
            lower = ta.GetBoolean(Resource.Styleable.myNumber_lower, false);
            upper = ta.GetBoolean(Resource.Styleable.myNumber_upper, false);
            // The title view is looked up here; Title_text and TitleVisibility need it.
            tv_number_title = inflate.FindViewById<TextView>(Resource.Id.tv_number_title);
        }
        #endregion

        #region 事件的主体
        public void OnClick(View v)
        {
            numStr = et_number.Text.ToString().Trim();
            // For the buttons, blank or "-" counts as 0, unlike the Value getter, which uses 1.
            // Example: plus on an empty box gives "1".
            if (numStr == null || numStr.Equals("") || numStr.Equals("-"))
            {
                numStr = "0";
            }

            switch (v.Id)
            {
                case Resource.Id.btn_addnum:
                    num = int.Parse(numStr);
                    // Example with the upper flag on and UpperValue 10: at 9 plus gives 10; at 10
                    // a toast appears and the text stays.
                    if (UpperControl(this.upper, num, this.upperValue))
                    {
                        num++;
                        et_number.Text = num.ToString();
                    }
                    break;
                case Resource.Id.btn_subnum:
                    num = int.Parse(numStr);
                    if (LowerControl(this.lower, num, this.lowerValue))
                    {
                        num--;
                        et_number.Text = num.ToString();
                    }
                    break;
            }
        }
        #endregion

        #region 增减计算控制
        /// <summary>
        /// 增加计算控制
        /// </summary>
        /// <param name="able">是否有上限</param>
        /// <param name="num">当前值</param>
        /// <param name="upper">上限值</param>
        /// <returns>true：未达上限可以计算</returns>
        public bool UpperControl(bool able, int num, int upper)
        {
            if (able)
            {
                // The check is inclusive, so the buttons cannot step past the bound. Typed text is
                // not checked against it.
                if (num >= upper)
                {
                    MessageBox.ShowToastMessage(context, string.Format("数量不能大于{0}!", upper), ToastLength.Short);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 减少计算控制
        /// </summary>
        /// <param name="able">是否有下限</param>
        /// <param name="num">当前值</param>
        /// <param name="lower">下限制</param>
        /// <returns>true：未达下限可以计算</returns>
        public bool LowerControl(bool able, int num, int lower)
        {
            if (able)
            {
                // Mirror of UpperControl: refuses when the value is already at or below the lower
                // bound.
                if (num <= lower)
                {
                    MessageBox.ShowToastMessage(context, string.Format("数量不能小于{0}!", lower), ToastLength.Short);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 数量的标题，管理数据
        TextView tv_number_title;
        public string Title_text
        {
            get { return tv_number_title.Text; }
            set
            {
                tv_number_title.Text = value;
            }
        }
        public ViewStates TitleVisibility
        {
            get
            {
                return tv_number_title.Visibility;
            }
            set
            {
                tv_number_title.Visibility = value;
            }
        }
        #endregion
    }
}
