/*
 * Builds a menu screen from a FunctionSort: a heading, then for every section that has items a
 * blue header row followed by rows of two icon buttons, and opens the activity bound to a button
 * when it is tapped. OnViewCreated runs InitView, which walks FunctionSortTitleList;
 * CreateFunctionContent decides how items pair into rows and IsLast builds each row. Every button
 * records its section and item positions, and OnClick uses them to find the FunctionContent again,
 * so the list must not change between building the view and a click. The four subclasses at the
 * end add only empty handlers and a dialog-dismiss listener.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>功能Fragment基类</summary>
    public abstract class FragmentBase : Android.Support.V4.App.Fragment, View.IOnClickListener, IDialogInterfaceOnClickListener
    {
        /// <summary>
        /// Both views are assigned in InitView and stay null until OnViewCreated has run.
        /// </summary>
        private TextView tv_fragment_title;
        private LinearLayout layout_auto_function;
        /// <summary>
        /// Must be set before the view is created: InitView reads Index and FunctionSortTitleList,
        /// and OnClick reads the same list again.
        /// </summary>
        internal FunctionSort Function_Sort { get; set; }

        public abstract void SkipFunctionClickListener(View v);

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment's container adds the returned view
            // itself.
            return inflater.Inflate(Resource.Layout.FragMentChuKu, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            InitView(view);
        }

        private void InitView(View view)
        {
            tv_fragment_title = view.FindViewById<TextView>(Resource.Id.tv_fragment_title);
            // The screen heading is Function_Sort.Index; SetTitle can overwrite it later.
            tv_fragment_title.Text = Function_Sort.Index;

            layout_auto_function = view.FindViewById<LinearLayout>(Resource.Id.layout_auto_function);

            List<FunctionSortTitle> sortTitle = Function_Sort.FunctionSortTitleList;
            // i counts every section, including skipped empty ones, so it matches the list
            // position OnClick looks up.
            for (int i = 0; i < sortTitle.Count; i++)
            {
                List<FunctionContent> functionContentList = sortTitle[i].FunctionContentList;
                // Sections with no items get neither a header nor an empty container.
                if (functionContentList.Count != 0)
                {
                    RelativeLayout layout_title_contrainer = new RelativeLayout(Activity);
                    LinearLayout.LayoutParams params1 = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    LinearLayout.LayoutParams params2 = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    layout_title_contrainer.SetBackgroundColor(Color.ParseColor("#50ceff"));
                    // Each header has a 2-pixel top margin, leaving a thin gap above it.
                    params1.SetMargins(0, 2, 0, 0);
                    layout_title_contrainer.LayoutParameters = params1;

                    TextView tv_title = new TextView(Activity);
                    tv_title.Text = sortTitle[i].Title.ConvertString("");
                    tv_title.SetTextColor(Color.ParseColor("#ffffff"));
                    tv_title.SetTextSize(Android.Util.ComplexUnitType.Dip, 15);
                    tv_title.SetPadding(10, 5, 0, 5);
                    tv_title.SetTypeface(Typeface.DefaultBold, TypefaceStyle.Bold);
                    tv_title.LayoutParameters = params2;
                    layout_title_contrainer.AddView(tv_title);

                    layout_auto_function.AddView(layout_title_contrainer);
                    //这里也要写 循环 传两个好像方便点
                    layout_auto_function.AddView(CreateFunctionContent(functionContentList, i));
                }
            }
        }

        /// <summary>
        /// 功能内容布局
        /// </summary>
        /// <param name="functionContentList"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private LinearLayout CreateFunctionContent(List<FunctionContent> functionContentList, int i)
        {
            // Returns a vertical container of rows; a null or empty list yields the container with
            // no rows.
            LinearLayout container = new LinearLayout(Activity);
            container.Orientation = Orientation.Vertical;
            LinearLayout.LayoutParams container_params = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            container.LayoutParameters = container_params;
            if (functionContentList != null)
            {
                // A row is emitted when j reaches the second item of a pair. Example with 5 items:
                // j=1 builds row (0,1), j=3 builds row (2,3), and j=4, being last with an odd
                // count, builds a single-item row; with 4 items only the two paired rows appear,
                // and with 1 item only the single row.
                for (int j = 0; j < functionContentList.Count; j++)
                {
                    //For Add
                    if (j % 2 != 0 && j != 0)
                    {
                        IsLast(false, functionContentList, i, j, container);
                    }
                    //否则在判断
                    if (j == functionContentList.Count - 1 && functionContentList.Count % 2 != 0)
                    {
                        IsLast(true, functionContentList, i, j, container);
                    }

                }
            }
            return container;
        }

        /// <summary>
        /// 判断是否是
        /// </summary>
        /// <param name="isLast"></param>
        /// <param name="functionContentList"></param>
        /// <param name="i"></param>
        /// <param name="j"></param>
        /// <param name="layout"></param>
        private void IsLast(bool isLast, List<FunctionContent> functionContentList, int i, int j, LinearLayout layout)
        {
            // Builds one horizontal row on a white background with 5-pixel side margins, holding
            // button, 1-pixel black divider, button, and appends it to layout.
            LinearLayout layout_2cow_contrainer = new LinearLayout(Activity);
            layout_2cow_contrainer.Orientation = Orientation.Horizontal;
            LinearLayout.LayoutParams params_linearlayout_2cow_send_contrainer = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            params_linearlayout_2cow_send_contrainer.SetMargins(5, 0, 5, 0);
            layout_2cow_contrainer.LayoutParameters = params_linearlayout_2cow_send_contrainer;
            layout_2cow_contrainer.SetBackgroundColor(Color.ParseColor("#FFFFFF"));

            MyButtonView mybuttonview_ketubiao = new MyButtonView(Activity);
            MyButtonView mybuttonview_ketubiao2 = new MyButtonView(Activity);
            // Both buttons share these parameters with weight 1 and MatchParent width, so they
            // split the row width equally.
            LinearLayout.LayoutParams params_mybuttonview = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent, 1f);
            params_mybuttonview.SetMargins(5, 5, 5, 5);
            params_mybuttonview.Gravity = GravityFlags.Center;
            mybuttonview_ketubiao.LayoutParameters = params_mybuttonview;
            mybuttonview_ketubiao2.LayoutParameters = params_mybuttonview;

            // In a pair, j is the second item, so the left button shows item j-1 and the right one
            // shows item j.
            if (!isLast)
            {
                mybuttonview_ketubiao.SetFunction(functionContentList[j - 1].ContentMainTitle);
                mybuttonview_ketubiao.SetTip(functionContentList[j - 1].ContentHalfTitle);
                mybuttonview_ketubiao.SetImageItem(MethodUtil.GetImageResource(Activity, functionContentList[j - 1].ContentIcon));
                mybuttonview_ketubiao2.SetFunction(functionContentList[j].ContentMainTitle);
                mybuttonview_ketubiao2.SetTip(functionContentList[j].ContentHalfTitle);
                mybuttonview_ketubiao2.SetImageItem(MethodUtil.GetImageResource(Activity, functionContentList[j].ContentIcon));

                //点击控件菜单跳转事件 OnClick
                mybuttonview_ketubiao.SetOnClickListener(this);
                mybuttonview_ketubiao2.SetOnClickListener(this);
                mybuttonview_ketubiao.I = i;
                mybuttonview_ketubiao2.I = i;
                mybuttonview_ketubiao.J = (j - 1);
                mybuttonview_ketubiao2.J = j;
            }
            else
            {

                mybuttonview_ketubiao.SetFunction(functionContentList[j].ContentMainTitle);
                mybuttonview_ketubiao.SetTip(functionContentList[j].ContentHalfTitle);
                mybuttonview_ketubiao.SetImageItem(MethodUtil.GetImageResource(Activity, functionContentList[j].ContentIcon));

                mybuttonview_ketubiao.SetOnClickListener(this);
                mybuttonview_ketubiao.I = i;
                mybuttonview_ketubiao.J = j;
                // Invisible rather than Gone keeps the empty half occupied, so a lone last button
                // stays as wide as the paired ones above it.
                mybuttonview_ketubiao2.Visibility = ViewStates.Invisible;
            }
            LinearLayout layout_2cow_contrainer_single = new LinearLayout(Activity);
            // The divider is 1 pixel wide and full row height, with 5-pixel margins above and
            // below.
            LinearLayout.LayoutParams params_linearlayout_view = new LinearLayout.LayoutParams(1, LinearLayout.LayoutParams.MatchParent);
            params_linearlayout_view.SetMargins(0, 5, 0, 5);
            layout_2cow_contrainer_single.LayoutParameters = params_linearlayout_view;
            layout_2cow_contrainer_single.SetBackgroundColor(Color.Black);

            layout_2cow_contrainer.AddView(mybuttonview_ketubiao);
            layout_2cow_contrainer.AddView(layout_2cow_contrainer_single);
            layout_2cow_contrainer.AddView(mybuttonview_ketubiao2);
            layout.AddView(layout_2cow_contrainer);
        }

        /// <summary>
        /// 设置主标题名
        /// </summary>
        /// <param name="title"></param>
        public virtual void SetTitle(String title)
        {
            // Only valid after OnViewCreated; before that tv_fragment_title is null and this
            // throws.
            tv_fragment_title.Text = title;
        }

        /// <summary>
        /// 控件单击事件
        /// </summary>
        /// <param name="v"></param>
        public void OnClick(View v)
        {
            // Only MyButtonView instances register this listener in this class, so the cast is
            // expected to succeed.
            MyButtonView button = v as MyButtonView;
            int indexList = button.I;
            int indexSingle = button.J;
            // Finds the tapped item by the indices stored in IsLast; its ContentActivity names the
            // activity to start.
            FunctionContent functionContent = Function_Sort.FunctionSortTitleList[indexList].FunctionContentList[indexSingle];
            string activity = functionContent.ContentActivity;
            //防止用户连续按
            if (MethodUtil.IsDoubleClick(800))
            {
                return;
            }
            else
            {
                // When GetClassByName returns null, no activity starts and a confirm box reports
                // the function as not enabled.
                Java.Lang.Class cls = MethodUtil.GetClassByName(Activity, activity);
                if (cls != null)
                {
                    Intent intent = new Intent(Activity, cls);
                    // The item's fields travel as extras under these keys, strings through
                    // ConvertString with an empty argument and OpType through ConvertInt32 with 0;
                    // ContentMainTitle is sent as DirName.
                    intent.PutExtra("DirId", functionContent.DirId.ConvertString(""));
                    intent.PutExtra("MenuId", functionContent.MenuId.ConvertString(""));
                    intent.PutExtra("Params1", functionContent.Params1.ConvertString(""));
                    intent.PutExtra("Params2", functionContent.Params2.ConvertString(""));
                    intent.PutExtra("DirName", functionContent.ContentMainTitle.ConvertString(""));
                    intent.PutExtra("ContentActivity", functionContent.ContentActivity.ConvertString(""));
                    intent.PutExtra("ContentHalfTitle", functionContent.ContentHalfTitle.ConvertString(""));
                    intent.PutExtra("OpType", functionContent.OpType.ConvertInt32(0));
                    StartActivity(intent);
                }
                else
                {
                    MessageBox.ShowConfirmMessage(Activity, "提示", "该功能未开通，请联系管理员", "确定", (sender1, e1) =>
                    {
                        return;
                    });
                }
            }
        }

        public void OnClick(IDialogInterface dialog, int which)
        {
            // Dialog buttons routed to this listener just close the dialog.
            dialog.Dismiss();
        }
    }

    /// <summary>
    /// Each subclass lists IDialogInterfaceOnClickListener again, so interface calls on it reach
    /// its own OnClick instead of the base one; both only dismiss. The menu shown comes entirely
    /// from the Function_Sort assigned by the caller.
    /// </summary>
    public class FragmentTongJi : FragmentBase, IDialogInterfaceOnClickListener
    {
        public override void SkipFunctionClickListener(View v)
        {
        }


        public void OnClick(IDialogInterface dialog, int which)
        {
            dialog.Dismiss();
        }
    }

    /// <summary>
    /// Same shape as FragmentTongJi; differs only in type.
    /// </summary>
    public class FragmentRuKu : FragmentBase, IDialogInterfaceOnClickListener
    {
        public override void SkipFunctionClickListener(View v)
        {
        }


        public void OnClick(IDialogInterface dialog, int which)
        {
            dialog.Dismiss();
        }
    }

    public class FragmentChuKu : FragmentBase, IDialogInterfaceOnClickListener
    {
        public override void SkipFunctionClickListener(View v)
        {
        }


        public void OnClick(IDialogInterface dialog, int which)
        {
            dialog.Dismiss();
        }
    }

    /// <summary>
    /// Same shape as FragmentTongJi; differs only in type.
    /// </summary>
    public class FragmentKuNei : FragmentBase, IDialogInterfaceOnClickListener
    {
        public override void SkipFunctionClickListener(View v)
        {
        }


        public void OnClick(IDialogInterface dialog, int which)
        {
            dialog.Dismiss();
        }
    }
}
