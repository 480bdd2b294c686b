/*
 * Multi-select dropdown view built from a title, a content text and a clickable row. Tapping the
 * row opens a multi-choice dialog over List, with items pre-checked when their code matches an
 * entry in SelectedList (case ignored). Ticks only change a copy of the selection. The positive
 * button replaces SelectedList, rebuilds selectedValue and the comma-joined content text, then
 * raises SelectItemListEvent. SetDefaultValue fills SelectedList from a comma-separated code
 * string and does not raise the event. Both paths read List when they run, so List must be filled
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using WMS.App.ApiClient.UserControl;

namespace WMS.APP.And
{
    public class MyMultiSpinner : RelativeLayout
    {
        #region 定义事件
        //定义事件委托，当有触发这个事件时，将调用这个委托及它的代码
        public delegate void OnSelectItemListEventHandle();
        //声明了一个名为 SelectItemListEvent 的事件，它是 OnSelectItemListEventHandle 委托的实例
        public event OnSelectItemListEventHandle SelectItemListEvent;
        #endregion

        private Context context;

        //变量定义
        RelativeLayout layout_multispinner;//布局
        TextView tv_multispinner_title;//标题
        TextView msp_content;//已选择的选项
        /// <summary>
        /// All choices; their order gives the dialog item indexes that the checked state and the
        /// tick callback rely on.
        /// </summary>
        List<MySpinnerConver> list;
        /// <summary>
        /// Confirmed choices; when the dialog opens they are matched against list by code, not by
        /// object.
        /// </summary>
        List<MySpinnerConver> selectedList;
        /// <summary>
        /// Rebuilt on each tap, one flag per list item, in list order.
        /// </summary>
        List<bool> checkedItems;//选项是否选中


        public List<MySpinnerConver> List
        {
            get { return list; }
            set { list = value; }
        }
        public List<MySpinnerConver> SelectedList
        {
            get { return selectedList; }
            set
            {
                // Assigning here does not refresh the content text or selectedValue; only the
                // dialog and SetDefaultValue update the text.
                selectedList = value;
            }
        }
        //自己创建
        public List<string> selectedValue { get; set; }

        //构造方法
        public MyMultiSpinner(Context context) : base(context)
        {
            InitView(context, null);
            this.context = context;
        }
        public MyMultiSpinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView(context, attrs);
            this.context = context;
        }
        public MyMultiSpinner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitView(context, attrs);
            this.context = context;
        }
        public MyMultiSpinner(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            InitView(context, attrs);
            this.context = context;
        }
        //变量初始化
        private void InitView(Context context, IAttributeSet attrs)
        {           
            // Inflating with this as the root attaches the layout to this view, so the lookups
            // below find its children.
            var inflate = View.Inflate(context, Resource.Layout.my_multi_spinner_view, this);
            tv_multispinner_title = inflate.FindViewById<TextView>(Resource.Id.tv_multispinner_title);
            msp_content = inflate.FindViewById<TextView>(Resource.Id.msp_content);
            layout_multispinner = inflate.FindViewById<RelativeLayout>(Resource.Id.layout_multispinner);
            // Guarantees non-null lists so the click handler and SetDefaultValue can iterate even
            // if callers never assign them.
            if (list == null)
            {
                list = new List<MySpinnerConver>();
            }
            if (selectedList == null)
            {
                selectedList = new List<MySpinnerConver>();
            }
            //添加事件
            layout_multispinner.Click += delegate
            {
                // Recomputed on every tap so the dialog reflects any List or SelectedList assigned
                // since the last one.
                checkedItems = new List<bool>();
                List<string> sArray = new List<string>();
                for (int i = 0; i < list.Count; i++)
                {
                    checkedItems.Add(false);
                    for (int j = 0; j < selectedList.Count; j++)
                    {
                        // Example: list codes A, B, C and a selected code "b" give checked flags
                        // false, true, false.
                        if (string.Equals(list[i].code, selectedList[j].code, StringComparison.OrdinalIgnoreCase))
                        {
                            this.checkedItems[i] = true;
                            break;
                        }
                    }
                    // Labels come from text, and index i here matches index i in list and
                    // checkedItems.
                    sArray.Add(list[i].text);
                }

                // Edits go to a copy, so closing the dialog without the positive button leaves
                // SelectedList unchanged.
                List<MySpinnerConver> tempList = new List<MySpinnerConver>(selectedList);
                new AlertDialog.Builder(context).SetMultiChoiceItems(sArray.ToArray(), checkedItems.ToArray(), (sender1, e1) =>
                {
                    // e1.Which is the index of the toggled row in list; newly ticked items are
                    // appended after the existing ones.
                    if (e1.IsChecked == true)
                        tempList.Add(list[e1.Which]);
                    else
                        tempList.Remove(list[e1.Which]);
                }).SetTitle("选择").SetPositiveButton("确定", (sender1, e1) =>
                  {
                      // Example: confirmed items with texts "X", "Y" and codes "x", "y" give
                      // content "X,Y" and selectedValue ["x", "y"]; an empty selection gives empty
                      // text.
                      this.selectedList = tempList;
                      var txt = string.Empty;
                      List<string> selectvalue = new List<string>();
                      foreach (var item in selectedList)
                      {
                          txt += item.text + ",";
                          selectvalue.Add(item.code);
                      }
                      this.selectedValue = selectvalue;
                      msp_content.Text = txt.TrimEnd(',');
                      // Raised only after the selection, codes and text are all updated, so
                      // handlers can read them.
                      OnSelectItemListEvent();
                  }).Show();
            };


        }
        //调用这个方法时，将触发事件
        private void OnSelectItemListEvent()
        {
            if (SelectItemListEvent != null)
            {
                SelectItemListEvent();
            }
        }
        //外部访问数据
        public string SetTitle
        {
            get
            {
                // The getter trims the title; the setter stores it unchanged.
                return tv_multispinner_title.Text.Trim();
            }
            set
            {
                tv_multispinner_title.Text = value;
            }
        }
        /// <summary>
        /// 设置选择项
        /// </summary>
        /// <param name="text"></param>
        public void SetContentText(string text)
        {
            msp_content.Text = text;
        }
        /// <summary>
        /// 设置默认值
        /// </summary>
        /// <param name="defaultValue"></param>
        public void SetDefaultValue(string defaultValue)
        {
            // defaultValue must not be null, since Split is called on it directly.
            var allVal = defaultValue.Split(',');
            SelectedList = new List<MySpinnerConver>();
            if (List != null)
            {
                // Matching is exact and case-sensitive. The result follows list order, and a code
                // repeated in defaultValue adds the item again. Example: "A,C" over list A, B, C
                // selects A and C.
                foreach (var item in List)
                {
                    foreach (var item1 in allVal)
                    {
                        if (item.code.Equals(item1))
                        {
                            SelectedList.Add(item);
                        }
                    }
                }
            }
            var txt = string.Empty;
            foreach (var item in SelectedList)
            {
                txt += item.text + ",";
            }
            // Shows the names only; selectedValue is left as it was and no event is raised.
            SetContentText(txt.TrimEnd(','));
        }

        public bool ReadOnly
        {
            get { return !layout_multispinner.Enabled; }
            set
            {
                // A disabled row does not deliver the click that opens the dialog.
                layout_multispinner.Enabled = !value;
                if (layout_multispinner.Enabled == true)
                {
                    // White means editable; translucent grey means read-only.
                    layout_multispinner.SetBackgroundColor(new Android.Graphics.Color(255, 255, 255));
                }
                else
                {
                    layout_multispinner.SetBackgroundColor(new Android.Graphics.Color(192, 192, 192, 128));
                }
            }
        }

    }
}
