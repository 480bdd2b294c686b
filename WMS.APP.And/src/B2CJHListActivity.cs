/*
 * Shows the pick bills for the user's current warehouse, lets the operator narrow them with four
 * dropdown filters and a bill-number search, and claims a bill before opening its picking screen.
 * GetData fetches the bills on a worker thread and keeps two lists: oldList holds every fetched
 * row, while list is bound to the adapter and is cleared and refilled in place by FilterList, the
 * Del-key handler and the clear button. InitView must await the first GetData before building the
 * spinners, because the area and express options come from that response. Claiming a bill posts to
 * the server and then starts the item activity. When that activity returns, or on pull-to-refresh,
 * the data is reloaded and the filters are applied again.
 */
using Android.App;
using Android.Content;
using Android.OS;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.App.ApiClient.ChuHuo.B2CJH;
using WMS.APP.Core;
using WMS.APP.Core.Utils;

namespace WMS.APP.And
{
    /// <summary>
    /// Implements the pull listener whose OnRefresh and OnLoadMore are called by the RefreshLayout
    /// registered in InitView.
    /// </summary>
    [Activity(Theme = "@style/Transparent")]
    public class B2CJHListActivity : BaseActivity, Android.Views.View.IOnClickListener,IOnPullListener
    {
        string dirName = string.Empty;//菜单名称
        RefreshLayout rl_chuku_b2cjh_billwavpicklist;
        MyEditTextView myEt_chuku_b2cjh_danhao;
        Android.Widget.ListView lv_chuku_b2cjhlist;
        B2CJHListViewAdapter adapter;
        /// <summary>
        /// Unfiltered copy of the last successful response; every filter starts from it, so
        /// clearing list never loses data.
        /// </summary>
        List<GetBillWavPickListInfo_JH> oldList;
        /// <summary>
        /// Rows currently shown; the adapter holds this same instance, so code changes its contents
        /// rather than assigning a new list, except in GetData, which also builds a new adapter.
        /// </summary>
        List<GetBillWavPickListInfo_JH> list;
        List<WHArea> WHArea;
        /// <summary>
        /// Claim limit read once when the activity is constructed; a value of zero or below turns
        /// off the limit check in the item click handler.
        /// </summary>
        int maxBillCount = ParamUtil.WS9203_B2CJHPickBillCount;
        /// <summary>
        /// Set only on a successful load and handed to StopRefresh; GetData resets it afterwards so
        /// each load starts as not successful.
        /// </summary>
        bool refreshSuccess;
        /// <summary>
        /// When true, GetData keeps only rows whose staffname equals the current user name.
        /// </summary>
        bool listOnlyMe;

        MySpinner mysp_chuku_b2cjh_isboxed;//是否盒装
        MySpinner mysp_chuku_b2cjh_jhkq;//拣货库区
        MySpinner mysp_chuku_b2cjh_kdcompany;//快递公司
        MySpinner mysp_chuku_b2cjh_wavqueryfilters;//波次类型

        public override int GetLayoutResId()
        {
            return Resource.Layout.B2CJHlistlayout;
        }



        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var intent = Intent;
            OpType = intent.GetIntExtra("OpType", 1);
            // Bitwise test of a single flag in OpType; other bits set alongside it do not change
            // the result.
            listOnlyMe = ((OpType & 262144) > 0);
            InitView();
        }

        private async void InitView()
        {
            dirName = "拣货单拣货";

            SetTitle(this, dirName);
            myEt_chuku_b2cjh_danhao = FindViewById<MyEditTextView>(Resource.Id.myEt_chuku_b2cjh_danhao);
            lv_chuku_b2cjhlist = FindViewById<Android.Widget.ListView>(Resource.Id.lv_chuku_b2cjhlist);

            mysp_chuku_b2cjh_isboxed = FindViewById<MySpinner>(Resource.Id.mysp_chuku_b2cjh_isboxed);
            mysp_chuku_b2cjh_isboxed.SetTitle = "是否盒装";

            mysp_chuku_b2cjh_jhkq = FindViewById<MySpinner>(Resource.Id.mysp_chuku_b2cjh_jhkq);
            mysp_chuku_b2cjh_jhkq.SetTitle = "拣货库区";
            // The area spinner is hidden, but it is still wired to FilterList below, so whatever
            // value it reports is still applied there.
            mysp_chuku_b2cjh_jhkq.Visibility = Android.Views.ViewStates.Gone;

            mysp_chuku_b2cjh_kdcompany = FindViewById<MySpinner>(Resource.Id.mysp_chuku_b2cjh_kdcompany);
            mysp_chuku_b2cjh_kdcompany.SetTitle = "快递方式";

            mysp_chuku_b2cjh_wavqueryfilters = FindViewById<MySpinner>(Resource.Id.mysp_chuku_b2cjh_wavqueryfilters);
            mysp_chuku_b2cjh_wavqueryfilters.SetTitle = "波次类型";

            rl_chuku_b2cjh_billwavpicklist = FindViewById<RefreshLayout>(Resource.Id.rl_chuku_b2cjh_billwavpicklist);
            rl_chuku_b2cjh_billwavpicklist.SetOnPullListener(this);
            // Awaited so that WHArea and list are filled before the spinner sources below are
            // built; if the first load fails they stay null and the area and express spinners get
            // empty option lists.
            await GetData();
            //波次类型
            var wavQuerySources = new List<WMS.App.ApiClient.UserControl.MySpinnerConver>();
            wavQuerySources.Add(new WMS.App.ApiClient.UserControl.MySpinnerConver() { code = "-1", text = "全部" });
            wavQuerySources.Add(new WMS.App.ApiClient.UserControl.MySpinnerConver() { code = "11", text = "单品单件" });
            wavQuerySources.Add(new WMS.App.ApiClient.UserControl.MySpinnerConver() { code = "19", text = "单品多件" });
            wavQuerySources.Add(new WMS.App.ApiClient.UserControl.MySpinnerConver() { code = "13", text = "多品单件" });
            wavQuerySources.Add(new WMS.App.ApiClient.UserControl.MySpinnerConver() { code = "21", text = "多品多件" });
            wavQuerySources.Add(new WMS.App.ApiClient.UserControl.MySpinnerConver() { code = "1", text = "杂单" });
            mysp_chuku_b2cjh_wavqueryfilters.Adapter = new MySpinnerAdapter(this, wavQuerySources);
            // "-1" is the value FilterList treats as no filter, for this spinner and for the boxed
            // spinner.
            mysp_chuku_b2cjh_wavqueryfilters.SetDefaultValue("-1");
            mysp_chuku_b2cjh_wavqueryfilters.SelectItemEvent += delegate ()
            {
                FilterList();
            };

            //是否盒装
            var isBoxedSources = new List<WMS.App.ApiClient.UserControl.MySpinnerConver>();
            isBoxedSources.Add(new WMS.App.ApiClient.UserControl.MySpinnerConver() { code = "-1", text = "全部" });
            isBoxedSources.Add(new WMS.App.ApiClient.UserControl.MySpinnerConver() { code = "1", text = "是" });
            isBoxedSources.Add(new WMS.App.ApiClient.UserControl.MySpinnerConver() { code = "0", text = "否" });
            mysp_chuku_b2cjh_isboxed.Adapter = new MySpinnerAdapter(this, isBoxedSources);
            mysp_chuku_b2cjh_isboxed.SetDefaultValue("-1");
            mysp_chuku_b2cjh_isboxed.SelectItemEvent += delegate ()
            {
                FilterList();
            };

            //拣货库区 - Initialize empty, will be populated from WHArea response
            var jhkqSources = new List<WMS.App.ApiClient.UserControl.MySpinnerConver>();
            
            // Populate from WHArea if available
            if (WHArea != null && WHArea.Count > 0)
            {
                foreach (var area in WHArea)
                {
                    if (area != null)
                    {
                        // The area id becomes the spinner value that FilterList compares with the
                        // parsed entries of each row's JHKQList.
                        jhkqSources.Add(new WMS.App.ApiClient.UserControl.MySpinnerConver() { 
                            code = area.WHAreaId.ConvertString(""), 
                            text = area.WHAreaName.ConvertString("")
                        });
                    }
                }
            }
            
            // No "全部" entry and no default are set here, unlike the boxed and wave spinners.
            mysp_chuku_b2cjh_jhkq.Adapter = new MySpinnerAdapter(this, jhkqSources);
            mysp_chuku_b2cjh_jhkq.SelectItemEvent += delegate ()
            {
                FilterList();
            };

            // 快递方式 - Collect unique values from the list
            var kdCompanySources = new List<WMS.App.ApiClient.UserControl.MySpinnerConver>();
            if (list != null)
            {
                foreach (var item in list)
                {
                    if (item.KdCompanyList == null)
                    {
                        continue;
                    }
                    foreach (var kdCompany in item.KdCompanyList)
                    {
                        // Keeps one option per distinct name in the order first seen, comparing
                        // case-sensitively; e.g. rows with [A, B] and [B, C] give A, B, C.
                        if (!kdCompanySources.Any(x => x.code.Equals(kdCompany)))
                        {
                            kdCompanySources.Add(new WMS.App.ApiClient.UserControl.MySpinnerConver() { 
                                code = kdCompany, 
                                text = kdCompany
                            });
                        }
                    }
                }
            }
            // Built once from the first load's rows; a later refresh does not rebuild these
            // options.
            mysp_chuku_b2cjh_kdcompany.Adapter = new MySpinnerAdapter(this, kdCompanySources);
            mysp_chuku_b2cjh_kdcompany.SelectItemEvent += delegate ()
            {
                FilterList();
            };

            lv_chuku_b2cjhlist.ItemClick += Lv_chuku_b2cjhlist_ItemClick;
            myEt_chuku_b2cjh_danhao.Et_myedittext.AfterTextChanged += delegate (object sender, Android.Text.AfterTextChangedEventArgs e)
            {
                FilterList();
            };
            myEt_chuku_b2cjh_danhao.Iv_clearContent.Click += delegate (object sender, EventArgs e)
            {
                myEt_chuku_b2cjh_danhao.Et_myedittext.Text = string.Empty;
                myEt_chuku_b2cjh_danhao.Iv_clearContent.Visibility = Android.Views.ViewStates.Invisible;
                // Guarded on list because it stays null until a load succeeds; the refill copies
                // every cached row back into the adapter's list.
                if (list != null)
                {
                    list.Clear();
                    for (int i = 0; i < oldList.Count; i++)
                    {
                        list.Add(oldList[i]);
                    }
                    adapter.NotifyDataSetChanged();
                }
            };
        }

        /// <summary>
        /// Rebuilds list from oldList by chaining lazy Where clauses, one per active filter, which
        /// are only enumerated in AddRange. A spinner value that is empty or "-1" adds no clause.
        /// Returns early before the first successful load, while the lists are still null.
        /// </summary>
        private void FilterList()
        {
            if (list == null || oldList == null)
            {
                return;
            }
            list.Clear();
            var res = oldList.AsEnumerable();
            
            // 过滤是否盒装
            var isBoxedValue = mysp_chuku_b2cjh_isboxed.SelectValue;
            if (!string.IsNullOrEmpty(isBoxedValue) && isBoxedValue != "-1")
            {
                int boxedFlag = isBoxedValue.ConvertInt32(0);
                res = res.Where(x => x.IsBoxed == boxedFlag);
            }
            
            // 过滤拣货库区
            var jhkqValue = mysp_chuku_b2cjh_jhkq.SelectValue;
            if (!string.IsNullOrEmpty(jhkqValue) && jhkqValue != "-1")
            {
                // A JHKQList entry may hold several comma-separated area ids wrapped in single or
                // double quotes; e.g. the entry 'A01','B02' splits into 'A01' and 'B02', and
                // trimming the quotes lets the selection B02 match.
                res = res.Where(x => x.JHKQList != null && x.JHKQList.Any(y => 
                    y.Split(",").Any(z => z.Trim('\'', '"') == jhkqValue)));
            }
            
            // 过滤快递方式
            var kdCompanyValue = mysp_chuku_b2cjh_kdcompany.SelectValue;
            if (!string.IsNullOrEmpty(kdCompanyValue) && kdCompanyValue != "-1")
            {
                res = res.Where(x => x.KdCompanyList != null && x.KdCompanyList.Contains(kdCompanyValue));
            }
            
            // 过滤波次类型
            var wavQueryValue = mysp_chuku_b2cjh_wavqueryfilters.SelectValue.ConvertInt32(0);
            if (wavQueryValue != -1)
            {
                res = res.Where(x => x.WavQueryFilters == wavQueryValue);
            }
            
            // 过滤单号
            string searchText = myEt_chuku_b2cjh_danhao.Et_myedittext.Text;
            if (!string.IsNullOrEmpty(searchText))
            {
                searchText = searchText.Trim();
                // Case-sensitive substring match of the trimmed text on billid; rows with no bill
                // id drop out whenever any text is entered.
                res = res.Where(x => !string.IsNullOrEmpty(x.billid) && x.billid.Contains(searchText));
            }
            
            list.Clear();
            // Refills the same list instance the adapter holds, so NotifyDataSetChanged is enough
            // to redraw.
            list.AddRange(res);
            adapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// Loads the pick list for the current warehouse. The blocking web call runs through
        /// Task.Run, and the await resumes on the UI thread, so the views and fields below are
        /// updated from there. Every early return or exception still reaches the finally block,
        /// which ends the pull animation and closes the progress dialog.
        /// </summary>
        private async System.Threading.Tasks.Task GetData()
        {
            if (dialog == null)
            {
                //初始化进度条对象
                dialog = new MyDialog(this);
            }
            //请求对象
            myEt_chuku_b2cjh_danhao.Content_text = "";
            B2CJHWebClient request = new B2CJHWebClient();
            B2CJHDataRequest requestEntity = new B2CJHDataRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
            };
            // The entity is serialized before InnerBody is assigned, so the body carries the
            // entity's other fields, here the warehouse code.
            requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);

            try
            {
                dialog.ShowDialog();
                var B2CDataResponse_SelectBillByWaveId = await System.Threading.Tasks.Task.Run(() =>
                {
                    return request.GetBillWavPickList_JH(requestEntity);

                });

                if (request == null)
                {
                    MessageBox.ShowToastMessage(this, "请求失败");
                    return;
                }
                if (B2CDataResponse_SelectBillByWaveId == null)
                {
                    MessageBox.ShowToastMessage(this, "请求响应失败");
                    return;
                }
                // Success is a case-insensitive match of the response flag; any other flag shows
                // the server message and leaves list and oldList as they were.
                if (string.Equals(B2CDataResponse_SelectBillByWaveId.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {
                    WHArea = B2CDataResponse_SelectBillByWaveId.WHArea;
                    // The staffname comparison is exact and case-sensitive, so with the only-me
                    // flag, rows assigned to other users or to nobody are dropped.
                    list = listOnlyMe == true ? B2CDataResponse_SelectBillByWaveId.billwavpicklist_jh.Where(item => string.Equals(item.staffname, HomeContext.CurrentUser.UserName)).ToList() : B2CDataResponse_SelectBillByWaveId.billwavpicklist_jh;
                    if (list == null)
                    {
                        list = new List<GetBillWavPickListInfo_JH>();
                    }
                    // oldList is a separate copy, so FilterList can clear list without losing
                    // rows.
                    oldList = new List<GetBillWavPickListInfo_JH>();
                    oldList.AddRange(list);
                    // A new adapter is created on every successful load and bound to the new list
                    // instance.
                    adapter = new B2CJHListViewAdapter(this, list);
                    lv_chuku_b2cjhlist.Adapter = adapter;
                    adapter.NotifyDataSetChanged();
                    lv_chuku_b2cjhlist.RequestLayout();
                    lv_chuku_b2cjhlist.InvalidateViews();
                    refreshSuccess = true;
                }
                else
                {
                    MessageBox.ShowDialogMessage(this, B2CDataResponse_SelectBillByWaveId.message);
                    refreshSuccess = false;
                }
            }
            catch (System.Exception Exce)
            {
                MessageBox.ShowDialogMessage(this, "操作失败!");
            }
            finally
            {
                // After an exception or an early return refreshSuccess is still false here.
                rl_chuku_b2cjh_billwavpicklist.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                //关闭进度条对象
                dialog.CloseDialog();
            }
        }

        public void OnClick(Android.Views.View v)
        {
            int vid = v.Id;
        }

        /// <summary>
        /// When the search box has focus and Del is released, list is rebuilt from oldList using
        /// only the untrimmed text as a bill-id substring; the spinner selections are not applied
        /// in this path. Other keys go straight to the base handling.
        /// </summary>
        public override bool OnKeyUp([Android.Runtime.GeneratedEnum] Android.Views.Keycode keyCode, Android.Views.KeyEvent e)
        {
            if (myEt_chuku_b2cjh_danhao.IsFocused)
            {
                if (keyCode == Android.Views.Keycode.Del && list != null)
                {
                    list.Clear();
                    for (var i = 0; i < oldList.Count; i++)
                    {
                        if (oldList[i].billid != null && oldList[i].billid.Contains(myEt_chuku_b2cjh_danhao.Content_text.ToString()))
                        {
                            list.Add(oldList[i]);
                        }
                    }
                    adapter.NotifyDataSetChanged();
                }
            }
            return base.OnKeyUp(keyCode, e);

        }

        private void Lv_chuku_b2cjhlist_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            // The position indexes list, the filtered rows the adapter shows, not oldList.
            var item = list[e.Position];
            string billId = item.billid;
            if (string.IsNullOrEmpty(billId))
            {
                MessageBox.ShowDialogMessage(this, "未选择单据.");
                return;
            }
            // The limit applies only to unassigned bills; a bill that already has a staffname
            // skips the count.
            if (string.IsNullOrEmpty(item.staffname))
            {
                if (maxBillCount > 0)
                {
                    // Counts rows in the full cache assigned to the current user; e.g. with a
                    // limit of 3 and three such rows, a fourth claim is refused.
                    var pickCount = oldList.Where(x => string.Equals(x.staffname, HomeContext.CurrentUser.UserName)).ToList().Count;
                    if (pickCount >= maxBillCount)
                    {
                        MessageBox.ShowDialogMessage(this, string.Format("参数[WS9203]控制最多领取{0}单,现已领取{1}单,无法领取新单!", maxBillCount, pickCount));
                        return;
                    }
                }
            }

            // The claim is sent only after the operator confirms; cancelling closes the prompt
            // without a request.
            MessageBox.ShowConfirmMessage(this, "提示", string.Format("确定选择单号{0}？", billId), "确定", delegate (object sender1, Android.Content.DialogClickEventArgs e1)
            {
                if (dialog == null)
                {
                    dialog = new MyDialog(this);
                }
                B2CJHWebClient request = new B2CJHWebClient();
                B2CJHDataRequest requestEntity = new B2CJHDataRequest()
                {
                    billid = billId,
                    ckid = HomeContext.CurrentUser.WorkWhCode,
                    userid = HomeContext.CurrentUser.UserID,
                    pdaid = HomeContext.DeviceId,
                };
                requestEntity.InnerBody = Newtonsoft.Json.JsonConvert.SerializeObject(requestEntity);
                try
                {
                    dialog.ShowDialog();
                    // The web call runs on a pool thread; ContinueWith and RunOnUiThread bring the
                    // result back to the UI thread before any view or message box is touched.
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        var B2CDataResponse_SelectBillByWaveId = request.DoSelectWavPickBillId_JH(requestEntity);
                        return B2CDataResponse_SelectBillByWaveId;
                    }).ContinueWith(task =>
                    {
                        RunOnUiThread(() =>
                        {
                            try
                            {
                                // task.Result rethrows an exception raised in the web call, so the
                                // catch below reports it and finally still closes the dialog.
                                var B2CDataResponse_SelectBillByWaveId = task.Result;
                                if (request == null)
                                {
                                    MessageBox.ShowToastMessage(this, "请求失败");
                                    return;
                                }
                                if (B2CDataResponse_SelectBillByWaveId == null)
                                {
                                    MessageBox.ShowToastMessage(this, "请求响应失败");
                                    return;
                                }
                                if (string.Equals(B2CDataResponse_SelectBillByWaveId.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                {
                                    Intent intent = new Intent(this, typeof(B2CJHItemV2Activity));
                                    intent.PutExtra("DirId", DirId);
                                    intent.PutExtra("wavPickBillId", billId);
                                    // Request code 1; OnActivityResult reloads whatever the code
                                    // or result.
                                    StartActivityForResult(intent, 1);
                                }
                                else
                                {
                                    MessageBox.ShowDialogMessage(this, B2CDataResponse_SelectBillByWaveId.message);
                                }
                            }
                            catch (System.Exception Exce)
                            {
                                MessageBox.ShowDialogMessage(this, "操作失败!");
                            }
                            finally
                            {
                                //关闭进度条对象
                                dialog.CloseDialog();
                            }
                        });
                    });
                }
                catch (System.Exception Exce)
                {
                    // This outer catch only sees errors raised while starting the task; failures
                    // inside the call are handled in the continuation.
                    MessageBox.ShowDialogMessage(this, "操作失败!");
                    //关闭进度条对象
                    dialog.CloseDialog();
                }
            }, "取消", delegate (object sender2, Android.Content.DialogClickEventArgs e2)
            {
                return;
            }, 17301543);
        }

        //重写 OnActivityResult 方法
        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Reloads after any returning activity, so a bill claimed or worked on there shows its
            // new state.
            OnRefresh();
        }

        /// <summary>
        /// Called by pull-to-refresh and after a child activity returns. GetData sets the search
        /// box content to empty, then FilterList applies the current spinner selections to the
        /// fresh data. Only the rows are reloaded; the spinner options are not rebuilt.
        /// </summary>
        public async void OnRefresh()
        {
            await GetData();
            FilterList();
        }

        public void OnLoadMore()
        {

        }
    }
}
