/*
 * An Android screen for putting a whole pallet away. The user scans a pallet number, the server
 * reserves putaway locations for its goods in the chosen warehouse zones, and the user may change
 * the suggested location of any line before confirming. The isOrigCKID setting picks one of two
 * flows. With it off, all zones for the user's warehouse and owner load at start. With it on, a
 * first scan in txtSetTPKQ loads the zones tied to that pallet, and the second scan in txtTPId
 * must then match it. The fields oldList, adapter, selectedKQ and refreshSuccess are shared
 * between the key, click, dialog and pull-to-refresh handlers.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using WMS.APP.Core;
using WMS.APP.Core.Utils;
using WMS.App.ApiClient.ShouHuo.SHRuKu;
using WMS.App.ApiClient.Archives;
using Android.Util;
using System.Threading;
using Android.Graphics;
using Newtonsoft.Json;
using WMS.App.ApiClient.ShouHuo.ZTSJ;
using WMS.App.ApiClient.UserControl;
using System.Collections.Generic;
using WMS.App.ApiClient.DangAn.CanShu;

namespace WMS.APP.And
{
    [Activity(Label = "整托上架", Theme = "@style/Transparent")]
    public class ZTSJActivity : BaseItemActivity, View.IOnClickListener, IOnPullListener
    {
        /// <summary>
        /// Adapter for the reserved lines. It is rebuilt after each successful reservation,
        /// location change or finish, and is only told to redraw after a pallet is released.
        /// </summary>
        private ZTSJYuYueKuWeiViewAdapter adapter;
        private RefreshLayout rl_ztsj_Refresh;
        Handler handler;
        /// <summary>
        /// Result of the last server call. The worker thread in OnRefresh writes it, and the
        /// handler's message 1 reads it when it stops the refresh animation.
        /// </summary>
        private bool refreshSuccess;
        private ListView lv_ztsj_list;
        /// <summary>
        /// Not read in the shown code; InitSetKQ declares its own local with this name.
        /// </summary>
        private string tpId = string.Empty;
        private string dirname = string.Empty;
        private MyEditTextView txtTPId, txtSetTPKQ;//txtTPId：托盘号
        private MyMultiSpinner cmbKQXZ;//库区性质
        private MyMultiSpinner cmbKQ;//库区

        private List<MySpinnerConver> kqxzList;//库区性质
        private List<MySpinnerConver> kqList;//库区名称   

        /// <summary>
        /// Every zone from the last zone query, each paired with its zone type (kqlx). Filtering by
        /// zone type starts from this list.
        /// </summary>
        private List<KQSpinnerConver> kqlxkqList;//库区类型与库区数据集

        private List<string> selectedKQXZ = new List<string>();//选中库区类型集合
        /// <summary>
        /// Zone codes sent as whAreaId when reserving locations. It is refilled on every zone load
        /// and zone-type change, and is replaced by the spinner's selection when the user picks
        /// zones.
        /// </summary>
        private List<string> selectedKQ = new List<string>();//选中库区集合

        /// <summary>
        /// OnSelectKQXZEvent sets this to the same list object as kqlxkqList, not to a filtered
        /// copy.
        /// </summary>
        private List<KQSpinnerConver> showkqlxkqList;//forsearch

        private Button btn_YuYueLoc, btn_Done;
        /// <summary>
        /// Set to true once a reservation succeeds and back to false after a successful finish.
        /// BackToLast reads it to decide whether to warn before leaving.
        /// </summary>
        private bool isStartSJ;//是否开始上架
        /// <summary>
        /// The reserved lines as last returned by the server, edited in place when a suggested
        /// location (JYKW) changes. This is the list sent when the putaway is finished.
        /// </summary>
        private List<YuYueGoodsInfo> oldList;
        /// <summary>
        /// Server parameter WB0921, read once in OnCreate. It stays false if that call fails, and
        /// is passed along with every suggested-location change.
        /// </summary>
        private bool WB0921;
        private bool isOrigCKID = ParamUtil.WS9007;//安卓配置是否根据IP绑定库区,1-需要根据硬件IP获取绑定库区，0-不需要根据硬件Ip地址获取库区及默认所有库区
        /// <summary>
        /// True only when the upper-cased customer id equals one fixed id. In that case DoFinishSJ
        /// skips the check that every line has a suggested location.
        /// </summary>
        private bool isLanmeVel = ParamUtil.CustomerId.ToUpper() == "ZALTABEX";
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base activity sets up the layout and footer menu through GetLayoutResId and
            // CreateMenu, so the controls exist before InitView looks them up.
            base.OnCreate(savedInstanceState);

            var info = Intent;
            dirname = info.GetStringExtra("DirName");
            // InitView must run before either branch below, because both branches use txtTPId and
            // txtSetTPKQ.
            InitView();

            // Without IP-bound zones, the zone-setting field is hidden and scanning starts in
            // txtTPId. With them, txtTPId stays locked until InitSetKQ succeeds.
            if (!isOrigCKID)
            {
                InitKq();
                txtTPId.RequestFocus();
                txtSetTPKQ.Visibility = ViewStates.Gone;
            }
            else
            {
                txtTPId.ReadOnly = true;
                txtSetTPKQ.ReadOnly = false;
                txtSetTPKQ.RequestFocus();
            }

            //获取WB0921参数
            var strParamId = "WB0921";
            // The request carries paramId both as a field and again as JSON in InnerBody. Every
            // request in this screen follows this pattern, so both copies must be kept in step.
            var readPackRequest = new ParamRequest()
            {
                paramId = strParamId,
                InnerBody = JsonConvert.SerializeObject(new ParamRequest() { paramId = strParamId })
            };
            var paramClient = new ParamWebClient();
            var readPackResposne = paramClient.Execute(readPackRequest);
            // The flag comparison ignores case. Any other flag leaves WB0921 at its default of
            // false.
            if (string.Equals(readPackResposne.flag, paramClient.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                WB0921 = readPackResposne.paramValue.ConvertBoolean();
            }
        }

        public override View CreateMenu()
        {
            // The footer holds the reserve and finish buttons. Both route to OnClick.
            var menu_Footer = LayoutInflater.From(this).Inflate(Resource.Layout.ztsj_yuyueloc_bottom_menu, null);
            btn_YuYueLoc = menu_Footer.FindViewById<Button>(Resource.Id.btn_YuYueLoc);
            btn_YuYueLoc.SetOnClickListener(this);

            btn_Done = menu_Footer.FindViewById<Button>(Resource.Id.btn_Done);
            btn_Done.SetOnClickListener(this);
            return menu_Footer;
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.LayoutRuKu;
        }

        private void InitView()
        {
            SetTitle(this, dirname);
            // Worker threads post here to reach the UI thread. Message 1 ends the pull-to-refresh
            // animation using refreshSuccess, and message 2 asks the adapter to redraw.
            handler = new Handler((msg) =>
            {
                switch (msg.What)
                {
                    case 1:
                        {
                            rl_ztsj_Refresh.StopRefresh(refreshSuccess);
                        }
                        break;
                    case 2:
                        {
                            adapter.NotifyDataSetChanged();
                        }
                        break;
                }
            });

            lv_ztsj_list = FindViewById<ListView>(Resource.Id.lv_ztsj_list);
            // Tapping a reserved line opens the dialog for changing its suggested location.
            lv_ztsj_list.ItemClick += lv_ztsj_list_ItemClick;

            txtSetTPKQ = FindViewById<MyEditTextView>(Resource.Id.txtSetTPKQ);
            txtSetTPKQ.Title_text = "托  盘  号";
            txtSetTPKQ.Content_hint_text = "扫描托盘号设置库区";

            txtTPId = FindViewById<MyEditTextView>(Resource.Id.txtTPId);
            txtTPId.Title_text = "托  盘  号";
            txtTPId.Content_hint_text = "扫描托盘号预约库位";

            cmbKQXZ = FindViewById<MyMultiSpinner>(Resource.Id.cmbKQXZ);
            // Choosing zone types rebuilds the zone list and the selected zone codes in
            // OnSelectKQXZEvent.
            cmbKQXZ.SelectItemListEvent += OnSelectKQXZEvent;//库区性质选择时的委托  
            cmbKQXZ.SetTitle = "库区性质";

            cmbKQ = FindViewById<MyMultiSpinner>(Resource.Id.cmbKQ);
            cmbKQ.SelectItemListEvent += OnSelectKQEvent;
            cmbKQ.SetTitle = "库        区";

            rl_ztsj_Refresh = FindViewById<RefreshLayout>(Resource.Id.rl_ztsj_Refresh);
            rl_ztsj_Refresh.SetOnPullListener(this);

        }

        /// <summary>
        /// 下拉刷新事件
        /// </summary>
        public void OnRefresh()
        {
            // The reservation call blocks on the network, so it runs on a new thread. Message 1 is
            // sent only after ZTYuYueKuWei returns, so refreshSuccess already holds that call's
            // result.
            new Thread(() =>
            {
                ZTYuYueKuWei();
                handler.SendEmptyMessage(1);
            }).Start();
        }

        /// <summary>
        /// 加载更多事件
        /// </summary>
        public void OnLoadMore()
        {
        }

        /// <summary>
        /// 快捷菜单单击事件
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                // Finishing happens only after the user confirms. Cancel does nothing.
                case Resource.Id.btn_Done://完成上架
                    {
                        MessageBox.ShowConfirmMessage(
                            this,
                            "提示",
                            "确定完成上架？",
                            "确定",
                            (sender, e) =>
                            {
                                DoFinishSJ();
                            },
                            "取消",
                            (sender, e) =>
                            {
                            },
                            global::Android.Resource.Drawable.IcDialogAlert
                            );

                        pw.Dismiss();
                        break;
                    }
                case Resource.Id.btn_YuYueLoc://预约库位
                    {
                        // Runs on the UI thread here, while OnRefresh runs the same method on a
                        // worker thread.
                        ZTYuYueKuWei();
                        pw.Dismiss();
                        break;
                    }
            }
        }

        /// <summary>
        /// 按键监听
        /// </summary>
        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            try
            {
                // Enter in the pallet field reserves locations, and Enter in the zone-setting
                // field loads that pallet's zones. Every other key goes straight to the base
                // class.
                if (keyCode == Keycode.Enter)
                {
                    if (txtTPId.IsFocused)
                    {
                        ZTYuYueKuWei();

                        return base.OnKeyUp(keyCode, e);
                    }
                    else if (txtSetTPKQ.IsFocused)
                    {
                        InitSetKQ();
                        return base.OnKeyUp(keyCode, e);
                    }
                    else
                        return base.OnKeyUp(keyCode, e);
                }
                else
                    return base.OnKeyUp(keyCode, e);
            }
            catch (Exception ex)
            {
                // Any exception from the calls above appears as a toast, and the key counts as not
                // handled.
                MessageBox.ShowToastMessage(this, ex.Message);
                return false;
            }
        }

        #region 自定义方法
        /// <summary>
        /// 初始化库区信息
        /// </summary>
        private void InitKq()
        {
            // Loads every zone-type option and every zone for the current warehouse and owner, and
            // selects all of them.
            var request = new UCGetKQRequest()
            {
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID,
                InnerBody = JsonConvert.SerializeObject(new UCGetKQRequest()
                {
                    ckId = HomeContext.CurrentUser.WorkWhCode,
                    hzId = HomeContext.CurrentUser.HZID
                })
            };
            var client = new UserControlWebClient();
            var response = client.Execute(request);
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                string kqs = string.Empty;
                string kqxzs = string.Empty;

                // The zone-type spinner gets every type from the response, and its text lists them
                // all. For example, types "A" and "B" build "A,B," and TrimEnd turns it into
                // "A,B". An empty list leaves the text empty.
                cmbKQXZ.List = response.kqxzList;
                // Kept whole so that OnSelectKQXZEvent can filter zones by type later.
                kqlxkqList = response.kqList;

                foreach (var item in response.kqxzList)
                {
                    kqxzs += item.text + ",";
                }
                cmbKQXZ.SetContentText(kqxzs.TrimEnd(','));

                kqList = new List<MySpinnerConver>();
                foreach (var item in response.kqList)
                {
                    kqList.Add(item.kq);
                    // Every loaded zone starts out selected, so a reservation made without
                    // touching the spinners searches all of them. selectedKQ is appended to here,
                    // not replaced.
                    selectedKQ.Add(item.kq.code);
                    kqs += item.kq.text + ",";
                }
                cmbKQ.SetContentText(kqs.TrimEnd(','));
                cmbKQ.List = kqList;
            }
            else
            {
                MessageBox.ShowDialogMessage(this, "获取库区信息失败.");
            }
        }

        /// <summary>
        /// 获取硬件设置的库区，获取对应库区信息
        /// </summary>
        private void InitSetKQ()
        {
            // Reads the pallet scanned into the zone-setting field. A blank value stops with a
            // message and puts focus back in that field.
            var tpId = txtSetTPKQ.Content_text.Trim();
            if (string.IsNullOrEmpty(tpId))
            {
                MessageBox.ShowDialogMessage(this, "托盘号不允许为空!");
                txtSetTPKQ.SelectAll();
                txtSetTPKQ.RequestFocus();
                return;
            }

            // Asks the server for the zones linked to this pallet and user, in the current
            // warehouse and owner.
            var request = new UCGetLogicKQRequest()
            {
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID,
                userId = HomeContext.CurrentUser.UserID,
                tpId = tpId,
                InnerBody = JsonConvert.SerializeObject(new UCGetLogicKQRequest()
                {
                    ckId = HomeContext.CurrentUser.WorkWhCode,
                    hzId = HomeContext.CurrentUser.HZID,
                    userId = HomeContext.CurrentUser.UserID,
                    tpId = tpId
                })
            };
            var client = new UserControlWebClient();
            var response = client.Execute(request);
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                string kqs = string.Empty;
                string kqxzs = string.Empty;

                cmbKQXZ.List = response.kqxzList;
                kqlxkqList = response.kqList;

                foreach (var item in response.kqxzList)
                {
                    kqxzs += item.text + ",";
                }
                cmbKQXZ.SetContentText(kqxzs.TrimEnd(','));

                kqList = new List<MySpinnerConver>();
                // Unlike InitKq, this starts a new selection list, so zones from an earlier pallet
                // are not carried over.
                selectedKQ = new List<string>();
                foreach (var item in response.kqList)
                {
                    kqList.Add(item.kq);
                    selectedKQ.Add(item.kq.code);
                    kqs += item.kq.text + ",";
                }
                cmbKQ.SetContentText(kqs.TrimEnd(','));
                cmbKQ.List = kqList;
            }
            else
            {
                // On failure the server's message is shown and the zone-setting field keeps focus,
                // so the pallet field stays locked.
                MessageBox.ShowDialogMessage(this, response.message);
                txtSetTPKQ.SelectAll();
                txtSetTPKQ.RequestFocus();
                return;
            }

            // Only after success is the zone-setting field locked and the reservation field
            // opened. The next Enter in it then calls ZTYuYueKuWei.
            txtSetTPKQ.ReadOnly = true;
            txtTPId.ReadOnly = false;
            txtTPId.SelectAll();
            txtTPId.RequestFocus();
        }
        /// <summary>
        /// 根据TPID获取预约库位
        /// </summary>
        private void ZTYuYueKuWei()
        {
            //校验库区
            if (isOrigCKID)
            {
                // In IP-bound mode both scans must match exactly after trimming. For example,
                // "TP001" and "TP002" stop here with a dialog and send no request.
                var setTP = txtSetTPKQ.Content_text.Trim();
                var YYTP = txtTPId.Content_text.Trim();
                if (!setTP.Equals(YYTP))
                {
                    // Dialogs go through RunOnUiThread because this method also runs on the worker
                    // thread started by OnRefresh.
                    RunOnUiThread(() => MessageBox.ShowDialogMessage(this, "获取库区的托盘号不等于预约库位的托盘号，请确认!"));
                    return;
                }
            }

            // Reserves locations for the scanned pallet within the zone codes in selectedKQ. The
            // whole list is sent, so an empty selection sends an empty list.
            var request = new YuYueKuWeiRequest()
            {
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID,
                userId = HomeContext.CurrentUser.UserID,
                tpId = txtTPId.Content_text.Trim(),
                whAreaId = selectedKQ,//选中的库区集
                InnerBody = JsonConvert.SerializeObject(new YuYueKuWeiRequest()
                {
                    ckId = HomeContext.CurrentUser.WorkWhCode,
                    hzId = HomeContext.CurrentUser.HZID,
                    userId = HomeContext.CurrentUser.UserID,
                    tpId = txtTPId.Content_text.Trim(),
                    whAreaId = selectedKQ//选中的库区集
                })
            };
            var client = new ZTSJWebClient();
            var response = client.Execute(request);
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // The list, adapter and isStartSJ are updated inside RunOnUiThread. refreshSuccess
                // is set right after that is queued, so the handler's stop message reads the new
                // value.
                RunOnUiThread(() =>
                {
                    isStartSJ = true;
                    // From here on, finishing, location changes and releases all act on this list.
                    oldList = response.GoodsList;
                    adapter = new ZTSJYuYueKuWeiViewAdapter(this, response.GoodsList);
                    lv_ztsj_list.Adapter = adapter;
                    txtTPId.SelectAll();
                });
                refreshSuccess = true;
            }
            else
            {
                RunOnUiThread(() =>
                {
                    MessageBox.ShowDialogMessage(this, response.message);
                    txtTPId.SelectAll();
                });
                refreshSuccess = false;

            }
        }

        /// <summary>
        /// 调用释放托盘服务
        /// </summary>
        private void ModifyTp()
        {
            // Asks the server to release the pallet in txtTPId. It is reached only from
            // DoFinishSJ's out-of-stock dialogs.
            var request = new ZTSJModifyTpRequest()
            {
                tpId = txtTPId.Content_text.Trim(),
                InnerBody = JsonConvert.SerializeObject(new ZTSJModifyTpRequest()
                {
                    tpId = txtTPId.Content_text.Trim()
                })
            };
            var client = new ZTSJWebClient();
            var response = client.Execute(request);
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.ShowToastMessage(this, response.message);
                // After a release, focus goes back to where the next pallet is scanned. Without
                // IP-bound zones, that is the pallet field, opened again for input. With them, the
                // pallet field is locked and the zone-setting field gets focus, so a new zone scan
                // has to come first.
                if (!isOrigCKID)
                {
                    refreshSuccess = true;
                    oldList.Clear();
                    adapter.NotifyDataSetChanged();
                    txtTPId.ReadOnly = false;
                    txtSetTPKQ.ReadOnly = false;
                    txtTPId.SelectAll();
                    txtTPId.RequestFocus();
                }
                else
                {
                    oldList.Clear();
                    adapter.NotifyDataSetChanged();
                    refreshSuccess = true;
                    txtTPId.ReadOnly = true;
                    txtSetTPKQ.ReadOnly = false;
                    txtSetTPKQ.SelectAll();
                    txtSetTPKQ.RequestFocus();
                }
            }
            else
            {
                MessageBox.ShowDialogMessage(this, response.message);
                refreshSuccess = false;
            }
        }

        /// <summary>
        /// 调用整理上架服务
        /// </summary>
        private void DoFinishSJ()
        {
            // There is nothing to put away unless a reservation has filled oldList.
            if (oldList == null || oldList.Count == 0)
            {
                MessageBox.ShowDialogMessage(this, "上架数据为空，不能上架!");
                return;
            }
            else
            {
                //建议库位必填校验
                if (!isLanmeVel)
                {
                    // Every line needs a suggested location. The first line without one stops the
                    // finish, and the dialog names its SKU.
                    foreach (var item in oldList)
                    {
                        if (string.IsNullOrEmpty(item.JYKW))
                        {
                            MessageBox.ShowDialogMessage(this, $"条码{item.SKU}建议库位不能为空!");
                            return;
                        }
                    }
                }
            }

            // Sends the lines in oldList, including any locations edited through ChangeSugLocOp,
            // with the device id and the pallet currently in txtTPId.
            var request = new DoZTSJRequest()
            {
                deviceid = HomeContext.DeviceId,
                ckId = HomeContext.CurrentUser.WorkWhCode,
                hzId = HomeContext.CurrentUser.HZID,
                userId = HomeContext.CurrentUser.UserID,
                tpId = txtTPId.Content_text.Trim(),
                sjList = oldList,
                InnerBody = JsonConvert.SerializeObject(new DoZTSJRequest()
                {
                    deviceid = HomeContext.DeviceId,
                    ckId = HomeContext.CurrentUser.WorkWhCode,
                    hzId = HomeContext.CurrentUser.HZID,
                    userId = HomeContext.CurrentUser.UserID,
                    tpId = txtTPId.Content_text.Trim(),
                    sjList = oldList
                })
            };
            var client = new ZTSJWebClient();
            var response = client.Execute(request);
            if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                // On success the screen resets to take the next pallet, in the same way as after a
                // release in ModifyTp. In IP-bound mode the list is rebuilt from the GoodsList
                // returned by the finish call instead of only being redrawn.
                if (!isOrigCKID)
                {
                    refreshSuccess = true;
                    oldList.Clear();
                    adapter.NotifyDataSetChanged();
                    txtTPId.ReadOnly = false;
                    txtSetTPKQ.ReadOnly = false;
                    txtTPId.SelectAll();
                    txtTPId.RequestFocus();
                }
                else
                {
                    oldList.Clear();
                    adapter = new ZTSJYuYueKuWeiViewAdapter(this, response.GoodsList);
                    lv_ztsj_list.Adapter = adapter;
                    refreshSuccess = true;
                    txtTPId.ReadOnly = true;
                    txtSetTPKQ.ReadOnly = false;
                    txtSetTPKQ.SelectAll();
                    txtSetTPKQ.RequestFocus();
                }
                // Cleared so that BackToLast no longer warns about an unfinished putaway.
                isStartSJ = false;
            }
            else
            {
                // A failure whose message contains "库存不足" (insufficient stock) opens two
                // confirmations in a row. Only "是" (yes) on the second one calls ModifyTp to
                // release the pallet. Any other failure shows the server's message.
                if (response.message.Contains("库存不足"))
                {
                    MessageBox.ShowConfirmMessage(
                            this,
                            "提示",
                            "暂存库位库存不足，整托上架失败！",
                            "确定",
                            (sender, e) =>
                            {
                                MessageBox.ShowConfirmMessage(this,
                                    "提示",
                                    "是否释放此托盘？",
                                    "是",
                                    (sender1, e1) =>
                                    {
                                        ModifyTp();
                                    },
                                    "否",
                                    (sender1, e1) =>
                                    {
                                    },
                                    Android.Resource.Drawable.IcDialogAlert
                                    );
                            },
                            "取消",
                            (sender, e) =>
                            {
                            },
                            Android.Resource.Drawable.IcDialogAlert
                            );
                }
                else
                {
                    MessageBox.ShowDialogMessage(this, response.message);
                }
                // After any failure, focus goes back to the pallet field and the lines stay, so
                // the user can retry or edit them.
                txtTPId.SelectAll();
                txtTPId.RequestFocus();
                refreshSuccess = false;
            }
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 库区性质下拉框选择时委托方法
        /// </summary>
        private void OnSelectKQXZEvent()
        {
            // Refills the zone list and selected codes from kqlxkqList, keeping only zones whose
            // type is among the chosen types.
            showkqlxkqList = kqlxkqList;
            selectedKQXZ = cmbKQXZ.selectedValue;
            string kqs = string.Empty;
            // Both lists are emptied before they are refilled. If no type is chosen, the zones
            // stay empty and only a prompt is shown.
            selectedKQ.Clear();
            kqList.Clear();

            if (selectedKQXZ.Count > 0)
            {
                // The loop runs over types first and then zones. For example, choosing types X and
                // Y adds all X zones, then all Y zones, each trimmed and joined with commas. A
                // zone is added once for each chosen type that matches its kqlx.
                foreach (var xz in selectedKQXZ)
                {
                    foreach (var item in showkqlxkqList)
                    {
                        if (item.kqlx == xz)
                        {
                            kqList.Add(item.kq);
                            selectedKQ.Add(item.kq.code);
                            kqs = kqs + item.kq.text.Trim() + ",";
                        }
                    }
                }
                cmbKQ.List = kqList;
                cmbKQ.SetContentText(kqs.TrimEnd(','));
            }
            else
            {
                MessageBox.ShowDialogMessage(this, "请选择库区性质!");
            }
        }

        /// <summary>
        /// 库区下拉框选择时委托方法
        /// </summary>
        private void OnSelectKQEvent()
        {
            // Replaces the selection list with the spinner's own selected codes, which the next
            // reservation sends as whAreaId.
            selectedKQ = cmbKQ.selectedValue;
        }

        private void lv_ztsj_list_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Editing is allowed only after a reservation has produced lines.
            if (oldList == null || oldList.Count == 0)
            {
                MessageBox.ShowToastMessage(this, "请先预约库位");
                return;
            }
            // The tapped row position is used as an index into oldList.
            ChangeSugLocOp(e.Position);
        }

        /// <summary>
        /// 修改建议库位
        /// </summary>
        /// <param name="position"></param>
        private void ChangeSugLocOp(int position)
        {
            // Builds an input dialog for the new location. Entry is handled through EditorAction,
            // not through dialog buttons.
            var view = new MyEditTextView(this);
            view.SetTitleText("建议库位:");
            ViewGroup.LayoutParams layoutParams = new ActionBar.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            view.LayoutParameters = layoutParams;
            view.RequestFocus();
            var dialog = new AlertDialog.Builder(this).SetView(view).SetTitle("请输入建议库位").SetIcon(Android.Resource.Drawable.IcDialogAlert).Show();
            view.Et_myedittext.EditorAction += (sender, e) =>
            {
                // A null event means the soft keyboard's action key was used. Otherwise only the
                // key-up of Enter counts, so a single press is handled once.
                if (e.Event == null || (e.Event.KeyCode == Keycode.Enter && e.Event.Action == KeyEventActions.Up))
                {
                    var inLoc = view.Content_text;
                    // The typed location is checked against local location records (货位) first. An
                    // unknown location closes the input dialog, and no server call is made.
                    var loc = ArchiveUtil.ExistArchives(this, ArchiveType.货位, inLoc);
                    if (!loc)
                    {
                        MessageBox.ShowDialogMessage(this, "库位不存在!");
                        dialog.Dismiss();
                        return;
                    }
                    else
                    {
                        MessageBox.ShowConfirmMessage(
                            this,
                            "提示",
                            $"确定修改建议库位为:{inLoc}？",
                            "确定",
                            (sender1, e1) =>
                            {
                                // Sends the line's SKU, batch and planned quantity, converted to
                                // an integer, with the batch setting and WB0921. For example,
                                // QTYPLAN "12" is sent as qty 12.
                                var request = new ZTSJModifyLocRequest()
                                {
                                    ckId = HomeContext.CurrentUser.WorkWhCode,
                                    hzId = HomeContext.CurrentUser.HZID,
                                    userId = HomeContext.CurrentUser.UserID,
                                    sku = oldList[position].SKU,
                                    batchCode = oldList[position].BATCHCODE,
                                    modifyLoc = inLoc,
                                    qty = oldList[position].QTYPLAN.ConvertInt32(),
                                    isBatch = ParamUtil.IsBatch,
                                    WB0921 = WB0921,
                                    InnerBody = JsonConvert.SerializeObject(new ZTSJModifyLocRequest()
                                    {
                                        ckId = HomeContext.CurrentUser.WorkWhCode,
                                        hzId = HomeContext.CurrentUser.HZID,
                                        userId = HomeContext.CurrentUser.UserID,
                                        sku = oldList[position].SKU,
                                        batchCode = oldList[position].BATCHCODE,
                                        modifyLoc = inLoc,
                                        qty = oldList[position].QTYPLAN.ConvertInt32(),
                                        isBatch = ParamUtil.IsBatch,
                                        WB0921 = WB0921
                                    }),
                                };
                                var client = new ZTSJWebClient();
                                var response = client.Execute(request);
                                if (string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                                {
                                    // On success the line's quantity field JYSL takes the planned
                                    // quantity and JYKW takes the new location. This makes the
                                    // line pass DoFinishSJ's suggested-location check.
                                    oldList[position].JYSL = oldList[position].QTYPLAN;
                                    oldList[position].JYKW = inLoc;
                                    dialog.Dismiss();
                                    // A new adapter is built from oldList so the list shows the
                                    // edited line.
                                    adapter = new ZTSJYuYueKuWeiViewAdapter(this, oldList);
                                    lv_ztsj_list.Adapter = adapter;// 刷新列表
                                    refreshSuccess = true;
                                }
                                else
                                {
                                    MessageBox.ShowDialogMessage(this, response.message);
                                    // On failure the input dialog stays open with its text
                                    // selected for another try.
                                    view.SelectAll();
                                }
                            },
                            "取消",
                            (sender1, e1) =>
                            {
                                dialog.Dismiss();
                            },
                            Android.Resource.Drawable.IcDialogAlert
                            );

                    }
                }
            };
        }

        /// <summary>
        /// 点击返回键,判断是否退出页面
        /// </summary>
        public override void BackToLast()
        {
            // A warning appears only if the zone-setting field has text and a reservation has
            // started. Otherwise the screen closes through the base class at once.
            if (!string.IsNullOrEmpty(txtSetTPKQ.Content_text.Trim()) && isStartSJ)
            {
                new AlertDialog.Builder(this)
                    .SetTitle("提示")
                    .SetIcon(Resource.Drawable.msg_box_info)
                    .SetMessage("没有完成上架，是否确定退出？")
                    .SetNegativeButton(
                           "取消",
                           delegate
                           {
                           })
                    .SetPositiveButton(
                           "确定",
                           delegate
                           {
                               // Confirming to leave sets the result to Ok before the base class
                               // closes the screen.
                               SetResult(Result.Ok);
                               base.BackToLast();
                           }).Show();
            }
            else
                base.BackToLast();
        }

        /// <summary>
        /// 按返回键监听
        /// </summary>
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Back is handled on key-down through BackToLast, and then the event is still passed
            // on to the base class.
            if (keyCode == Keycode.Back && e.Action == KeyEventActions.Down)
            {
                BackToLast();
            }

            return base.OnKeyDown(keyCode, e);
        }
        #endregion
    }

}
