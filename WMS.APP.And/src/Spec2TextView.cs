/*
 * Three TextView subclasses that, when FzSpSpecsContext.NeedReplace is set, replace their text
 * with values held in FzSpSpecsContext: the first spec, the second, or both joined by a slash.
 * Every constructor applies the same check after the base constructor, so the result is the same
 * whether the view is built in code or inflated from a layout. The values are read once, at
 * construction, so later changes in FzSpSpecsContext do not reach views that already exist.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class Spec1Spec2TextView : TextView
    {
        public Spec1Spec2TextView(Context context)
            : base(context)
        {
            // When NeedReplace is false, the text from the layout or the default stays.
            if (FzSpSpecsContext.NeedReplace)
            {
                // Set after the base constructor has applied any text from the layout, so it
                // overrides that text; with Spec1 "A" and Spec2 "B" the view shows "A/B".
                Text = string.Format("{0}/{1}", FzSpSpecsContext.Spec1, FzSpSpecsContext.Spec2);
            }
        }

        public Spec1Spec2TextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            if (FzSpSpecsContext.NeedReplace)
            {
                Text = string.Format("{0}/{1}", FzSpSpecsContext.Spec1, FzSpSpecsContext.Spec2);
            }
        }

        public Spec1Spec2TextView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            if (FzSpSpecsContext.NeedReplace)
            {
                Text = string.Format("{0}/{1}", FzSpSpecsContext.Spec1, FzSpSpecsContext.Spec2);
            }
        }
    }

    public class Spec1TextView : TextView
    {
        public Spec1TextView(Context context)
            : base(context)
        {
            if (FzSpSpecsContext.NeedReplace)
            {
                Text = FzSpSpecsContext.Spec1;
            }
        }

        public Spec1TextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            if (FzSpSpecsContext.NeedReplace)
            {
                Text = FzSpSpecsContext.Spec1;
            }
        }

        public Spec1TextView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            if (FzSpSpecsContext.NeedReplace)
            {
                Text = FzSpSpecsContext.Spec1;
            }
        }
    }

    public class Spec2TextView : TextView
    {
        public Spec2TextView(Context context)
            : base(context)
        {
            if (FzSpSpecsContext.NeedReplace)
            {
                Text = FzSpSpecsContext.Spec2;
            }
        }

        public Spec2TextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            if (FzSpSpecsContext.NeedReplace)
            {
                Text = FzSpSpecsContext.Spec2;
            }
        }

        public Spec2TextView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            if (FzSpSpecsContext.NeedReplace)
            {
                Text = FzSpSpecsContext.Spec2;
            }
        }
    }
}
