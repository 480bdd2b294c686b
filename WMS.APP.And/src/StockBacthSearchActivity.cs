/*
 * Shows stock batch rows for a scanned or typed code and lets the user move selected rows to
 * another location. A search starts from the Enter key or a pull on the refresh layout and runs
 * OnScanSkuForSearchHandler. That handler may map a pack barcode to its SKU and verifies the code
 * unless fuzzy query is checked. It then sends the query on a background task and fills the list
 * and totals back on the UI thread. The menu button collects selected rows, asks for a target
 * location and sends one move request per owner through MoveAccStock, which re-runs the search
 * after each success. The refreshSuccess field carries each query's outcome into its finally
 * block, which clears the screen on failure and then resets the flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

using WMS.App.ApiClient;
using WMS.App.ApiClient.CustomerControl;
using WMS.App.ApiClient.Query.KWCX;
using WMS.App.ApiClient.UserControl;
using WMS.APP.And.p2p.B2CWork.B2CShipmentScan;
using WMS.APP.Core;
using WMS.APP.Core.Utils;


namespace WMS.APP.And

{
    /// <summary>
    /// 库存批次查询
    /// </summary>
    [Activity(Label = "库位查询", Theme = "@style/Transparent")]
    public class StockBacthSearchActivity : BaseItemActivity, View.IOnClickListener, IOnPullListener
    {
        /// <summary>
        /// Pull-to-refresh wrapper around the list; its pull callback re-runs the search, and each
        /// query ends by calling StopRefresh with that query's outcome.
        /// </summary>
        RefreshLayout rl_stockbatchsearch;

        /// <summary>
        /// 货主选择器
        /// </summary>
        MySpinner mysp_hz;
        /// <summary>
        /// ListView控件
        /// </summary>
        ListView lv_stockbatchsearch;
        /// <summary>
        /// ListView的Adapter
        /// </summary>
        StockBatchSearchListViewAdapter adapter;
        /// <summary>
        /// 查询的详情列表数据集
        /// </summary>
        List<GetAccStockBatchBySkuListInfo> list;
        /// <summary>
        /// 扫描条码输入框
        /// </summary>
        MyEditTextView txtSku;
        /// <summary>
        /// Menu button that starts the move-to-location flow; it is assigned in CreateMenu, not in
        /// InitView.
        /// </summary>
        Button btn_stocksearch_yrkw;
        /// <summary>
        /// 模糊搜索
        /// </summary>
        CheckBox cb_stockbatch_search_fuzzyQuery;
        /// <summary>
        /// 对话框
        /// </summary>
        MyDialog dialog;
        /// <summary>
        /// 参数1
        /// </summary>
        string params1;
        /// <summary>
        /// 参数2
        /// </summary>
        string params2;
        /// <summary>
        /// 目录名称
        /// </summary>
        string dirName;
        /// <summary>
        /// 菜单权限
        /// </summary>
        int opType;

        /// <summary>
        /// 总数量
        /// </summary>
        TextView txtQtyTotal;
        /// <summary>
        /// 总有效数量
        /// </summary>
        TextView txtQtyValidTotal;
        /// <summary>
        /// 锁库数量
        /// </summary>
        TextView txtB2CLockTotal;
        /// <summary>
        /// Outcome of the latest query, set inside the UI callback and read by its finally block;
        /// it is reset to false after each use, so every new query counts as failed until its
        /// response proves otherwise.
        /// </summary>
        bool refreshSuccess;

        /// <summary>
        /// True only when the current customer id matches this fixed value; it turns on sorting of
        /// query results by batch code, then location. It is evaluated once, when the activity
        /// instance is created.
        /// </summary>
        bool isLanmeVel = ParamUtil.CustomerId.ToUpper() == "ZALTABEX";

        /// <summary>
        /// True only for this customer id; it keeps the owner spinner visible and makes the query
        /// send the spinner's value as owner instead of the logged-in user's owner.
        /// </summary>
        bool isDravoLix001 = ParamUtil.CustomerId.ToUpper() == "DRAVOLIX001";

        /// <summary>
        /// Unlike the two fields above, this is re-read from ParamUtil on every access; it decides
        /// whether CreateMenu may hide the move button.
        /// </summary>
        private bool IsSelviRia
        {
            get
            {
                return ParamUtil.CustomerId.ToUpper() == "GX9F";
            }
        }
        /// <summary>
        /// 创建菜单
        /// </summary>
        /// <returns></returns>
        public override View CreateMenu()
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.layout_task_pack_search_menu, null);
            btn_stocksearch_yrkw = view.FindViewById<Button>(Resource.Id.btn_stocksearch_yrkw);
            btn_stocksearch_yrkw.SetOnClickListener(this);

            // Hides the move button for this customer when the menu permission bit with value 2 is
            // not set. For example, opType 3 gives 3 & 2 = 2 and keeps the button, while opType 1
            // gives 0 and hides it. Other customers always see it.
            if (IsSelviRia && (opType & 2) == 0)
            {
                btn_stocksearch_yrkw.Visibility = ViewStates.Gone;
            }
            return view;
        }

        public override int GetLayoutResId()
        {
            return Resource.Layout.activity_stockbathsearch;
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            //获取对应参数
            Intent intent = this.Intent;
            params1 = intent.GetStringExtra("Params1");
            params2 = intent.GetStringExtra("Params2");
            dirName = intent.GetStringExtra("DirName");
            // A missing OpType extra falls back to 0, which leaves every permission bit tested in
            // CreateMenu unset.
            opType = intent.GetIntExtra("OpType", 0);

            InitView();
        }


        private void InitView()
        {
            //初始化标题
            SetTitle(this, dirName);
            dialog = new MyDialog(this);
            mysp_hz = FindViewById<MySpinner>(Resource.Id.mysp_hz);
            mysp_hz.SetTitle = "货主";
            // The owner list comes from UCGetAdaperListUtil; the spinner is filled for every
            // customer but stays visible only for the one flagged by isDravoLix001.
            mysp_hz.Adapter = new MySpinnerAdapter(this, UCGetAdaperListUtil.GetHZInfoKCList());
            mysp_hz.SetDefaultValue("");
            if (!isDravoLix001)
            {
                mysp_hz.Visibility = ViewStates.Gone;
            }

            rl_stockbatchsearch = FindViewById<RefreshLayout>(Resource.Id.rl_stockbatchsearch);
            rl_stockbatchsearch.SetOnPullListener(this);
            lv_stockbatchsearch = FindViewById<ListView>(Resource.Id.lv_stockbatchsearch);

            cb_stockbatch_search_fuzzyQuery = FindViewById<CheckBox>(Resource.Id.cb_stockbatch_search_fuzzyQuery);
            //扫描条码输入框

            txtSku = FindViewById<MyEditTextView>(Resource.Id.txt_stockbatchsearch_sku);

            txtQtyTotal = FindViewById<TextView>(Resource.Id.txt_stockbatchsearch_confirmQty);
            txtQtyValidTotal = FindViewById<TextView>(Resource.Id.txt_stockbatchsearch_QtyValidTotal);
            txtB2CLockTotal = FindViewById<TextView>(Resource.Id.txt_stockbatchsearch_B2CLock);
            // The locked-quantity total is hidden, though the query result, the failure path and
            // ClearData still write to it.
            txtB2CLockTotal.Visibility = ViewStates.Gone;
        }

        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // An Enter key-up starts a search; the base handling runs in both branches.
            if (keyCode == Keycode.Enter)
            {
                OnScanSkuForSearchHandler();
                return base.OnKeyUp(keyCode, e);
            }
            return base.OnKeyUp(keyCode, e);

        }

        private void OnScanSkuForSearchHandler()
        {
            bool isPack = false;
            // The scanned text can pass through up to three stages before it is sent: pack barcode
            // to SKU, SKU verification, then the request.
            string scanSku = txtSku.Content_text;
            // An empty scan box clears the list and totals and ends any running pull refresh
            // before returning.
            if (string.IsNullOrEmpty(scanSku))
            {
                MessageBox.ShowToastMessage(this, "请扫描条码");
                ClearData();
                return;
            }
            // With pack units enabled, the code is first looked up as a pack barcode. This call is
            // synchronous, so it finishes before the search request is built. A null result means
            // the code is not a pack barcode, and the scanned text is kept.
            if (ArchiveUtil.IsUsePackUnit)
            {
                PackUnitData data = ScanPackBarCode(scanSku);
                if (data != null)
                {
                    if (string.IsNullOrEmpty(data.Sku))
                    {
                        MessageBox.ShowToastMessage(this, "所扫包装条码所带Sku为空");
                        return;
                    }
                    scanSku = data.Sku;
                    isPack = true;
                }
            }
            //如果没有选择模糊匹配，则进行条码处理

            if (!cb_stockbatch_search_fuzzyQuery.Checked)
            {
                // With fuzzy query off, the code must resolve through ArchiveUtil.VerifySku, whose
                // Sku replaces the scanned text. With it on, the text is sent unchanged and
                // fuzzyQuery tells the server to match loosely.
                var scanResult = ArchiveUtil.VerifySku(this, scanSku);
              
                if (!scanResult.IsSucessed)
                {
                    MessageBox.ShowToastMessage(this, string.Format("条码{0}不存在", scanResult.OriginalValue));
                    ClearData();
                    return;
                }
                scanSku = scanResult.Sku;
            }
          



            var request = new KWCXWebClient();
            //获取界面参数
            string hzid = mysp_hz.SelectValue;
            // Only the customer with the visible spinner chooses an owner; everyone else queries
            // with the current user's own HZID.
            if(!isDravoLix001)
            {
                hzid = HomeContext.CurrentUser.HZID;
            }
            var requestEntity = new KWCXGetAccStockBatchBySkuRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = hzid,
                sku = scanSku,
                userid = HomeContext.CurrentUser.UserID,
                fuzzyQuery = cb_stockbatch_search_fuzzyQuery.Checked
            };
            //生成请求报文头
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            // The progress dialog opens before the background task starts. It is closed again
            // either by the finally block on the UI thread or by the outer catch.
            try
            {
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    // The blocking web call runs off the UI thread; the continuation switches back
                    // with RunOnUiThread because it updates views.
                    var response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // task.Result rethrows any failure of the background call, which lands
                            // in the catch below and shows the full exception text.
                            var response = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                                return;
                            }

                            // An early return here leaves refreshSuccess false, so the finally
                            // block still clears the list and totals.
                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }

                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                list = response.accstocklist;
                                // For the sorting customer, rows are reordered by batchcode, then
                                // ckkw. For example, rows (B2,K1), (B1,K9), (B1,K2) become
                                // (B1,K2), (B1,K9), (B2,K1).
                                if (isLanmeVel && list != null)
                                {
                                    List<GetAccStockBatchBySkuListInfo>newList = list.OrderBy(item => item.batchcode).ThenBy(item => item.ckkw).ToList();
                                    list = newList;
                                }

                                // A null list from the server becomes an empty one, so the adapter
                                // and the Count check below both work.
                                if (list == null)
                                {
                                    list = new List<GetAccStockBatchBySkuListInfo>();
                                }
                                adapter = new StockBatchSearchListViewAdapter(this, list);
                                lv_stockbatchsearch.Adapter = adapter;
                                if (list.Count > 0)
                                {
                                    // The totals are taken from the first row of the server's own
                                    // list, before any sorting, rather than summed over rows.
                                    txtQtyTotal.Text = response.accstocklist[0].qtytotal.ToString();
                                    txtQtyValidTotal.Text = response.accstocklist[0].qtyvalidtotal.ToString();
                                    txtB2CLockTotal.Text = response.accstocklist[0].qtyb2clocktotal.ToString();
                                    txtSku.SelectAll();
                                    refreshSuccess = true;
                                }
                                else
                                {
                                    // An empty result still counts as success: the finally block
                                    // skips clearing, and the new empty adapter already shows no
                                    // rows.
                                    MessageBox.ShowToastMessage(this, string.Format("条码：{0}没有库存", requestEntity.sku));
                                    txtSku.SelectAll();
                                    refreshSuccess = true;
                                }
                            }
                            else
                            {
                                // A failure flag shows the server message; leaving refreshSuccess
                                // false makes the finally block clear the old rows and zero the
                                // totals.
                                MessageBox.ShowToastMessage(this, "查询失败:" + response.message);
                                txtSku.SelectAll();
                                refreshSuccess = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败：" + ex.ToString());
                        }
                        finally
                        {
                            //刷新失败的话,清空数据
                            if (!refreshSuccess)
                            {
                                // Clearing empties the same list the current adapter holds, so
                                // NotifyDataSetChanged redraws an empty list without a new
                                // adapter.
                                if (list != null)
                                {
                                    list.Clear();
                                }
                                if (adapter != null)
                                {
                                    adapter.NotifyDataSetChanged();
                                }
                                txtQtyTotal.Text = "0";
                                txtQtyValidTotal.Text = "0";
                                txtB2CLockTotal.Text = "0";
                            }
                            // The refresh layout is told the outcome before the flag is reset for
                            // the next query.
                            rl_stockbatchsearch.StopRefresh(refreshSuccess);
                            refreshSuccess = false;
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                // Only reached if starting the task itself throws; errors inside the task are
                // handled in the continuation.
                MessageBox.ShowDialogMessage(this, "操作失败：" + ex.ToString());
                rl_stockbatchsearch.StopRefresh(refreshSuccess);
                refreshSuccess = false;
                dialog.CloseDialog();
            }
        }


        /// <summary>
        /// Shows an empty result: it ends the pull refresh with the current refreshSuccess, swaps
        /// in an adapter over a new empty list, zeros all three totals and selects the scan box
        /// text.
        /// </summary>
        private void ClearData()
        {
            //库存查询专用下拉刷新控件停止更新
            rl_stockbatchsearch.StopRefresh(refreshSuccess);
            //清空列表
            adapter = new StockBatchSearchListViewAdapter(this, new List<GetAccStockBatchBySkuListInfo>());
            lv_stockbatchsearch.Adapter = adapter;

            txtQtyTotal.Text = "0";
            txtQtyValidTotal.Text = "0";
            txtB2CLockTotal.Text = "0";
            txtSku.SelectAll();
        }




        /// <summary>
        /// 移入库位
        /// </summary>
        /// <param name="v"></param>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.btn_stocksearch_yrkw:
                    {
                        // With no result loaded yet, the menu closes without doing anything.
                        if (adapter == null)
                        {
                            pw.Dismiss();
                            return;
                        }
                        //货主库位分组
                        List<GetAccStockBatchBySkuListInfo> newlist = new List<GetAccStockBatchBySkuListInfo>();
                        // Selection state comes from a static list on the adapter class and is
                        // matched to adapter.list by index, so both must keep the same order. Each
                        // selected row gets its chosen count copied into qtymove.
                        for (int a = 0; a < StockBatchSearchListViewAdapter.GetIsSelected().Count; a++)
                        {
                            if (StockBatchSearchListViewAdapter.GetIsSelected()[a].selected)
                            {
                                adapter.list[a].qtymove = StockBatchSearchListViewAdapter.GetIsSelected()[a].count;
                                newlist.Add(adapter.list[a]);

                            }

                        }
                        // With nothing selected, the menu just closes.
                        if (newlist.Count == 0)//判断是否选中
                        {
                            pw.Dismiss();
                            return;
                        }
                        // Rows are grouped by owner so that each owner gets its own move request.
                        // For example, selected rows with hzid A, A, B give two groups: A with two
                        // rows and B with one. The grouping is deferred and is evaluated when the
                        // confirm handler loops over it.
                        var hzlist = newlist.GroupBy(x => x.hzid).Select(x => new HZBatchInfo { hzid = x.Key, HZlist = x.ToList() });
                        MyEditTextView myscanview = new MyEditTextView(this);
                        myscanview.SetTitleText("移入库位:");
                        // The location input is built in code and spans the full width of the
                        // AlertDialog body.
                        ActionBar.LayoutParams ContentLayoutParam = new ActionBar.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                        myscanview.LayoutParameters = ContentLayoutParam;
                        myscanview.RequestFocus();

                        var builder = new AlertDialog.Builder(this).SetView(myscanview);
                        builder.SetTitle("请输入移入库位");
                        builder.SetIcon(Android.Resource.Drawable.IcDialogAlert);

                        // Inside this case, this local dialog shadows the progress dialog field;
                        // the Dismiss calls below close the location prompt.
                        var dialog = builder.Show();

                        myscanview.Et_myedittext.EditorAction += (sender, e) =>
                        {
                            // Only an Enter key-up with a key event attached submits the location;
                            // editor actions that arrive without an event are ignored.
                            if (e.Event != null && (e.Event.KeyCode == Keycode.Enter && e.Event.Action == KeyEventActions.Up))
                            {
                                string inLoc = myscanview.Content_text;
                                //判断输入的调出库位是否存在
                                bool isExistKwInfo = ArchiveUtil.ExistArchives(this, ArchiveType.Kw, inLoc);
                                // An unknown location shows a message and closes the prompt, so
                                // the user must open the menu again to retry.
                                if (!isExistKwInfo)
                                {
                                    MessageBox.ShowDialogMessage(this, "库位不存在!");
                                    dialog.Dismiss();
                                    return;
                                }
                                // After confirmation, MoveAccStock runs once per owner group, and
                                // each call starts its own background request.
                                MessageBox.ShowConfirmMessage(this, "提示", string.Format("确定移入库位{0}？", inLoc), "确定", new EventHandler<DialogClickEventArgs>(delegate (object sender1, DialogClickEventArgs e1)
                                {
                                    foreach (var item in hzlist)
                                    {
                                        MoveAccStock(item.hzid, item.HZlist, inLoc);
                                        dialog.Dismiss();
                                    }
                                }), "取消", new EventHandler<DialogClickEventArgs>(delegate (object sender1, DialogClickEventArgs e1)
                                {
                                }),
                                Android.Resource.Drawable.IcDialogAlert);
                            }
                        };

                        //关闭弹出的菜单框
                        pw.Dismiss();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 移库请求
        /// </summary>
        /// <param name="hzid"></param>
        /// <param name="moveList"></param>
        /// <param name="inLoc"></param>
        private void MoveAccStock(string hzid, List<GetAccStockBatchBySkuListInfo> moveList, string inLoc)
        {

            // Sends one move request for a single owner, carrying the rows with their qtymove, the
            // target location, the warehouse and the user.
            var request = new KWCXWebClient();
            //获取界面参数
            var requestEntity = new KWCXMoveAccStockBatchBySkuRequest()
            {
                ckid = HomeContext.CurrentUser.WorkWhCode,
                hzid = hzid,
                userid = HomeContext.CurrentUser.UserID,
                moveList = moveList,
                inLoc = inLoc
            };
            //生成请求报文头
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);

            try
            {
                // Here dialog is the progress dialog field; it is opened now and closed in the
                // finally block or the outer catch.
                dialog.ShowDialog();
                Task.Factory.StartNew(() =>
                {
                    var response = request.Execute(requestEntity);
                    return response;
                }).ContinueWith(task =>
                {
                    RunOnUiThread(() =>
                    {
                        try
                        {
                            var response = task.Result;
                            if (request == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求失败");
                                return;
                            }

                            if (response == null)
                            {
                                MessageBox.ShowToastMessage(this, "请求响应失败");
                                return;
                            }

                            // On success, the ok sound plays, the server message is shown and the
                            // search re-runs with the scan box text so the list shows stock after
                            // the move. On failure, the error sound plays and the list is left as
                            // it was.
                            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                MusicPlayerUtil.MusicPlay(this, "ok");
                                MessageBox.ShowToastMessage(this, response.message);
                                OnScanSkuForSearchHandler();
                            }
                            else
                            {
                                MusicPlayerUtil.MusicPlay(this, "error");
                                MessageBox.ShowToastMessage(this, response.message);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.ShowDialogMessage(this, "操作失败：" + ex.ToString());
                        }
                        finally
                        {
                            dialog.CloseDialog();
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                MessageBox.ShowDialogMessage(this, "操作失败：" + ex.ToString());
                dialog.CloseDialog();
            }
        }

        /// <summary>
        /// Pulling the refresh layout repeats the search with whatever is currently in the scan
        /// box.
        /// </summary>
        public void OnRefresh()
        {
            OnScanSkuForSearchHandler();
        }

        public void OnLoadMore()
        {

        }
        /// <summary>
        /// 扫描包装条码
        /// </summary>
        /// <param name="scanSku">PU包装条码</param>
        /// <returns></returns>
        private PackUnitData ScanPackBarCode(string scanSku)
        {
            // Returns null unless the server reports success and isPack, which lets the caller
            // treat the scan as a plain SKU. It runs on the calling thread.
            PackUnitData entity = null;
            var request = new CustomerControlWebClient();
            var requestEntity = new UCGetPackBarCodeRequest
            {
                packBarCode = scanSku
            };
            requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
            UCGetPackBarCodeResponse response = request.Execute(requestEntity);
            if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
            {
                if (response.isPack)
                {
                    // Copies the pack fields into a PackUnitData; the search here reads only its
                    // Sku.
                    entity = new PackUnitData();
                    entity.BarCode = response.BarCode;
                    entity.PackQty = ObjectExtensions.ConvertString(response.packQty, "");
                    entity.Volume = response.Volume;
                    entity.Weight = response.Weight;
                    entity.PackUnitCode = response.PackUnitCode;
                    entity.PackUnitName = response.PackUnitName;
                    entity.Sku = response.sku;
                }
            }
            return entity;
        }
    }
}
