/*
 * ViewPager whose swiping is switched by Choice. While Choice is false it neither intercepts nor
 * handles touches, so pages do not move by swipe. While Choice is true it behaves like ViewPager,
 * except that a rightward drag on the first page is not intercepted and stays with the child
 * views.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Support.V4.View;
using Android.OS;

namespace WMS.APP.And
{
    /// <summary>
    /// viewpager的左右滑动事件不响应
    /// </summary>
    class MyViewPager : ViewPager
    {
        public MyViewPager(Context context) : base(context)
        {
        }

        public MyViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {

        }
        /// <summary>
        /// Starts false, so swiping is off until a caller turns it on.
        /// </summary>
        private bool choice = false;
        public bool Choice
        {
            get
            {
                return choice;
            }

            set
            {
                choice = value;
            }
        }


        private float xDistance;
        private float xLast;

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            if (this.Choice)
            {
                switch (ev.Action)
                {
                    case MotionEventActions.Down:
                        xDistance = 0;
                        xLast = ev.GetX();
                        break;
                    case MotionEventActions.Move:
                        float curX = ev.GetX();
                        // xLast is set on Down only. Example: Down at 100, Move at 140 gives -40,
                        // a rightward drag, which is passed over on page 0.
                        if (xLast - curX < 0 && CurrentItem == 0)
                        {
                            return false;
                        }
                        break;

                }
                return base.OnInterceptTouchEvent(ev);
            }
            return false;

        }

        public override bool OnTouchEvent(MotionEvent arg0)
        {
            // Short-circuits, so the base class never sees touches while Choice is false.
            return this.Choice && base.OnTouchEvent(arg0);
        }


    }
}
