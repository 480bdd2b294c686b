/*
 * Single-select dropdown wrapping an Android Spinner with a title, a background row and an arrow
 * image. Assigning Adapter sets the spinner's adapter. When the spinner reports a selection, the
 * handler copies that item's text and code from the adapter's list into SelectText and
 * SelectValue, then raises SelectItemEvent. Tapping the row opens the spinner's dropdown. ReadOnly
 * enables or disables the three parts together.
 */
using System;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using WMS.APP.Core;

namespace WMS.APP.And
{
    public class MySpinner : RelativeLayout
    {
        #region 自定义选择项事件声明、定义；方法：无参数Void更简洁
        /// <summary>
        /// 1、声明委托什么时候执行的方法，与方法对应的形式
        /// </summary>
        public delegate void OnSelectItemEventHandler();
        /// <summary>
        /// 2、声明与控件对应的事件
        /// </summary>
        public event OnSelectItemEventHandler SelectItemEvent;
        /// <summary>
        /// 3、事件写的方法
        /// </summary>
        private void OnSelectItemEvent()
        {
            if (SelectItemEvent != null)
            {
                SelectItemEvent();
            }
        }
        #endregion

        //变量定义
        TextView tv_spinner_title;
        RelativeLayout layout_spinner;
        Spinner sp_content;
        ImageView iv_spinner_show;
        /// <summary>
        /// Set only through Adapter; SetDefaultValue reads it, so Adapter must be assigned before a
        /// default is set.
        /// </summary>
        MySpinnerAdapter adapter;

        //外宿访问变量
        public MySpinnerAdapter Adapter
        {
            set
            {
                adapter = value;
                Sp_content.Adapter = adapter;
            }
        }
        public void SetDefaultValue(string defaultValue)
        {
            // Example: codes A, B, C and "B" give position 1. With no match the loop runs to
            // position 3, which equals Count and is reset to 0, selecting the first item. Matching
            // is exact and case-sensitive.
            int position = 0;
            if (adapter.list != null)
            {
                foreach (var item in adapter.list)
                {
                    if (item.code.Equals(defaultValue))
                    {
                        break;
                    }
                    position = position + 1;
                }
                position = position >= adapter.list.Count ? 0 : position;
                sp_content.SetSelection(position);
            }
        }

        public bool ReadOnly
        {
            // The arrow image's state stands for the whole control, since the setter keeps all
            // three parts in step.
            get { return !iv_spinner_show.Enabled; }
            set
            {
                iv_spinner_show.Enabled = !value;
                layout_spinner.Enabled = !value;
                sp_content.Enabled = !value;
                if (iv_spinner_show.Enabled == true)
                {
                    // White means editable; translucent grey means read-only.
                    layout_spinner.SetBackgroundColor(new Android.Graphics.Color(255, 255, 255));
                }
                else
                {
                    layout_spinner.SetBackgroundColor(new Android.Graphics.Color(192, 192, 192, 128));
                }
            }
        }

        //自定义Spinner的访问器
        public string SetTitle
        {
            get { return tv_spinner_title.Text.Trim(); }
            set { tv_spinner_title.Text = value; }
        }

        /// <summary>
        /// Both stay empty until the spinner reports its first selection; callers may also
        /// overwrite them directly.
        /// </summary>
        private string selectvalue = string.Empty;
        private string selecttext = string.Empty;
        public string SelectValue
        {
            get { return selectvalue; }
            set { selectvalue = value; }
        }
        public string SelectText
        {
            get { return selecttext; }
            set { selecttext = value; }
        }
        public Spinner Sp_content { get => sp_content; set => sp_content = value; }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="context"></param>
        public MySpinner(Context context) : base(context)
        {
            InitView(context, null);
        }
        public MySpinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView(context, attrs);
        }
        public MySpinner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitView(context, attrs);
        }
        public MySpinner(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            InitView(context, attrs);
        }

        /// <summary>
        /// 初始化参数和变量
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        public virtual void InitView(Context context, IAttributeSet attrs)
        {
            var inflate = View.Inflate(context, Resource.Layout.my_spinner_view, this);
            tv_spinner_title = inflate.FindViewById<TextView>(Resource.Id.tv_spinner_title);
            layout_spinner = inflate.FindViewById<RelativeLayout>(Resource.Id.layout_spinner);
            // Assigned through the property, which only stores the reference.
            Sp_content = inflate.FindViewById<Spinner>(Resource.Id.sp_content);
            iv_spinner_show = inflate.FindViewById<ImageView>(Resource.Id.iv_spinner_show);

            //添加事件
            Sp_content.ItemSelected += Sp_content_ItemSelected;
            layout_spinner.Click += delegate
            {
                // Forwards a row tap to the spinner so tapping anywhere on the row opens the
                // dropdown.
                this.Sp_content.PerformClick();
            };
        }
        
        /// <summary>
        /// 选择项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sp_content_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // If the adapter is not a MySpinnerAdapter, nothing is stored and no event is raised.
            var ad = this.Sp_content.Adapter as MySpinnerAdapter;
            if (ad != null)
            {
                // e.Position indexes ad.list directly, so that list must match the adapter's item
                // order.
                this.SelectText = ad.list[e.Position].text.ConvertString("");
                this.SelectValue = ad.list[e.Position].code.ConvertString("");
                this.OnSelectItemEvent();
            }
        }
    }
}
