/*
 * A composite button view showing a function label, a tip line and an image. Its initial text,
 * image and colours come from the myDetailButtonView XML attributes when the view is inflated.
 * Attributes that are absent leave the layout's defaults in place. The public setters change the
 * label, tip and image after construction.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace WMS.APP.And
{
    internal class MyDetailButtonView : RelativeLayout, View.IOnClickListener
    {
        private TextView tv_function;
        private TextView tv_function_tip;
        private ImageView img_item;

        private int image;
        private string function;
        private string tip;
        private string functionFontColor;
        private string tipFontColor;

        public MyDetailButtonView(Context context) : base(context)
        {
            InitView(context, null);
        }

        public MyDetailButtonView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView(context, attrs);
        }

        public MyDetailButtonView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitView(context, attrs);
        }

        private void InitView(Context context, IAttributeSet attrs)
        {
            View view = View.Inflate(context, Resource.Layout.MyDetailButtonView, this);

            tv_function = view.FindViewById<TextView>(Resource.Id.tv_function);
            tv_function_tip = view.FindViewById<TextView>(Resource.Id.tv_function_tip);
            img_item = view.FindViewById<ImageView>(Resource.Id.img_item);
            // Reads the custom attributes declared for myDetailButtonView from the XML that
            // inflated this view.
            TypedArray array = context.ObtainStyledAttributes(attrs, Resource.Styleable.myDetailButtonView);
            function = array.GetString(Resource.Styleable.myDetailButtonView_function);
            tip = array.GetString(Resource.Styleable.myDetailButtonView_functiontip);
            // A default of 0 means no image attribute was given, which the check below uses to
            // keep the layout's image.
            image = array.GetResourceId(Resource.Styleable.myDetailButtonView_imagesrc, 0);

            // Colours are kept as strings and parsed later with Color.ParseColor, so values such
            // as "#FF0000" work, while an unrecognised string makes ParseColor throw.
            functionFontColor = array.GetString(Resource.Styleable.myDetailButtonView_functionFontColor);
            tipFontColor = array.GetString(Resource.Styleable.myDetailButtonView_functiontipFontColor);

            // Each null check keeps the layout's own text when the attribute was not set.
            if (function != null)
            {
                this.tv_function.Text = function;
            }
            if (tip != null)
            {
                this.tv_function_tip.Text = tip;
            }
            if (image != 0)
            {
                this.img_item.SetImageResource(image);
            }
            if (functionFontColor != null)
            {
                // ColorStateList.ValueOf applies one colour to every state of the text view.
                this.tv_function.SetTextColor(ColorStateList.ValueOf(Color.ParseColor(functionFontColor)));
            }
            if (tipFontColor != null)
            {
                this.tv_function_tip.SetTextColor(ColorStateList.ValueOf(Color.ParseColor(tipFontColor)));
            }
        }

        public void SetFunction(string function)
        {
            tv_function.Text = function;
        }

        public void SetTip(string tip)
        {
            tv_function_tip.Text = tip;
        }

        public void SetImageItem(int ResId)
        {
            img_item.SetImageResource(ResId);
        }

        public void OnClick(View v)
        {
        }
    }
}
