/*
 * Hosts the main screen after login: a five-page pager with a bottom tab bar, plus a side drawer
 * of account, warehouse and printer actions. OnCreate builds the drawer first and then the pages.
 * After that it runs an update check, a conditional archive download and a screen-metric cache.
 * The pages are filled from the current user's second- and third-level function lists in
 * HomeContext, grouped by parent menu id into four FunctionSort objects that each section fragment
 * shares with the home fragment. Tab clicks and pager swipes both end in OnPageSelected, which
 * restyles the tabs and locks the drawer on every page except home.
 */
using Android.App;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using Android.Content;
using WMS.APP.And.Common;
using WMS.APP.Core;
using WMS.APP.Core.Utils;
using Android.Util;

namespace WMS.APP.And
{
    [Activity(Label = "主界面", Theme = "@style/Transparent")]
    public class MainActivity : FragmentActivity, View.IOnClickListener
    {
        /// <summary>
        /// Pager holding the five fragments; both OnClick and swipes select pages by index 0 to 4.
        /// </summary>
        private MyViewPager vp_fragments;

        /// <summary>
        /// Tab icons, and below them the tab labels. OnPageSelected pairs them with pages by
        /// position, not by name: img_cunku goes with page 1, img_xiaoshou with 2, img_tongji with
        /// 3 and img_jichu with 4.
        /// </summary>
        private ImageView img_shouye;
        private ImageView img_cunku;
        private ImageView img_xiaoshou;
        private ImageView img_tongji;
        private ImageView img_jichu;

        private TextView tv_shouye;
        private TextView tv_cunku;
        private TextView tv_xiaoshou;
        private TextView tv_tongji;
        private TextView tv_jichu;

        /// <summary>
        /// Clickable tab containers; OnClick maps each one to a fixed page index in the order
        /// shouye, ruku, chuku, kunei, tongji.
        /// </summary>
        private LinearLayout layout_fragment_shouye;
        private LinearLayout layout_fragment_ruku;
        private LinearLayout layout_fragment_chuku;
        private LinearLayout layout_fragment_kunei;
        private LinearLayout layout_fragment_tongji;

        /// <summary>
        /// Fragments in page order; the pager adapter receives this list, so its order defines the
        /// indexes used in OnClick and OnPageSelected.
        /// </summary>
        private List<Android.Support.V4.App.Fragment> list;
        /// <summary>
        /// Page index chosen by the last tab click; swipes do not update it.
        /// </summary>
        private int currentIndex;
        private FragmentsAdapter fragmentAdapter;
        private DrawerLayout drawerlayout;
        private MyDetailButtonView myDBtn_switchwarehouse;
        private MyDetailButtonView myDBtn_switchuser;
        private MyDetailButtonView myDBtn_systemsetting;
        private MyDetailButtonView myDBtn_conntactus;
        private MyDetailButtonView myDBtn_printaddrsetting;
        private MyDetailButtonView myDBtn_printtest;
        private MyDetailButtonView btn_logout;
        private TextView tv_Username;
        private TextView tv_ckdm;
        private ToggleButton tb_verifySku;
        /// <summary>
        /// Single Intent field reused by every navigation path in OnClick and the printer dialog;
        /// each path assigns it before starting an activity.
        /// </summary>
        private Intent intent;

        /// <summary>
        /// Evaluated once per activity instance from ParamUtil.CustomerId when the instance is
        /// constructed; GetThreeFunctions uses it to decide whether the A040105 entry is shown.
        /// </summary>
        private bool isLanmeVel = ParamUtil.CustomerId.ToUpper() == "ZALTABEX";
        private bool isDRAVOLIX001 = ParamUtil.CustomerId.ToUpper() == "DRAVOLIX001";
        private bool isHY = ParamUtil.CustomerId.ToUpper() == "TELMELOR";

        /// <summary>
        /// The layout must be set before the Init methods, because both look views up with
        /// FindViewById; InitSideView also reads HomeContext.CurrentUser, which has to be populated
        /// before this activity starts.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Registers with the application singleton, whose Exit is later called from
            // OnBackPressed.
            GeneralApplication.Instance().AddActivity(this);
            RequestedOrientation = ScreenOrientation.Portrait;
            SetContentView(Resource.Layout.Main);
            // Keeps the soft keyboard hidden on entry and resizes the window when the keyboard
            // appears.
            Window.SetSoftInputMode(SoftInput.StateHidden | SoftInput.AdjustResize);
            InitSideView();
            InitButtomView();
            CompareVersion();
            DownLoadArchives();
            GetScrollXY();
        }

        private void CompareVersion()
        {
            UpdateManager updateManager = new UpdateManager(this);
            updateManager.CompareVersion(true);
        }


        /// <summary>
        /// 获取屏幕信息
        /// </summary>
        private void GetScrollXY()
        {
            // Converts the pixel size to density-independent units and caches the result in shared
            // preferences; e.g. 1080 x 1920 px at density 3.0 gives 360 x 640.
            var metrics = new DisplayMetrics();
            this.WindowManager.DefaultDisplay.GetMetrics(metrics);
            var width = metrics.WidthPixels;//手机屏幕的宽度

            var height = metrics.HeightPixels;//手机屏幕高度
            float density = metrics.Density;//屏幕密度

            // The cast truncates, so 1080 / 2.75 = 392.7 is stored as 392.
            int densityWidth = (int)(width / density);

            int densityHeight = (int)(height / density);

            // Each value is written only when it differs from the stored one; a missing key reads
            // as the default "0", so the first run writes it.
            if (ObjectExtensions.ConvertInt32(SharedPreferencesUtil.GetValue("MAIN_SCREENWIDTH", "0")) != densityWidth)
            {
                SharedPreferencesUtil.SetValue("MAIN_SCREENWIDTH", ObjectExtensions.ConvertString(densityWidth));
            }

            if (ObjectExtensions.ConvertInt32(SharedPreferencesUtil.GetValue("MAIN_SCREENHEIGHT", "0")) != densityHeight)
            {
                SharedPreferencesUtil.SetValue("MAIN_SCREENHEIGHT", ObjectExtensions.ConvertString(densityHeight));
            }

            // Density is compared as a double; its key contains a doubled underscore and must be
            // matched exactly by any reader.
            if (ObjectExtensions.ConvertDouble(SharedPreferencesUtil.GetValue("MAIN__DENSITY", "0")) != ObjectExtensions.ConvertDouble(density))
            {
                SharedPreferencesUtil.SetValue("MAIN__DENSITY", ObjectExtensions.ConvertString(density));
            }
        }


        /// <summary>
        /// Starts a full archive download with a toast only when DownloadManager.DownloadedNum()
        /// returns exactly 3; any other count skips the download.
        /// </summary>
        private void DownLoadArchives()
        {
            DownloadManager downloadManager = new DownloadManager(this);
            if (downloadManager.DownloadedNum() == 3) {
                MessageBox.ShowToastMessage(this, "首次登陆,正在下载档案,请稍后!", ToastLength.Long);
                downloadManager.DownLoadArchive(false);
            }
        }
        /// <summary>
        /// Wires the drawer: binds the account and printer buttons to OnClick, shows the current
        /// user and working warehouse, and connects the SKU-verification toggle to local settings.
        /// </summary>
        private void InitSideView()
        {
            myDBtn_switchwarehouse = FindViewById<MyDetailButtonView>(Resource.Id.dbtn_switchwarehouse);
            myDBtn_switchuser = FindViewById<MyDetailButtonView>(Resource.Id.dbtn_switchuser);
            myDBtn_systemsetting = FindViewById<MyDetailButtonView>(Resource.Id.dbtn_systemsetting);
            myDBtn_conntactus = FindViewById<MyDetailButtonView>(Resource.Id.dbtn_conntactus);

            btn_logout = FindViewById<MyDetailButtonView>(Resource.Id.btn_logout);
            tv_Username = FindViewById<TextView>(Resource.Id.tv_username);
            tv_ckdm = FindViewById<TextView>(Resource.Id.tv_ckdm);
            // Both labels use the form "[code]name", e.g. user id U01 named Admin becomes
            // "[U01]Admin".
            tv_Username.Text = string.Format("[{0}]{1}", HomeContext.CurrentUser.UserID, HomeContext.CurrentUser.UserName);
            // tv_ckdm is overwritten later by OnActivityResult whenever a started activity returns
            // data.
            tv_ckdm.Text = string.Format("[{0}]{1}", HomeContext.CurrentUser.WorkWhCode, HomeContext.CurrentUser.WorkWhName);

            myDBtn_switchwarehouse.SetOnClickListener(this);
            myDBtn_switchuser.SetOnClickListener(this);
            myDBtn_systemsetting.SetOnClickListener(this);
            myDBtn_conntactus.SetOnClickListener(this);
            btn_logout.SetOnClickListener(this);
            myDBtn_printaddrsetting = FindViewById<MyDetailButtonView>(Resource.Id.dbtn_printaddrsetting);
            myDBtn_printtest = FindViewById<MyDetailButtonView>(Resource.Id.dbtn_printtest);

            myDBtn_printaddrsetting.SetOnClickListener(this);
            myDBtn_printtest.SetOnClickListener(this);

            tb_verifySku = FindViewById<ToggleButton>(Resource.Id.tb_verifySku);
            // The stored value is normalised through an integer conversion, so the toggle starts
            // checked only when it converts to 1.
            var verifySku = ObjectExtensions.ConvertString(ObjectExtensions.ConvertInt32(LocalInfoUtil.GetVerifySku()));
            if (verifySku.Equals("1"))
            {
                tb_verifySku.Checked = true;
            }
            // The handler is attached after the initial Checked assignment, so restoring the saved
            // state does not write it back; later toggles store "1" or "0".
            tb_verifySku.CheckedChange += (sender, e) => {
                if (e.IsChecked)
                {
                    LocalInfoUtil.SetVerifySku("1");
                }
                else {
                    LocalInfoUtil.SetVerifySku("0");
                }
            };

            // The print-test entry stays hidden, although its click listener is registered above.
            myDBtn_printtest.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Builds the five pages. Each second-level function is routed to one of four lists by its
        /// parent menu id, and its third-level children are attached through GetThreeFunctions.
        /// Each list then becomes the FunctionSort of one fragment.
        /// </summary>
        private void InitButtomView()
        {
            vp_fragments = FindViewById<MyViewPager>(Resource.Id.vp_fragments);
            tv_shouye = FindViewById<TextView>(Resource.Id.tv_shouye);
            tv_cunku = FindViewById<TextView>(Resource.Id.tv_cunku);
            tv_xiaoshou = FindViewById<TextView>(Resource.Id.tv_xiaoshou);
            tv_tongji = FindViewById<TextView>(Resource.Id.tv_tongji);
            tv_jichu = FindViewById<TextView>(Resource.Id.tv_jichu);

            img_shouye = FindViewById<ImageView>(Resource.Id.img_shouye);
            img_cunku = FindViewById<ImageView>(Resource.Id.img_cunku);
            img_xiaoshou = FindViewById<ImageView>(Resource.Id.img_xiaoshou);
            img_tongji = FindViewById<ImageView>(Resource.Id.img_tongji);
            img_jichu = FindViewById<ImageView>(Resource.Id.img_jichu);

            layout_fragment_shouye = FindViewById<LinearLayout>(Resource.Id.layout_fragment_shouye);
            layout_fragment_ruku = FindViewById<LinearLayout>(Resource.Id.layout_fragment_ruku);
            layout_fragment_chuku = FindViewById<LinearLayout>(Resource.Id.layout_fragment_chuku);
            layout_fragment_kunei = FindViewById<LinearLayout>(Resource.Id.layout_fragment_kunei);
            layout_fragment_tongji = FindViewById<LinearLayout>(Resource.Id.layout_fragment_tongji);

            layout_fragment_shouye.SetOnClickListener(this);
            layout_fragment_ruku.SetOnClickListener(this);
            layout_fragment_chuku.SetOnClickListener(this);
            layout_fragment_kunei.SetOnClickListener(this);
            layout_fragment_tongji.SetOnClickListener(this);

            list = new List<Android.Support.V4.App.Fragment>();

            FragmentShouYe fragmentshouye = new FragmentShouYe();
            FragmentRuKu fragmentruku = new FragmentRuKu();
            FragmentChuKu fragmentchuku = new FragmentChuKu();
            FragmentKuNei fragmentKunei = new FragmentKuNei();
            FragmentTongJi fragmentTongji = new FragmentTongJi();

            List<FunctionSortTitle> ruku_functionlist = new List<FunctionSortTitle>();
            List<FunctionSortTitle> chuku_functionlist = new List<FunctionSortTitle>();
            List<FunctionSortTitle> kunei_functionlist = new List<FunctionSortTitle>();
            List<FunctionSortTitle> tongji_functionlist = new List<FunctionSortTitle>();

            // With no second-level functions, the method returns before any fragment, the pager
            // adapter or the drawer layout is set up.
            if (HomeContext.CurrentUser.secondfunctions == null)
                return;
            foreach (var item in HomeContext.CurrentUser.secondfunctions)
            {
                string parentMenuId = item.parentmenuid;
                // Parent ids A01 to A04 select the ruku, chuku, kunei and tongji lists
                // respectively; any other parent id except And001 drops the item.
                switch (parentMenuId)
                {
                    case "A01":
                        {
                            FunctionSortTitle froms = new FunctionSortTitle() { Title = ObjectExtensions.ConvertString(item.menuname), FunctionContentList = GetThreeFunctions(ObjectExtensions.ConvertString(item.menuid)) };
                            ruku_functionlist.Add(froms);
                            break;
                        }
                    case "A02":
                        {
                            FunctionSortTitle froms = new FunctionSortTitle() { Title = ObjectExtensions.ConvertString(item.menuname), FunctionContentList = GetThreeFunctions(ObjectExtensions.ConvertString(item.menuid)) };
                            chuku_functionlist.Add(froms);
                            break;
                        }
                    case "A03":
                        {
                            FunctionSortTitle froms = new FunctionSortTitle() { Title = ObjectExtensions.ConvertString(item.menuname), FunctionContentList = GetThreeFunctions(ObjectExtensions.ConvertString(item.menuid)) };
                            kunei_functionlist.Add(froms);
                            break;
                        }
                    case "A04":
                        {
                            FunctionSortTitle froms = new FunctionSortTitle() { Title = ObjectExtensions.ConvertString(item.menuname), FunctionContentList = GetThreeFunctions(ObjectExtensions.ConvertString(item.menuid)) };
                            tongji_functionlist.Add(froms);
                            break;
                        }
                    // Items under And001 are routed by their own menu id instead, so an item whose
                    // menuid is A01 joins the ruku list and collects the children of A01.
                    case "And001":
                        #region  按照ID区分
                        switch (item.menuid)
                        {
                            case "A01":
                                {
                                    FunctionSortTitle froms = new FunctionSortTitle() { Title = ObjectExtensions.ConvertString(item.menuname), FunctionContentList = GetThreeFunctions(ObjectExtensions.ConvertString(item.menuid)) };
                                    ruku_functionlist.Add(froms);
                                    break;
                                }
                            case "A02":
                                {
                                    FunctionSortTitle froms = new FunctionSortTitle() { Title = ObjectExtensions.ConvertString(item.menuname), FunctionContentList = GetThreeFunctions(ObjectExtensions.ConvertString(item.menuid)) };
                                    chuku_functionlist.Add(froms);
                                    break;
                                }
                            case "A03":
                                {
                                    FunctionSortTitle froms = new FunctionSortTitle() { Title = ObjectExtensions.ConvertString(item.menuname), FunctionContentList = GetThreeFunctions(ObjectExtensions.ConvertString(item.menuid)) };
                                    kunei_functionlist.Add(froms);
                                    break;
                                }
                            case "A04":
                                {
                                    FunctionSortTitle froms = new FunctionSortTitle() { Title = ObjectExtensions.ConvertString(item.menuname), FunctionContentList = GetThreeFunctions(ObjectExtensions.ConvertString(item.menuid)) };
                                    tongji_functionlist.Add(froms);
                                    break;
                                }
                        }
                        #endregion
                        break;

                }
            }

            // Index takes a localised string resource per section; a list stays empty when the
            // user has no functions in that section.
            fragmentruku.Function_Sort = new FunctionSort() { Index = MethodUtil.GetResourcesString(this, Resource.String.function_sort_ruku), FunctionSortTitleList = ruku_functionlist };
            fragmentchuku.Function_Sort = new FunctionSort() { Index = MethodUtil.GetResourcesString(this, Resource.String.function_sort_chuku), FunctionSortTitleList = chuku_functionlist };
            fragmentKunei.Function_Sort = new FunctionSort() { Index = MethodUtil.GetResourcesString(this, Resource.String.function_sort_kunei), FunctionSortTitleList = kunei_functionlist };
            fragmentTongji.Function_Sort = new FunctionSort() { Index = MethodUtil.GetResourcesString(this, Resource.String.function_sort_tongji), FunctionSortTitleList = tongji_functionlist };

            // The home fragment receives the same four FunctionSort instances, not copies, so a
            // change to a section fragment's Function_Sort object is also seen on the home page.
            fragmentshouye.FunctionSortList = new List<FunctionSort>();
            fragmentshouye.FunctionSortList.Add(fragmentruku.Function_Sort);
            fragmentshouye.FunctionSortList.Add(fragmentchuku.Function_Sort);
            fragmentshouye.FunctionSortList.Add(fragmentKunei.Function_Sort);
            fragmentshouye.FunctionSortList.Add(fragmentTongji.Function_Sort);

            // This add order fixes the page indexes 0 to 4 that OnClick and OnPageSelected rely
            // on.
            list.Add(fragmentshouye);
            list.Add(fragmentruku);
            list.Add(fragmentchuku);
            list.Add(fragmentKunei);
            list.Add(fragmentTongji);

            fragmentAdapter = new FragmentsAdapter(SupportFragmentManager, list);
            vp_fragments.Adapter = fragmentAdapter;
            // Swipes and SetCurrentItem calls both raise PageSelected when the page changes, so
            // tab styling lives only in OnPageSelected.
            vp_fragments.PageSelected += (sender, e) => OnPageSelected(e.Position);
            drawerlayout = FindViewById<DrawerLayout>(Resource.Id.activity_main);
            // Making the open drawer clickable lets it consume its own touches instead of passing
            // them to the pager beneath.
            drawerlayout.DrawerOpened += delegate (object sender, DrawerLayout.DrawerOpenedEventArgs e)
            {
                e.DrawerView.Clickable = true;
            };
        }


        //SortTitle 标题
        //MenuId
        //Content标题
        //Half副标题
        private List<FunctionContent> GetThreeFunctions(string menuId)
        {
            // Collects third-level functions whose parentmenuid equals menuId, converting each
            // field to a string; the result keeps the order of
            // HomeContext.CurrentUser.threefunctions.
            List<FunctionContent> templist = new List<FunctionContent>();
            foreach (var item in HomeContext.CurrentUser.threefunctions)
            {
                if (item.parentmenuid.Equals(menuId))
                {
                    // Entries with dir id A040105, compared case-insensitively, are included only
                    // when isLanmeVel is true; every other matching child is included
                    // unconditionally.
                    if (ObjectExtensions.ConvertString(item.dirid).Equals("A040105",StringComparison.OrdinalIgnoreCase))
                    {
                        if (isLanmeVel == true)
                        {
                            var functionContent = new FunctionContent()
                            {
                                DirId = ObjectExtensions.ConvertString(item.dirid),
                                MenuId = ObjectExtensions.ConvertString(item.menuid),
                                ContentMainTitle = ObjectExtensions.ConvertString(item.menuname),
                                ContentHalfTitle = ObjectExtensions.ConvertString(item.descname),
                                ContentIcon = ObjectExtensions.ConvertString(item.showicon),
                                ContentActivity = ObjectExtensions.ConvertString(item.runobj),
                                Params1 = ObjectExtensions.ConvertString(item.params1),
                                Params2 = ObjectExtensions.ConvertString(item.params2),
                                OpType = item.OpType
                            };
                            templist.Add(functionContent);
                        }
                    }
                    else {
                        var functionContent = new FunctionContent()
                        {
                            DirId = ObjectExtensions.ConvertString(item.dirid),
                            MenuId = ObjectExtensions.ConvertString(item.menuid),
                            ContentMainTitle = ObjectExtensions.ConvertString(item.menuname),
                            ContentHalfTitle = ObjectExtensions.ConvertString(item.descname),
                            ContentIcon = ObjectExtensions.ConvertString(item.showicon),
                            ContentActivity = ObjectExtensions.ConvertString(item.runobj),
                            Params1 = ObjectExtensions.ConvertString(item.params1),
                            Params2 = ObjectExtensions.ConvertString(item.params2),
                            OpType = item.OpType
                        };
                        templist.Add(functionContent);
                    }
                }
            }
            return templist;
        }


        public void OnClick(View v)
        {
            // Tab containers switch the page without scroll animation; the other ids open drawer
            // actions.
            switch (v.Id)
            {
                case Resource.Id.layout_fragment_shouye:
                    // These indexes match the fragment order built in InitButtomView.
                    currentIndex = 0;
                    vp_fragments.SetCurrentItem(currentIndex, false);
                    break;

                case Resource.Id.layout_fragment_ruku:
                    currentIndex = 1;
                    vp_fragments.SetCurrentItem(currentIndex, false);
                    break;

                case Resource.Id.layout_fragment_chuku:
                    currentIndex = 2;
                    vp_fragments.SetCurrentItem(currentIndex, false);
                    break;

                case Resource.Id.layout_fragment_kunei:
                    currentIndex = 3;
                    vp_fragments.SetCurrentItem(currentIndex, false);
                    break;

                case Resource.Id.layout_fragment_tongji:
                    currentIndex = 4;
                    vp_fragments.SetCurrentItem(currentIndex, false);
                    break;

                // Request code 10001 is shared with the print-config screen, and OnActivityResult
                // does not distinguish between them.
                case Resource.Id.dbtn_switchwarehouse:
                    intent = new Intent(this, typeof(SwitchWarehouseActivity));
                    StartActivityForResult(intent, 10001);
                    break;

                case Resource.Id.dbtn_switchuser:
                    intent = new Intent(this, typeof(SwitchUserActivity));
                    StartActivity(intent);
                    break;

                // The system-setting entry opens the printer-model dialog rather than a separate
                // screen.
                case Resource.Id.dbtn_systemsetting:
                    AdaptiveBluetoothPrinter();
                    break;

                case Resource.Id.dbtn_conntactus:
                    intent = new Intent(this, typeof(ContactUsActivity));
                    StartActivity(intent);
                    break;
                case Resource.Id.btn_logout:
                    // The login screen to open depends on the project_name resource; Finish
                    // removes this activity, so Back does not return to it after logout.
                    var projectName = ObjectExtensions.ConvertString(MethodUtil.GetResourcesString(this, Resource.String.project_name));
                    bool IsWMS365 = string.Equals(projectName, "WMS365", StringComparison.OrdinalIgnoreCase);
                    intent = new Intent(this, typeof(LoginActivity));
                    if (IsWMS365)
                    {
                        intent = new Intent(this, typeof(LoginiWMS365Activity));
                    }
                    StartActivity(intent);
                    Finish();
                    break;
                case Resource.Id.dbtn_printaddrsetting:
                    intent = new Intent(this, typeof(PrintConfigActivity));
                    StartActivityForResult(intent, 10001);
                    break;
                case Resource.Id.dbtn_printtest:
                    OnPrintTest();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Offers the known printers in a single-choice dialog with the saved model preselected.
        /// The chosen model is saved, and two particular models also open their own Bluetooth setup
        /// screen.
        /// </summary>
        private void AdaptiveBluetoothPrinter()
        {
            List<Printer> printerList = MethodUtil.PrinterList();
            string defaultModel = LocalInfoUtil.GetPrinterModel();
            int checkedIndex = 0;
            if (!string.IsNullOrEmpty(defaultModel))
            {
                // FindIndex yields -1 when the saved model is not in the list, which leaves
                // nothing preselected; a saved model that matches the second printer gives 1.
                checkedIndex = printerList.FindIndex((Printer model) =>
                {
                    return model.Model == defaultModel;
                });
            }
            List<string> modelList = new List<string>();
            List<string> printerNameList = new List<string>();
            foreach (var item in printerList)
            {
                modelList.Add(item.Model);
                // Display names join brand and model with no separator; modelList keeps the bare
                // models at the same indexes.
                printerNameList.Add(item.Brand + item.Model);
            }
            new AlertDialog.Builder(this)
              .SetTitle("请选择要适配的打印机型号")
              .SetIcon(Resource.Drawable.doubleexclamationmark)
              .SetSingleChoiceItems(printerNameList.ToArray(), checkedIndex, (sender1, e1) =>
              {
                  // The lambda writes the captured local, so the positive button reads the latest
                  // choice.
                  checkedIndex = e1.Which;
              })
              .SetNegativeButton("取消", (sender1, e2) =>
              {
              })
              .SetPositiveButton("选择", (sender1, e3) => {
                  // Covers the -1 case where nothing was preselected or chosen; nothing is saved
                  // then.
                  if (checkedIndex < 0 || checkedIndex >= modelList.Count)
                  {
                      return;
                  }
                  string chooseModel = modelList[checkedIndex];
                  // Both model checks run and each may start its own setup activity; the model is
                  // saved after any launch.
                  if (chooseModel.Equals("ZH-380"))
                  {
                      intent = new Intent(this, typeof(BluetoothSettingActivity));
                      this.StartActivity(intent);
                  }
                  if (chooseModel.Equals("XT4131A"))
                  {
                      intent = new Intent(this, typeof(ZICOXBluetoothSettingActivity));
                      this.StartActivity(intent);
                  }
                  LocalInfoUtil.SetPrinterModel(chooseModel);

              })
              .Show();
        }

        public override void OnBackPressed()
        {
            // When MethodUtil.IsDoubleClick(2000) reports a repeat press, the app calls
            // GeneralApplication's Exit and finishes this activity; otherwise it only shows a
            // toast.
            if (MethodUtil.IsDoubleClick(2000))
            {
                GeneralApplication.Instance().Exit();
                Finish();
            }
            else {
                MessageBox.ShowToastMessage(this, "再按一次退出程序！", ToastLength.Short);
            }
        }


        /// <summary>
        /// Highlights the tab at the given position with its select icon and the base_start_bg
        /// colour and greys the other four with base_ash_text. The drawer is unlocked only on the
        /// home page (0), and pages 1 to 4 lock it closed.
        /// </summary>
        public void OnPageSelected(int position)
        {
            switch (position)
            {
                case 0:
                    img_shouye.SetImageResource(Resource.Drawable.white_shouye_select);
                    img_cunku.SetImageResource(Resource.Drawable.white_cunirukukunei_normal);
                    img_xiaoshou.SetImageResource(Resource.Drawable.white_feiyongcaozuo_normal);
                    img_tongji.SetImageResource(Resource.Drawable.white_caozuotongji_normal);
                    img_jichu.SetImageResource(Resource.Drawable.white_set);
                    tv_shouye.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_start_bg));
                    tv_cunku.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_xiaoshou.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_tongji.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_jichu.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    drawerlayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked);
                    break;

                case 1:
                    img_shouye.SetImageResource(Resource.Drawable.white_shouye_normal);
                    img_cunku.SetImageResource(Resource.Drawable.white_cunirukukunei_select);
                    img_xiaoshou.SetImageResource(Resource.Drawable.white_feiyongcaozuo_normal);
                    img_tongji.SetImageResource(Resource.Drawable.white_caozuotongji_normal);
                    img_jichu.SetImageResource(Resource.Drawable.white_set);
                    tv_shouye.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_cunku.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_start_bg));
                    tv_xiaoshou.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_tongji.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_jichu.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    drawerlayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
                    break;

                case 2:
                    img_shouye.SetImageResource(Resource.Drawable.white_shouye_normal);
                    img_cunku.SetImageResource(Resource.Drawable.white_cunirukukunei_normal);
                    img_xiaoshou.SetImageResource(Resource.Drawable.white_feiyongcaozuo_select);
                    img_tongji.SetImageResource(Resource.Drawable.white_caozuotongji_normal);
                    img_jichu.SetImageResource(Resource.Drawable.white_set);
                    tv_shouye.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_cunku.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_xiaoshou.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_start_bg));
                    tv_tongji.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_jichu.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    drawerlayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
                    break;

                case 3:
                    img_shouye.SetImageResource(Resource.Drawable.white_shouye_normal);
                    img_cunku.SetImageResource(Resource.Drawable.white_cunirukukunei_normal);
                    img_xiaoshou.SetImageResource(Resource.Drawable.white_feiyongcaozuo_normal);
                    img_tongji.SetImageResource(Resource.Drawable.white_caozuotongji_select);
                    img_jichu.SetImageResource(Resource.Drawable.white_set);
                    tv_shouye.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_cunku.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_xiaoshou.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_tongji.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_start_bg));
                    tv_jichu.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    drawerlayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
                    break;
                case 4:
                    img_shouye.SetImageResource(Resource.Drawable.white_shouye_normal);
                    img_cunku.SetImageResource(Resource.Drawable.white_cunirukukunei_normal);
                    img_xiaoshou.SetImageResource(Resource.Drawable.white_feiyongcaozuo_normal);
                    img_tongji.SetImageResource(Resource.Drawable.white_caozuotongji_normal);
                    img_jichu.SetImageResource(Resource.Drawable.white_set_select);
                    tv_shouye.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_cunku.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_xiaoshou.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_tongji.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_ash_text));
                    tv_jichu.SetTextColor(MethodUtil.GetResourcesColors(this, Resource.Color.base_start_bg));
                    drawerlayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Adds no items of its own; the base class decides the menu.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return base.OnCreateOptionsMenu(menu);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Any returned Intent, from warehouse switching or print configuration and regardless
            // of result code, replaces the warehouse label with its ckname extra.
            if (data != null)
            {
                tv_ckdm.Text = data.GetStringExtra("ckname");
            }
        }



        private void OnPrintTest()
        {
        }
    }

}
