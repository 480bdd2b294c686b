using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace WMS.APP.And
{
    //WMS.APP.And.RefreshLayout

    /// <summary>
    /// 下拉刷新、上拉加载更多的容器：包住一个列表，手指下拉（列表在顶部时）松开后刷新，上拉松开后加载更多。
    /// 刷新/加载时头部(尾部)显示状态，使用方取完数据后调用 StopRefresh 结束。
    /// </summary>
    class RefreshLayout : LinearLayout
    {
        /// <summary>
        /// 监听刷新和加载更多（与顶层的 IOnPullListener 相同，部分界面写作 RefreshLayout.IOnPullListener）
        /// </summary>
        public interface IOnPullListener : WMS.APP.And.IOnPullListener
        {
        }

        /// <summary>
        /// 拉动超过这个距离(像素)松开才刷新/加载
        /// </summary>
        private const int Threshold = 150;

        /// <summary>
        /// 刷新完成的提示停留的时间(毫秒)
        /// </summary>
        private const int CompleteShowMillis = 500;

        private WMS.APP.And.IOnPullListener onPullListener;
        private PullStatus pullStatus = PullStatus.DEFAULT;
        private TextView tv_pull_header;
        private TextView tv_pull_footer;
        private float downY;
        private bool isDragging;

        public RefreshLayout(Context context) : base(context)
        {
            InitView(context);
        }

        public RefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView(context);
        }

        private void InitView(Context context)
        {
            Orientation = Orientation.Vertical;
            tv_pull_header = new TextView(context) { Visibility = ViewStates.Gone };
            tv_pull_footer = new TextView(context) { Visibility = ViewStates.Gone };
            base.AddView(tv_pull_header, 0);
            base.AddView(tv_pull_footer);
        }

        /// <summary>
        /// 布局里的子控件（列表）放在头部和尾部之间
        /// </summary>
        public override void AddView(View child)
        {
            base.AddView(child, ChildCount - 1);
        }

        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            if (child == tv_pull_header || child == tv_pull_footer)
            {
                base.AddView(child, index, @params);
                return;
            }
            base.AddView(child, ChildCount - 1, @params);
        }

        /// <summary>
        /// 设置下拉刷新/上拉加载的监听
        /// </summary>
        public void SetOnPullListener(WMS.APP.And.IOnPullListener listener)
        {
            this.onPullListener = listener;
        }

        /// <summary>
        /// 刷新(加载)结束：显示成功或失败，稍后收起头部(尾部)
        /// </summary>
        public void StopRefresh(bool isSuccess)
        {
            if (pullStatus == PullStatus.REFRESH_DOING)
            {
                SetStatus(PullStatus.REFRESH_COMPLETE_SCROLLING, isSuccess ? "刷新成功" : "刷新失败");
            }
            else if (pullStatus == PullStatus.LOADMORE_DOING)
            {
                SetStatus(PullStatus.LOADMORE_COMPLETE_SCROLLING, isSuccess ? "加载成功" : "加载失败");
            }
            else
            {
                return;
            }
            new Android.OS.Handler().PostDelayed(() => SetStatus(PullStatus.DEFAULT, null), CompleteShowMillis);
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            //竖直方向拉动时由本控件处理
            if (ev.Action == MotionEventActions.Down)
            {
                downY = ev.GetY();
                return false;
            }
            float dy = ev.GetY() - downY;
            View content = ChildCount > 2 ? GetChildAt(1) : null;
            bool intercept = ev.Action == MotionEventActions.Move && System.Math.Abs(dy) > Threshold / 4
                && (content == null || !content.CanScrollVertically(dy > 0 ? -1 : 1));
            if (intercept)
            {
                isDragging = true;
            }
            return intercept;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (pullStatus == PullStatus.REFRESH_DOING || pullStatus == PullStatus.LOADMORE_DOING)
            {
                return true;
            }
            float distance = e.GetY() - downY;
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    downY = e.GetY();
                    isDragging = true;
                    return true;
                case MotionEventActions.Move:
                    if (!isDragging)
                    {
                        return false;
                    }
                    if (distance > 0)
                    {
                        SetStatus(distance >= Threshold ? PullStatus.DOWN_AFTER : PullStatus.DOWN_BEFORE, distance >= Threshold ? "松开刷新" : "下拉刷新");
                    }
                    else if (distance < 0)
                    {
                        SetStatus(-distance >= Threshold ? PullStatus.UP_AFTER : PullStatus.UP_BEFORE, -distance >= Threshold ? "松开加载更多" : "上拉加载更多");
                    }
                    return true;
                case MotionEventActions.Up:
                    if (!isDragging)
                    {
                        return false;
                    }
                    isDragging = false;
                    if (distance >= Threshold)
                    {
                        SetStatus(PullStatus.REFRESH_DOING, "正在刷新...");
                        onPullListener?.OnRefresh();
                    }
                    else if (-distance >= Threshold)
                    {
                        SetStatus(PullStatus.LOADMORE_DOING, "正在加载...");
                        onPullListener?.OnLoadMore();
                    }
                    else
                    {
                        SetStatus(PullStatus.DEFAULT, null);
                    }
                    return true;
            }
            return base.OnTouchEvent(e);
        }

        private void SetStatus(PullStatus status, string text)
        {
            pullStatus = status;
            bool header = status == PullStatus.DOWN_BEFORE || status == PullStatus.DOWN_AFTER || status == PullStatus.REFRESH_DOING || status == PullStatus.REFRESH_COMPLETE_SCROLLING;
            bool footer = status == PullStatus.UP_BEFORE || status == PullStatus.UP_AFTER || status == PullStatus.LOADMORE_DOING || status == PullStatus.LOADMORE_COMPLETE_SCROLLING;
            tv_pull_header.Text = header ? text : string.Empty;
            tv_pull_header.Visibility = header ? ViewStates.Visible : ViewStates.Gone;
            tv_pull_footer.Text = footer ? text : string.Empty;
            tv_pull_footer.Visibility = footer ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
