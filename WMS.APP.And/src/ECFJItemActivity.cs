/*
 * Sets up a detail screen that reads a menu id, a title and a mode value from the intent, binds
 * the item's text fields, and labels the bill number row by that mode. CreateMenu inflates a
 * separate menu layout with two buttons and registers this activity as their click listener.
 * OnClick tells the buttons apart by view id. The finish button first asks for confirmation, and
 * both buttons end by calling Dismiss on pw.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using Newtonsoft.Json;
using WMS.App.ApiClient;

namespace WMS.APP.And
{
    /// <summary>
    /// 二次分拣详情信息
    /// </summary>
    [Android.App.Activity(Theme = "@style/Transparent")]
    public class ECFJItemActivity : BaseItemActivity, View.IOnClickListener
    {
        /// <summary>
        /// 菜单ID
        /// </summary>
        private string dirId = string.Empty;

        /// <summary>
        /// 菜单名称
        /// </summary>
        private string dirName = string.Empty;

        /// <summary>
        /// 是否二次分拣 
        /// </summary>
        private string params1 = string.Empty;

        /// <summary>
        /// 差异Button
        /// </summary>
        private Button btn_ecfj_item_differences;

        /// <summary>
        /// 完成单据Button
        /// </summary>
        private Button btn_ecfj_item_finishbillid;

        /// <summary>
        /// 商品条码Text
        /// </summary>
        private MyEditTextView myet_ecfj_item_sku;

        /// <summary>
        /// 拣货数量
        /// </summary>
        private MyNumberView mynv_ecfj_item_count;

        /// <summary>
        /// 拣货单号/波次单号
        /// </summary>
        private TextView tv_ecfj_item_billidTitle;

        /// <summary>
        /// 拣货单号/波次单号
        /// </summary>
        private TextView tv_ecfj_item_billid;

        /// <summary>
        /// 款Text
        /// </summary>
        private TextView tv_ecfj_item_style;

        /// <summary>
        /// 颜色Text
        /// </summary>
        private TextView tv_ecfj_item_color;

        /// <summary>
        /// 尺码Text
        /// </summary>
        private TextView tv_ecfj_item_size;

        /// <summary>
        /// 通知数量Text
        /// </summary>
        private TextView tv_ecfj_item_informtotal;

        /// <summary>
        /// 扫描总量Text
        /// </summary>
        private TextView tv_ecfj_item_scantotal;

        private TextView myet_ecfj_item_cellNum;

        /// <summary>
        /// 创建菜单
        /// </summary>
        /// <returns></returns>
        public override View CreateMenu()
        {
            // The buttons live in the menu layout, not the activity layout, so they are looked up
            // on this inflated view rather than with the activity's FindViewById.
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.layout_chuku_ecfj_item_menu, null);
            btn_ecfj_item_differences = view.FindViewById<Button>(Resource.Id.btn_ecfj_item_differences);
            btn_ecfj_item_finishbillid = view.FindViewById<Button>(Resource.Id.btn_ecfj_item_finishbillid);
            // Both buttons share this activity as their listener, and OnClick tells them apart by
            // view id.
            btn_ecfj_item_differences.SetOnClickListener(this);
            btn_ecfj_item_finishbillid.SetOnClickListener(this);
            return view;
        }

        /// <summary>
        /// 获取布局ID
        /// </summary>
        /// <returns></returns>
        public override int GetLayoutResId()
        {
            return Resource.Layout.layout_chuku_ecfj_item;
        }

        /// <summary>
        /// 创建页面
        /// </summary>
        /// <param name="savedInstanceState"></param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var inten = this.Intent;
            this.dirId = inten.GetStringExtra("DirId");
            this.dirName = inten.GetStringExtra("DirName");
            // "Params1" only chooses the label of the bill number row in InitView. A missing extra
            // gives null, which is not "0".
            this.params1 = inten.GetStringExtra("Params1");
            InitView();
        }

        /// <summary>
        /// 控件初始化并绑定
        /// </summary>
        private void InitView()
        {
            this.SetTitle(this, dirName);
            myet_ecfj_item_sku = FindViewById<MyEditTextView>(Resource.Id.myet_ecfj_item_sku);
            mynv_ecfj_item_count = FindViewById<MyNumberView>(Resource.Id.mynv_ecfj_item_count);
            tv_ecfj_item_billidTitle = FindViewById<TextView>(Resource.Id.tv_ecfj_item_billidTitle);
            tv_ecfj_item_billid = FindViewById<TextView>(Resource.Id.tv_ecfj_item_billid);
            tv_ecfj_item_style = FindViewById<TextView>(Resource.Id.tv_ecfj_item_style);
            tv_ecfj_item_color = FindViewById<TextView>(Resource.Id.tv_ecfj_item_color);
            tv_ecfj_item_size = FindViewById<TextView>(Resource.Id.tv_ecfj_item_size);
            tv_ecfj_item_informtotal = FindViewById<TextView>(Resource.Id.tv_ecfj_item_informtotal);
            tv_ecfj_item_scantotal = FindViewById<TextView>(Resource.Id.tv_ecfj_item_scantotal);
            myet_ecfj_item_cellNum = FindViewById<TextView>(Resource.Id.myet_ecfj_item_cellNum);

            // Only the exact string "0" gives the first label. Any other value, including null or
            // an empty string, gives the second label.
            tv_ecfj_item_billidTitle.Text = params1 == "0" ? "拣货单号：" : "波次单号：";

        }

        /// <summary>
        /// 菜单的点击监听事件
        /// </summary>
        /// <param name="v"></param>
        public void OnClick(View v)
        {
            // Only the two menu button ids are handled. A click from any other view matches no
            // case and does nothing.
            switch (v.Id)
            {
                case Resource.Id.btn_ecfj_item_differences://货物差异
                    pw.Dismiss();
                    break;
                case Resource.Id.btn_ecfj_item_finishbillid://完成单据
                    // The confirmation takes a title, a message, a confirm text with its callback,
                    // a cancel text with its callback, and an alert icon. The user's answer
                    // arrives only through these two callbacks.
                    MessageBox.ShowConfirmMessage(this, "提示", "确定完成本单？", "确定", (object sender, Android.Content.DialogClickEventArgs e) =>
                    {
                    }
                        , "取消", (object sender, Android.Content.DialogClickEventArgs e) =>
                        {
                        }, Android.Resource.Drawable.IcDialogAlert);
                    pw.Dismiss();
                    break;
            }
        }
    }
}
