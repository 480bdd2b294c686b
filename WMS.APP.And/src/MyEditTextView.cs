/*
 * A composite input field with a title, an edit box, a clear button, a camera-scan button and a
 * hidden unit spinner. Text changes strip newline characters and show the clear button only for
 * non-empty text in an enabled box. In SKU mode, an Enter key-up (when the WC0120 flag is set)
 * loads a SKU list, verifies the typed code and maps national codes to SKUs. It then either
 * replaces the text, blocks the key, or opens a picker whose choice re-runs OnKeyUpEnterHandler.
 * The SKU work runs on thread-pool tasks, and UI updates are posted back through a main-looper
 * handler.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WMS.APP.Core;
using WMS.APP.Core.Utils;
using WMS.App.ApiClient.Common;
using WMS.App.ApiClient.DangAn.SKU;
using WMS.App.ApiClient.UserControl;
using ZXing.Mobile;

namespace WMS.APP.And
{
    internal class MyEditTextView : RelativeLayout, View.IOnClickListener
    {
        private TextView tv_myedittext;
        public EditText et_myedittext;
        private ImageView iv_clearContent;
        private ImageView iv_openPhoneScan;
        private string title_text;
        private string content_hint_text;
        private bool isScan;
        private bool isSku;
        private bool isBindKeyPress;
        Context context;
        private Spinner sp_content;
        private ImageView iv_spinner_show;

        private string unit_value;

        /// <summary>
        /// Shared-preferences key under which the last selected unit code is stored.
        /// </summary>
        private const string LocalUnitValueInfo = "UNITVALUE";

        /// <summary>
        /// Bound to the main looper so code running inside Task.Run can post toasts and dialogs to
        /// the UI thread.
        /// </summary>
        private Android.OS.Handler mainHandler;

        /// <summary>
        /// Static, so the flag set by GetScan is shared by every instance.
        /// </summary>
        public static bool isPreesed;
        string str = string.Empty;

        /// <summary>
        /// National-code lookup table filled by either OnGetSkuListInfo overload and searched in
        /// CheckSkuValidAsync.
        /// </summary>
        List<BillSkuItemInfo> SkuList = new List<BillSkuItemInfo>();

        public Android.Widget.EditText Et_myedittext { get => et_myedittext; }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly
        {
            get { return !et_myedittext.Enabled; }
            // Disabling colours the text red and hides the clear button; enabling only restores
            // black text and leaves the clear button hidden until the text changes.
            set
            {
                et_myedittext.Enabled = !value;
                if (!et_myedittext.Enabled)
                {
                    this.et_myedittext.SetTextColor(Color.Red);
                    this.Iv_clearContent.Visibility = ViewStates.Invisible;
                }
                else
                {
                    this.et_myedittext.SetTextColor(Color.Black);
                }
            }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            get { return !et_myedittext.Enabled; }
            // Unlike ReadOnly, this leaves the text colour alone and shows or hides the clear
            // button in both directions.
            set
            {
                et_myedittext.Enabled = !value;
                if (!et_myedittext.Enabled)
                {
                    this.Iv_clearContent.Visibility = ViewStates.Invisible;
                }
                else
                {
                    this.Iv_clearContent.Visibility = ViewStates.Visible;
                }
            }
        }

        /// <summary>
        /// 输入框是否获得焦点
        /// </summary>
        public bool IsFocused
        {
            get { return et_myedittext.IsFocused; }
        }

        public string Unit_Code
        {
            // The stored unit is returned only while the spinner is visible or invisible; once it
            // is Gone, callers get an empty string.
            get
            {
                if (sp_content.Visibility != ViewStates.Gone)
                {
                    return unit_value;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 标题设值取值
        /// </summary>
        public string Title_text
        {
            // Reading refreshes the cached field from the TextView, so the field mirrors whatever
            // is currently displayed.
            get { return title_text = tv_myedittext.Text; }
            set { title_text = value; SetTitleText(title_text); }
        }
        /// <summary>
        /// 输入框提示文字设值取值
        /// </summary>
        public string Content_hint_text
        {
            get { return content_hint_text = this.et_myedittext.Hint; }
            set { content_hint_text = value; SetContentHintText(content_hint_text); }
        }
        /// <summary>
        /// 输入框设值取值
        /// </summary>
        public string Content_text
        {
            // Trailing newlines from a scanner's Enter are dropped on read, e.g. "ABC\n" returns
            // "ABC".
            get { return et_myedittext.Text.TrimEnd('\n'); }
            set { et_myedittext.Text = value; }
        }

        /// <summary>
        /// 是否SKU
        /// </summary>
        public bool IsSku
        {
            get
            { return isSku; }
            set
            {
                // isBindKeyPress keeps the KeyPress handler subscribed at most once, whether set
                // here or by the isSku attribute in InitView.
                isSku = value;

                if (isSku)
                {
                    if (!isBindKeyPress)
                    {
                        this.et_myedittext.KeyPress += Et_myedittext_KeyPress;
                        isBindKeyPress = true;
                    }
                }
                else
                {
                    if (isBindKeyPress)
                    {
                        this.et_myedittext.KeyPress -= Et_myedittext_KeyPress;
                        isBindKeyPress = false;
                    }
                }
            }
        }

        /// <summary>
        /// 清除输入框内容按钮
        /// </summary>
        public ImageView Iv_clearContent
        {
            get { return iv_clearContent; }
            set { iv_clearContent = value; }
        }

        /// <summary>
        /// 打开摄像头扫描按钮
        /// </summary>
        public ImageView Iv_openPhoneScan
        {
            get { return iv_openPhoneScan; }
            set { iv_openPhoneScan = value; }
        }

        /// <summary>
        /// Copied from ParamUtil when the view is created, so later changes to ParamUtil.WC0120 do
        /// not reach an existing view; it gates every SKU-list lookup below.
        /// </summary>
        bool WC0120 = ParamUtil.WC0120;

        /// <summary>
        /// Awaited after a SKU is picked from the multi-match dialog in SkuSelect.
        /// </summary>
        public delegate Task OnKeyUpEnterHandlerAsync();
        /// <summary>
        /// 条码输入的带回车执行事件
        /// </summary>
        public OnKeyUpEnterHandlerAsync OnKeyUpEnterHandler;

        public delegate void OnSelectItemEventHandler();
        public event OnSelectItemEventHandler SelectItemEvent;

        /// <summary>
        /// NONE means no bill list was preloaded, so each Enter key-up fetches a list for the
        /// scanned code instead.
        /// </summary>
        public GetBillSkuListTypeEnum BillType = GetBillSkuListTypeEnum.NONE;

        public MyEditTextView(Context context) : base(context)
        {
            InitView(context, null);
            this.context = context;
        }

        public MyEditTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView(context, attrs);
            this.context = context;
        }

        public MyEditTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitView(context, attrs);
            this.context = context;
        }

        private void InitView(Context context, IAttributeSet attrs)
        {
            mainHandler = new Android.OS.Handler(Looper.MainLooper);
            View view = View.Inflate(context, Resource.Layout.MyEditTextView, this);
            tv_myedittext = view.FindViewById<TextView>(Resource.Id.tv_myedittext);
            et_myedittext = view.FindViewById<EditText>(Resource.Id.et_myedittext);
            Iv_clearContent = view.FindViewById<ImageView>(Resource.Id.iv_clearContent);
            iv_openPhoneScan = view.FindViewById<ImageView>(Resource.Id.iv_openPhoneScan);
            sp_content = view.FindViewById<Spinner>(Resource.Id.sp_content);
            iv_spinner_show = view.FindViewById<ImageView>(Resource.Id.iv_spinner_show);

            //文字改变事件
            this.et_myedittext.AfterTextChanged += (object sender, AfterTextChangedEventArgs e) =>
            {
                // Only the trimmed text decides the clear button, so whitespace-only content
                // counts as empty.
                string ss = et_myedittext.Text.Trim().ToString();

                if (string.IsNullOrEmpty(ss))
                {
                    this.Iv_clearContent.Visibility = ViewStates.Invisible;
                }
                else
                {
                    if (this.et_myedittext.Enabled)
                    {
                        this.Iv_clearContent.Visibility = ViewStates.Visible;
                    }

                }

                // Walks from the end so removals do not shift the positions still to be checked;
                // Math.Min clamps the index after the text shrinks. For "AB\n", i=3 finds "\n" and
                // removes it, then i becomes min(2,2)=2 and the loop checks "B" and "A".
                for (int i = e.Editable.ToString().Length; i > 0; i = Math.Min(i - 1, e.Editable.ToString().Length))
                {
                    if (e.Editable.SubSequence(i - 1, i).ToString().Equals("\n"))
                    {
                        e.Editable.Replace(i - 1, i, "");
                    }
                }
            };

            this.Iv_clearContent.SetOnClickListener(this);
            this.iv_openPhoneScan.SetOnClickListener(this);

            // Reads titletext, hinttext, isScan (default true) and isSku (default false) from the
            // XML attributes.
            TypedArray array = context.ObtainStyledAttributes(attrs, Resource.Styleable.myEditTextView);
            Title_text = array.GetString(Resource.Styleable.myEditTextView_titletext);
            Content_hint_text = array.GetString(Resource.Styleable.myEditTextView_hinttext);
            isScan = array.GetBoolean(Resource.Styleable.myEditTextView_isScan, true);
            isSku = array.GetBoolean(Resource.Styleable.myEditTextView_isSku, false);
            // A missing or empty title falls back to the qingshuruneirong string resource; the
            // hint below does the same when it is null.
            if (!string.IsNullOrEmpty(Title_text))
            {
                this.tv_myedittext.Text = Title_text;
            }
            else
            {
                this.tv_myedittext.Text = MethodUtil.GetResourcesString(context, Resource.String.qingshuruneirong);
            }

            if (Content_hint_text != null)
            {
                this.et_myedittext.Hint = Content_hint_text;
            }
            else
            {
                this.et_myedittext.Hint = MethodUtil.GetResourcesString(context, Resource.String.qingshuruneirong);
            }

            if (!isScan)
            {
                this.iv_openPhoneScan.Visibility = ViewStates.Gone;
            }

            if (isSku)
            {
                // Binding here sets isBindKeyPress so a later IsSku = true does not subscribe the
                // handler twice.
                this.et_myedittext.KeyPress += Et_myedittext_KeyPress;
                isBindKeyPress = true;
            }
        }

        private void Et_myedittext_KeyPress(object sender, View.KeyEventArgs e)
        {
            // Only the key-up of Enter is handled; every other key is passed on with Handled =
            // false.
            if (e.KeyCode == Keycode.Enter && e.Event.Action == KeyEventActions.Up)
            {
                if (WC0120)
                {
                    if (this.BillType == GetBillSkuListTypeEnum.NONE)
                    {
                        //手动逐行获取订单SKU集合，因为操作有时会间隔1-2S之间扫不同的条码，自动获取不能及时更新
                        var ret = Task.Run(OnGetSkuListInfo);
                        // Waits synchronously so the fresh list is in SkuList before the code is
                        // checked below.
                        ret.Wait();
                    }

                    var sku = this.et_myedittext.Text;

                    // Captures the text before the check, because the check may post UI work that
                    // changes the box.
                    var ret1 = Task.Run(() => CheckSkuValidAsync(sku));
                    ret1.Wait();
                    var tuple1 = ret1.GetAwaiter().GetResult();

                    var result_sku = tuple1.Item1;
                    // "1008" means several SKUs matched and a picker dialog was opened, so the key
                    // is consumed and the picker continues the flow.
                    if (result_sku == "1008")
                    {
                        e.Handled = true;
                        return;
                    }

                    // An empty result means verification failed and a toast was already posted, so
                    // the key is consumed and the text is left unchanged.
                    if (string.IsNullOrEmpty(result_sku))
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        // On success the scanned national code is replaced by the resolved SKU,
                        // and the key is left unhandled so Enter processing continues.
                        this.et_myedittext.Text = result_sku;
                    }

                    e.Handled = false;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Fetches a list keyed by the current text itself, used when no bill list was preloaded.
        /// </summary>
        private async Task OnGetSkuListInfo()
        {
            if (WC0120)
            {
                var sku = this.et_myedittext.Text;
                this.SkuList = await BillSkuListHelper.OnGetSkuNationSkuAllInfoListAsync(sku);
            }
        }

        /// <summary>
        /// Preloads the SKU list for a bill; setting BillType to anything other than NONE stops the
        /// per-key fetch in the key handler.
        /// </summary>
        public async Task OnGetSkuListInfo(GetBillSkuListTypeEnum billType, string billId)
        {
            if (WC0120)
            {
                this.BillType = billType;
                this.SkuList = await BillSkuListHelper.OnGetBillSkuListInfoAsync((int)billType, billId);
            }
        }

        /// <summary>
        /// Returns (SKU, batch flag) on success, ("", false) when the code fails verification, or
        /// ("1008", false) after opening the multi-match picker.
        /// </summary>
        private async Task<Tuple<string, bool>> CheckSkuValidAsync(String sku)
        {
            WMS.APP.Core.ScanResult result = ArchiveUtil.VerifySku(context, sku);
            if (!result.IsSucessed)
            {
                MusicPlayerUtil.MusicPlay(context, "error");
                // Posted to the main handler because this method runs inside Task.Run on a
                // thread-pool thread.
                mainHandler.Post(() => MessageBox.ShowToastMessage(context, string.Format("条码{0}不存在", result.OriginalValue), ToastLength.Short));
                return Tuple.Create("", false);
            }

            if (WC0120 && this.SkuList != null && this.SkuList.Count > 0)
            {
                // Matches NationSku case-insensitively, e.g. "abc123" matches an entry stored as
                // "ABC123".
                var sameList = this.SkuList.Where(x => x.NationSku.Equals(sku, StringComparison.OrdinalIgnoreCase));
                if (sameList != null)
                {
                    var skuList = sameList.ToList();
                    if (skuList.Count == 0)
                    {
                        // No national-code match falls back to the SKU and batch flag from
                        // VerifySku.
                        return Tuple.Create(result.Sku, result.IsBatch);
                    }
                    else if (skuList.Count == 1)
                    {
                        return new Tuple<string, bool>(skuList[0].Sku, skuList[0].IsSkuBatch);
                    }
                    else if (skuList.Count > 1)
                    {
                        var select_list = new List<MySpinnerConver>();
                        foreach (var item in skuList)
                        {
                            // Each row shows the SKU and style name on two lines while code keeps
                            // the bare SKU used when a row is picked.
                            select_list.Add(new MySpinnerConver()
                            {
                                text = string.Format("{0}\r\n{1}", item.Sku, item.StyleName),
                                code = item.Sku
                            });
                        }
                        SkuSelect(select_list);
                        return new Tuple<string, bool>("1008", false);
                    }
                }
            }

            return Tuple.Create(result.Sku, result.IsBatch);
        }

        AlertDialog skuBuilder;
        private void SkuSelect(List<MySpinnerConver> list)
        {
            // Closes any earlier picker so only one is open at a time.
            if (skuBuilder != null)
            {
                skuBuilder.Dismiss();
            }

            // A fixed copy of all choices; the filter below empties list and rebuilds it from this
            // copy on every keystroke.
            var origList = new List<MySpinnerConver>();
            origList.AddRange(list);

            var view = LayoutInflater.From(this.context).Inflate(Resource.Layout.simplelistview, null);
            // The dialog's search box is itself a MyEditTextView from the simplelistview layout.
            MyEditTextView textView = view.FindViewById<MyEditTextView>(Resource.Id.et_sku);
            textView.Content_hint_text = "条码输入或扫描";

            ListView lv = view.FindViewById<ListView>(Resource.Id.lv_sku);

            lv.ItemClick += async (object s, AdapterView.ItemClickEventArgs e) =>
            {
                this.Clear();
                // list is the filtered list the adapter shows, so e.Position indexes the row the
                // user tapped.
                this.Content_text = list[e.Position].code;

                this.RequestFocus();
                if (skuBuilder != null)
                {
                    skuBuilder.Dismiss();
                }

                // Re-runs the caller's Enter handler with the chosen SKU already in the box.
                await this.OnKeyUpEnterHandler();
            };

            var adapter = new SimpleListViewAdapter(context, list);
            lv.Adapter = adapter;

            textView.Et_myedittext.AfterTextChanged += (object sender, AfterTextChangedEventArgs e) =>
            {
                // 先清空 datas里面，后重新添加满足搜索条件的
                if (list != null)
                {
                    list.Clear();
                    for (int i = 0; i < origList.Count; i++)
                    {
                        // Keeps entries whose code or display text contains the typed string; an
                        // empty search keeps every entry.
                        if (origList[i].code.Contains(e.Editable.ToString()) || origList[i].text.Contains(e.Editable.ToString()))
                            list.Add(origList[i]);
                    }
                    // 通知 adapter数据发生改变
                    adapter.NotifyDataSetChanged();
                }
            };

            // Posted to the main thread because SkuSelect is reached from the Task.Run in
            // CheckSkuValidAsync.
            this.mainHandler.Post(() =>
            {
                skuBuilder = new AlertDialog.Builder(context)
                              .SetTitle("请选择条码")
                              .SetIcon(Resource.Drawable.ic_quanxian)
                               .SetView(view)
                              .SetNegativeButton("取消", (sender1, e2) =>
                              {

                              })
                              .Show();
            });
        }


        /// <summary>
        /// 单位下拉框显示
        /// </summary>
        public void SetUnitVisibility(bool isShow)
        {
            // Passing false does nothing, so this only ever shows the spinner and its icon.
            if (isShow)
            {
                sp_content.Visibility = ViewStates.Visible;
                iv_spinner_show.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// 适配器选中改变时
        /// </summary>
        private void Sp_content_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            MySpinnerAdapter Adapter = sp_content.Adapter as MySpinnerAdapter;

            if (null != Adapter)
            {
                // Stores the selected code, notifies SelectItemEvent, then saves the code under
                // UNITVALUE in shared preferences.
                unit_value = Adapter.list[e.Position].code.ConvertString();
                OnSelectItemEvent();

                SharedPreferencesUtil.SetValue(LocalUnitValueInfo, unit_value);
            }
        }

        private void OnSelectItemEvent()
        {
            if (this.SelectItemEvent != null)
            {
                this.SelectItemEvent();
            }
        }

        /// <summary>
        /// 单位下拉框默认值
        /// </summary>
        public void SetUnitValue(string defaultValue)
        {
            MySpinnerAdapter Adapter = sp_content.Adapter as MySpinnerAdapter;
            if (null != Adapter && Adapter.list != null)
            {

                // Linear search for the code; if none matches, index ends equal to Count and is
                // reset to 0. With codes [A,B,C], "B" selects 1 and "X" selects 0.
                int index = 0;
                foreach (MySpinnerConver msc in Adapter.list)
                {
                    if (msc.code.Equals(defaultValue))
                    {
                        break;
                    }
                    index++;
                }

                index = index >= Adapter.list.Count ? 0 : index;
                sp_content.SetSelection(index);
            }
        }

        /// <summary>
        /// 点击事件重写
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.iv_clearContent:
                    // Clears the text, returns focus to the box and hides the clear button.
                    this.et_myedittext.Text = string.Empty;
                    this.et_myedittext.RequestFocus();
                    this.Iv_clearContent.Visibility = ViewStates.Invisible;
                    break;
                case Resource.Id.iv_openPhoneScan:
                    GetScan();

                    break;
            }
        }

        /// <summary>
        /// 给输入框复制
        /// </summary>
        public async void GetScan()
        {
            // Set before the camera opens; the scan result is awaited, so this async void method
            // returns to the click handler at the first await.
            isPreesed = true;
            MobileBarcodeScanner scanner = new MobileBarcodeScanner();
            ZXing.Result result;

            result = await scanner.Scan();
            // A null result leaves the existing text unchanged; otherwise the trimmed scan
            // replaces it.
            if (result != null)
            {
                this.et_myedittext.Text = result.Text.Trim();
            }
        }


        public virtual void OperateSacn()
        {

        }

        public void RequestFocus()
        {
            this.et_myedittext.RequestFocus();
        }

        public void SelectAll()
        {
            // Focus is requested first so the selection applies to the focused box.
            this.et_myedittext.RequestFocus();
            this.et_myedittext.SelectAll();
        }
        /// <summary>
        /// 设置标题文本
        /// </summary>
        public void SetTitleText(string title_text)
        {
            this.tv_myedittext.Text = title_text;
        }

        /// <summary>
        /// 设置输入框文字提示
        /// </summary>
        private void SetContentHintText(string content_hint_text)
        {
            this.et_myedittext.Hint = content_hint_text;
        }

        public void Clear()
        {
            // Clearing also fires AfterTextChanged, which hides the clear button.
            this.et_myedittext.Text = "";
        }
    }
}
