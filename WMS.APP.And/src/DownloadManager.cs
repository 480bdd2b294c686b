/*
 * Brings the device's local archive data up to date with the server in one of two ways:
 * downloading a whole SQLite zip that the server builds, or refreshing single tables through paged
 * API calls. DownLoadArchive first checks which local database files exist (DownloadedNum). If
 * both are present it runs DownBillTypes. Otherwise it asks the server to build a zip
 * (GenerateDbDownloadUrl); a returned path opens ShowDownloadDialog, which empties the local
 * folder, downloads the zip and unzips it. DownBillTypes runs the Update methods chosen by the
 * bits of SysBillType on a background task, and they share the updateFailed flag. Work done off
 * the UI thread reaches the screen through View.Post or RunOnUiThread.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.Content;
using Android.App;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Net;
using Java.Util.Zip;
using System.IO;
using Java.Lang;
using WMS.App.ApiClient;
using WMS.App.ApiClient.Archives;
using WMS.APP.Core;
using WMS.APP.BLL;
using Newtonsoft.Json;
using File = Java.IO.File;
using HttpUtil = Velderex.ComService.HttpUtil;

namespace WMS.APP.And
{
    /// <summary>
    /// Carries one download from the server request through to unzipping, keeping the dialog
    /// widgets and request state (DBOptions, versions, bill and download types) in fields between
    /// calls. Every dialog, toast and version lookup uses the single Context it is built with.
    /// </summary>
    public class DownloadManager
    {
        Context context;
        /// <summary>
        /// Progress dialog built by ShowDownloadDialog. This field and the bar, text and button
        /// below stay null until ShowDownloadDialog has run, yet DownloadDB, unZipFile and
        /// SetProgressText use them.
        /// </summary>
        AlertDialog downloadDialog;
        /// <summary>
        /// Receives the download percentage from DownloadDB; the cancel button's handler disposes
        /// it.
        /// </summary>
        ProgressBar pb_Upgrate;
        /// <summary>
        /// Status line that SetProgressText rewrites; its Post method also carries the UI updates
        /// onto the main thread.
        /// </summary>
        TextView tv_Upgrate;
        /// <summary>
        /// The dialog's positive button, taken after Show. SetProgressText relabels it and hides or
        /// shows it between the busy and finished states.
        /// </summary>
        Button btnCancel;
        /// <summary>
        /// Busy dialog shown while the server builds the zip or the tables update. DownLoadArchive
        /// and DownBillTypes open it, and the worker code closes it.
        /// </summary>
        MyDialog dialog;
        /// <summary>
        /// Reset to false when DownBillTypes starts. An Update method sets it to true on a
        /// non-success reply or an exception. It is read once all updates finish to choose the
        /// toast text.
        /// </summary>
        bool updateFailed;
        /// <summary>
        /// Decimal text of the missing-database bitmask from DownloadedNum (1 system, 2 business, 3
        /// both). It is sent to the server as dbtype.
        /// </summary>
        private string DBOptions { get; set; }
        /// <summary>
        /// Version read by DownloadedNum from the local system database file, empty when that file
        /// is absent. It goes to the server as sysdbversion.
        /// </summary>
        private string SysDbVersion { get; set; }
        /// <summary>
        /// The same for the business database file, sent as bizdbversion.
        /// </summary>
        private string BizDBVersion { get; set; }
        /// <summary>
        /// Bit flags choosing which tables DownBillTypes refreshes: 16 warehouses, 32 PDA_TDefHZ,
        /// 64 SKU parse rules, 2 SKUs, 4 locations, 8 case codes.
        /// </summary>
        public int SysBillType { get; set; }
        public int BizBillType { get; set; }
        /// <summary>
        /// Bits 2, 4 and 8 ask for full SKU, location and case requests with timestamp -1. A clear
        /// bit makes that table request only rows newer than its stored sync timestamp.
        /// </summary>
        public int SysDownType { get; set; }
        public int BizDownType { get; set; }
        /// <summary>
        /// Keeps the context and creates the busy dialog once, so ShowDialog and CloseDialog calls
        /// made from different threads act on the same instance.
        /// </summary>
        public DownloadManager(Context context)
        {
            this.context = context;
            dialog = new MyDialog(context);
        }
        /// <summary>
        /// 显示下载档案框，这里会自动调用DownloadDB方法下载更新档案数据库
        /// </summary>
        public void ShowDownloadDialog()
        {
            // Not cancelable, so the back key or a tap outside cannot close the dialog during the
            // download; only the button can.
            AlertDialog.Builder builder = new AlertDialog.Builder(context);
            builder.SetCancelable(false);
            builder.SetTitle("数据下载");
            LayoutInflater inflater = LayoutInflater.From(context);
            // The inflated layout supplies the status text and the progress bar that DownloadDB
            // and SetProgressText update later.
            View view = inflater.Inflate(Resource.Layout.DownloadDbBox, null);
            tv_Upgrate = view.FindViewById<TextView>(Resource.Id.tv_DownloadStatus);
            pb_Upgrate = view.FindViewById<ProgressBar>(Resource.Id.pb_Upgrate);
            builder.SetView(view);
            // A null handler still makes the dialog create the positive button. The real handler
            // is attached below, because GetButton returns the button only once the dialog has
            // been shown.
            builder.SetPositiveButton("取消", (EventHandler<DialogClickEventArgs>)null);
            downloadDialog = builder.Create();
            downloadDialog.Show();
            btnCancel = downloadDialog.GetButton((int)DialogButtonType.Positive);
            // Tapping dismisses the dialog and disposes the progress bar. Nothing here stops the
            // background download task.
            btnCancel.Click += (a, b) =>
            {
                downloadDialog.Dismiss();
                pb_Upgrate.Dispose();
            };
            // Clearing comes before downloading: the continuation starts DownloadDB only after
            // DelectDir returns. DelectDir catches its own errors, so the download still goes
            // ahead if clearing failed.
            Task.Factory.StartNew(() =>
            {
                DelectDir();
            }).ContinueWith((task) =>
            {
                DownloadDB();
            });
        }
        /// <summary>
        /// Returns a bitmask of the missing database files: 1 for the system file, 2 for the
        /// business file, 3 when the folder itself is absent. For example, with the system file
        /// present and the business file missing it returns 0 + 2 = 2. It also stores the same
        /// value in DBOptions and records the versions of the files it found, all of which
        /// GenerateDbDownloadUrl sends to the server.
        /// </summary>
        public int DownloadedNum()
        {
            int num = 0;
            // Files are checked only when external storage is mounted. Otherwise a message is
            // shown, num stays 0, and DBOptions and the versions keep their earlier values.
            if (Android.OS.Environment.ExternalStorageState == Android.OS.Environment.MediaMounted)
            {
                File file = new File(HomeContext.DBToken.LocalDBFilePath);
                if (!file.Exists())
                {
                    // A missing folder means neither file can exist, so both bits are set without
                    // looking further.
                    num = 3;
                    DBOptions = "3";
                }
                else
                {
                    File sysDB = new File(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.SysDBName));
                    File bizDB = new File(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.BizDBName));
                    // Each missing file adds its own bit, so the sum runs from 0 (both present) to
                    // 3 (both absent).
                    int isNeedDownDB = (sysDB.Exists() ? 0 : 1) + (bizDB.Exists() ? 0 : 2);
                    num = isNeedDownDB;
                    // Versions are read only for files that exist; a missing file sends an empty
                    // version string.
                    string SysVersion = sysDB.Exists() ? ArchiveUtil.GetDBVerSion(context, HomeContext.DBToken.SysDBName) : "";
                    string BizVersion = bizDB.Exists() ? ArchiveUtil.GetDBVerSion(context, HomeContext.DBToken.BizDBName) : "";
                    DBOptions = isNeedDownDB.ToString();
                    this.BizDBVersion = BizVersion;
                    this.SysDbVersion = SysVersion;
                }
            }
            else
            {
                MessageBox.ShowDialogMessage(context, "SD卡不存在！" + System.Environment.NewLine + "请插入SD卡或请断开与Pda连接的数据线");
            }
            return num;
        }
        /// <summary>
        /// 下载档案
        /// </summary>
        /// <param name="isFirst">第一次点下载档案传true，最开始的下载档案就传false（判断文件是否存在）</param>
        public void DownLoadArchive(bool isFirst = true)
        {
            // Every request built later uses WorkWhCode as ckid, so nothing starts without it.
            if (string.IsNullOrEmpty(HomeContext.CurrentUser.WorkWhCode))
            {
                MessageBox.ShowDialogMessage(context, "请先设置当前用户的默认仓库.");
                return;
            }

            // On a first call the local files decide the path. Otherwise DBOptions is forced to 3,
            // so the server builds both databases whatever exists locally.
            if (isFirst)
            {
                // DownloadedNum also refreshes SysDbVersion and BizDBVersion, which the generate
                // request sends.
                DBOptions = DownloadedNum().ToString();
                // "0" means both files are present, so only the SKU and location tables are
                // refreshed instead of a full download.
                if (DBOptions == "0")
                {

                    // 4 + 2 = 6 sets the location (4) and SKU (2) bits. SysDownType 0 makes both
                    // refreshes incremental from their stored timestamps.
                    SysBillType = 4 + 2;
                    SysDownType = 0;
                    // isOverSysDB false lets DownBillTypes run its SysBillType work; isOverBizDB
                    // has no effect there.
                    DownBillTypes(isOverSysDB: false, isOverBizDB: true);
                    return;
                }
            }
            else
            {
                // Both bits set, matching the value DownloadedNum gives when the folder is
                // missing.
                DBOptions = "3";
            }
            // The busy dialog stays up while the server is asked to build the zip;
            // GenerateDbDownloadUrl closes it.
            dialog.ShowDialog();
            bool isOverSysDB = false, isOverBizDB = false;
            //先生成DB文件
            GenerateDbDownloadUrl(ref isOverSysDB, ref isOverBizDB);
        }

        /// <summary>
        /// 生成DB下载url
        /// </summary>
        private bool GenerateDbDownloadUrl(ref bool IsOverSysDB, ref bool IsOverBizDB)
        {

            bool isGenerated = false;
            // Sets HttpUtil's connection time to 300000 before the long server-side build; the
            // catch block sets the same value again.
            HttpUtil.HttpContectTime = 300000;
            bool issysdbover = false, isbizdbover = false;
            // Looper.Prepare gives this plain Java thread its own message queue. Android requires
            // one before a thread can create handlers, toasts or dialogs.
            Thread th = new Thread(() =>
            {
                string errmsg = "";
                try
                {
                    Android.OS.Looper.Prepare();
                    HelperWebClient request = new HelperWebClient();
                    // The request carries the work warehouse, HZID, the missing-file bitmask and
                    // both local versions. It is serialized into its own InnerBody before it is
                    // sent.
                    HomeDbRequest requestEntity = new HomeDbRequest
                    {
                        ckid = HomeContext.CurrentUser.WorkWhCode,
                        hzid = HomeContext.CurrentUser.HZID,
                        dbtype = DBOptions,
                        sysdbversion = SysDbVersion,
                        bizdbversion = BizDBVersion
                    };
                    requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
                    var response = new HomeDbResponse();
                    // The call runs in a task that is waited on for up to 30000 ms. If it has not
                    // finished by then, the code continues with the empty HomeDbResponse created
                    // above.
                    Task.Factory.StartNew(() =>
                    {
                        response = request.Execute(requestEntity);
                    }).Wait(30000);
                    // The server's message is shown on failure. When it is empty, the fallback
                    // text says the server is building the archive and to retry after three
                    // minutes.
                    errmsg = ObjectExtensions.ConvertString(response.message, "");
                    if (string.IsNullOrEmpty(errmsg))
                    {
                        errmsg = "服务器正在生成档案,请3分钟之后再试!";
                    }
                    // The flag comparison ignores case. Only a success reply updates the
                    // over-flags and can start the download.
                    if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                    {
                        issysdbover = response.issysdbover;
                        isbizdbover = response.isbizdbover;
                        if (!string.IsNullOrEmpty(response.path))
                        {
                            isGenerated = true;
                            // DownloadDB reads the zip path from DBToken.ServerZipPath, so it must
                            // be stored before the download dialog opens.
                            HomeContext.DBToken.ServerZipPath = response.path;
                            // The dialog is built and shown from this worker thread, which is why
                            // the thread prepared a Looper above.
                            ShowDownloadDialog();
                        }
                        else
                        {
                            // A success reply without a path is reported only when the server set
                            // issysdbover or isbizdbover; otherwise nothing is shown.
                            if (response.issysdbover || response.isbizdbover)
                            {
                                MessageBox.ShowDialogMessage(context, "生成DB失败：没有返回DB下载地址。");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.ShowDialogMessage(context, errmsg);
                    }
                    // Loop blocks this thread and processes its message queue, so the dialogs
                    // created above can run on it. The finally block runs once the loop ends or an
                    // exception escapes.
                    Android.OS.Looper.Loop();
                }
                catch
                {
                    // Any exception shows the failure text followed by whatever server message had
                    // been read so far, which is empty if the request itself threw.
                    HttpUtil.HttpContectTime = 300000;
                    MessageBox.ShowDialogMessage(context, "操作失败:" + errmsg);
                }
                finally
                {
                    // Closes the busy dialog when the thread leaves its work.
                    dialog.CloseDialog();
                }
            });

            th.Start();
            IsOverSysDB = issysdbover;
            IsOverBizDB = isbizdbover;
            dialog.CloseDialog();
            return isGenerated;
        }

        /// <summary>
        /// 下载档案数据库zip
        /// </summary>
        public void DownloadDB()
        {
            try
            {
                // The download base is the server address cut after its last path segment. For
                // "x/y/api/", the trailing slash is trimmed, the last '/' is found just before
                // "api", and the substring up to and including it gives "x/y/". The index comes
                // from the trimmed text but is applied to the original, which differs only at the
                // end.
                string dir = LocalInfoUtil.GetServerAddress().Substring(0, LocalInfoUtil.GetServerAddress().TrimEnd('/').LastIndexOf('/') + 1);//下载地址
                // Path.Combine joins the relative zip path from the server onto that base; a
                // rooted ServerZipPath would replace the base entirely.
                string url = Path.Combine(dir, HomeContext.DBToken.ServerZipPath);
                URL myURL = new URL(url);
                HttpURLConnection conn = (HttpURLConnection)myURL.OpenConnection();
                conn.Connect();
                conn.ConnectTimeout = 5 * 60 * 1000;
                conn.ReadTimeout = 20000;
                // Total size used for the percentage. HttpURLConnection reports -1 when the server
                // sends no length.
                int length = conn.ContentLength;//获取档案数据大小
                Stream bis = conn.InputStream;
                //在手机存储卡上创建一个文件夹
                File file = new File(HomeContext.DBToken.LocalDBFilePath);
                // Creates the target folder if DelectDir found none. Mkdir creates only the last
                // level, so its parent must already exist.
                if (!file.Exists())
                {
                    file.Mkdir();
                }
                // Opening the output overwrites any zip of the same name left in the folder.
                File file1 = new File(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.ZipFileName));
                FileOutputStream fos = new FileOutputStream(file1);
                int byteread = 0;//计算文件头
                byte[] buf = new byte[1024];
                int len = 0;
                int progress = 0;
                // Copies in 1 KB blocks, updating the bar and the text after each block.
                while ((len = bis.Read(buf, 0, 1024)) > 0)
                {
                    byteread += len;
                    // Percentage of bytes read so far over the total: 512000 of 2048000 bytes
                    // gives 25.
                    progress = (int)((float)byteread / (float)length * 100);
                    pb_Upgrate.Progress = progress;
                    // The text shows one more than the bar, so 25 appears as 26%. Passing false
                    // keeps the button hidden during the download.
                    SetProgressText("正在下载，当前进度为：" + ((int)(progress + 1)).ToString() + "%", false, "取消");
                    fos.Write(buf, 0, len);
                }
                // Both streams are closed before extraction reopens the zip file.
                fos.Close();
                bis.Close();
                // Stream.Read returns 0 at the end of the data, so a loop that ran to completion
                // leaves len at 0 and extraction starts.
                if (len == 0)
                {
                    // Extraction runs on this same background thread, right after the file is
                    // complete.
                    SetProgressText("正在解压，请不要退出！", false, "取消");
                    unZipFile();
                }
            }
            catch (System.Exception ex)
            {
                // Any failure deletes the partial zip so it is not left in the folder, and shows
                // the button again with a confirm label.
                new File(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.ZipFileName)).Delete();
                SetProgressText("下载失败.", true, "确定");
            }
        }

        /// <summary>
        /// 执行各类型的档案交换方法
        /// </summary>
        public void DownBillTypes(bool isOverSysDB, bool isOverBizDB)
        {
            // Runs only when the system database was not reported over and at least one table bit
            // is set. With SysBillType 0, no dialog appears and nothing runs.
            if (!isOverSysDB && SysBillType > 0)
            {
                dialog.ShowDialog();
                // Cleared first, so a failure from an earlier run does not carry into this result.
                updateFailed = false;
                // The context must be an Activity, because the continuation uses it to get back to
                // the UI thread.
                Activity mainActivity = context as Activity;
                Task.Factory.StartNew(() =>
                {
                    // Tables refresh one after another in a fixed order: warehouses, HZ, SKU
                    // parse, SKUs, locations, case codes. Each method catches its own errors, so
                    // one failure does not stop the rest.
                    if ((SysBillType & 16) == 16)
                    {
                        UpdateCKInfo();
                    }
                    if ((SysBillType & 32) == 32)
                    {
                        UpdateHZInfo();
                    }
                    if ((SysBillType & 64) == 64)
                    {
                        UpdateSkuPare();
                    }
                    if ((SysBillType & 2) == 2)
                    {
                        // SysDownType bit 2 set means a full SKU reload; clear means only rows
                        // newer than the stored timestamp.
                        UpdateSkuInfo((SysDownType & 2) == 2);
                    }

                    if ((SysBillType & 4) == 4)
                    {
                        // Bit 4 set makes this a full reload of the current warehouse's locations.
                        UpdateCKKWInfo((SysDownType & 4) == 4);
                    }
                    if ((SysBillType & 8) == 8)
                    {
                        // Bit 8 set sends timestamp -1 for case codes.
                        UpdateCaseInfo((SysDownType & 8) == 8);
                    }

                }).ContinueWith((task) =>
                {
                    // The continuation runs when the task ends, whatever happened in it. The
                    // dialog close and the toast are marshalled to the UI thread, and the toast
                    // reports failure if any Update method set updateFailed.
                    mainActivity.RunOnUiThread(() =>
                    {
                        dialog.CloseDialog();
                        MessageBox.ShowToastMessage(context, updateFailed ? "下载失败." : "下载完成", ToastLength.Short);
                    });
                });
            }
        }
        /// <summary>
        /// 解压下载的zip到指定目录
        /// </summary>
        void unZipFile()
        {
            try
            {
                // The zip path is formed by appending the name directly to LocalDBFilePath. It
                // names the file DownloadDB wrote only when that path ends in a separator; the
                // delete below builds its path the same way.
                ZipFile zip = new ZipFile(HomeContext.DBToken.LocalDBFilePath + HomeContext.DBToken.ZipFileName);//HomeContext.DBToken.LocalDBFilePath指定目录
                Java.Util.IEnumeration enumeration;
                enumeration = zip.Entries();
                ZipEntry zipent = null;
                byte[] buffer = new byte[1024];
                OutputStream os = null;
                Java.IO.InputStream inputStream = null;
                // Entries are visited in the order the archive lists them. Directory entries
                // become folders; file entries are copied through a 1 KB buffer.
                while (enumeration.HasMoreElements)
                {
                    zipent = (ZipEntry)enumeration.NextElement();
                    if (zipent.IsDirectory)
                    { //目录是空的
                        // ResolveZipEntryPath throws ZipException for a name that resolves outside
                        // the folder. That ends the loop and lands in the catch below.
                        string temppath = ResolveZipEntryPath(HomeContext.DBToken.LocalDBFilePath, zipent.Name);
                        File temp = new File(temppath);
                        // Mkdir creates one level only, so a nested directory needs its parent
                        // entry to have come first.
                        temp.Mkdir();
                    }
                    else
                    {
                        // Each file entry opens a new pair of streams and overwrites any existing
                        // file of that name; the two variables hold the most recent pair.
                        os = new FileOutputStream(ResolveZipEntryPath(HomeContext.DBToken.LocalDBFilePath, zipent.Name));
                        inputStream = new BufferedInputStream(zip.GetInputStream(zipent));
                        int readLen = 0;
                        // InputStream.Read returns -1 at the end of the entry.
                        while ((readLen = inputStream.Read(buffer, 0, 1024)) != -1)
                        {
                            os.Write(buffer, 0, readLen);
                        }

                    }
                }
                // Closes the streams of the last file written.
                inputStream.Close();
                os.Close();
                // The zip is deleted only after every entry has been written.
                File file = new File(HomeContext.DBToken.LocalDBFilePath + HomeContext.DBToken.ZipFileName);
                file.Delete();
                // Success text; the button becomes visible again with a confirm label.
                SetProgressText("下载成功.", true, "确定");
            }
            catch (ZipException ex)
            {
                // Only ZipException is caught here. It covers an unreadable archive and a rejected
                // entry path.
                SetProgressText("解压失败.", true, "确定");
            }
        }

        /// <summary>
        /// 设置进度显示的文字
        /// </summary>
        void SetProgressText(string text, bool visableButton, string btnText)
        {
            // View.Post queues the change on the UI thread, so the download and unzip threads can
            // call this. The dialog must have been shown first, since the text view and button
            // come from it.
            Action action = () =>
            {
                tv_Upgrate.Text = text;
                btnCancel.Text = btnText;
                // Gone removes the button from the layout while work runs; Visible brings it back
                // with the new label.
                if (!visableButton)
                {
                    btnCancel.Visibility = ViewStates.Gone;
                }
                else
                {
                    btnCancel.Visibility = ViewStates.Visible;
                }
            };
            tv_Upgrate.Post(action);
        }

        /// <summary>
        /// Replaces the local warehouse table with the list the server returns for the current
        /// user. A non-success reply or a null list sets updateFailed and leaves the table
        /// untouched.
        /// </summary>
        private void UpdateCKInfo()
        {
            try
            {
                var request = new WMS.App.ApiClient.UserControl.UserControlWebClient();
                var reqestInfo = new WMS.App.ApiClient.UserControl.UCGetWareHouseRequest
                {
                    userId = HomeContext.CurrentUser.UserID
                };
                // The request is serialized into its own InnerBody before Execute sends it; the
                // other requests here follow the same pattern.
                reqestInfo.InnerBody = JsonConvert.SerializeObject(reqestInfo);
                var response = request.Execute(reqestInfo);
                if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase) && response.warehouselist != null)
                {
                    #region 清空仓库表中的资料
                    // The delete runs through BLLSqlUtil before the insert connection opens. It is
                    // therefore outside the insert transactions and stays in effect if inserting
                    // fails.
                    string delSql = "DELETE FROM PDA_TDefWareHouse;";
                    BLLSqlUtil.SqlSysHelper.ExecuteSql(delSql);
                    #endregion
                    #region 插入数据库中
                    // Inserts open their own SQLite connection on the system database file, with
                    // the settings from CreateSQLiteConnectionString.
                    var connectionString = CreateSQLiteConnectionString(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.SysDBName));
                    using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                    {
                        connection.Open();
                        var insertTrans = connection.BeginTransaction();
                        var insertCommand = new Mono.Data.Sqlite.SqliteCommand(connection);
                        insertCommand.Transaction = insertTrans;
                        try
                        {
                            // INSERT OR IGNORE skips a row that conflicts with a key or constraint
                            // instead of failing, so a duplicate in the list keeps its first copy.
                            insertCommand.CommandText = @"
                                INSERT OR IGNORE INTO PDA_TDefWareHouse (WHID,WHName)
                                VALUES (@WHID,@WHName);";
                            int num = 0;
                            foreach (var item in response.warehouselist)
                            {
                                // Parameters are cleared and added afresh for each row, then
                                // filled by name.
                                insertCommand.Parameters.Clear();
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@WHID", System.Data.DbType.String));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@WHName", System.Data.DbType.String));
                                insertCommand.Parameters["@WHID"].Value = item.whId;
                                insertCommand.Parameters["@WHName"].Value = item.whName;
                                insertCommand.ExecuteNonQuery();

                                num++;
                                // Commits every 100 rows and starts a new transaction. With 250
                                // rows, commits follow rows 100 and 200, and the last 50 rows are
                                // committed after the loop.
                                if (num % 100 == 0)
                                {
                                    insertTrans.Commit();
                                    insertTrans = connection.BeginTransaction();
                                }
                            }
                            insertTrans.Commit();
                            if (insertCommand != null)
                                insertCommand.Dispose();
                            connection.Close();
                            connection.Dispose();
                        }
                        catch (System.Exception ex)
                        {
                            // Rolls back only the batch still open; batches committed earlier
                            // stay. The error text is shown as a toast.
                            insertTrans.Rollback();
                            MessageBox.ShowToastMessage(context, ex.ToString(), ToastLength.Short);
                        }
                    }
                    #endregion
                }
                else
                {
                    updateFailed = true;
                }
            }
            catch (System.Exception ex)
            {
                // Errors from the request or the delete mark the refresh as failed.
                updateFailed = true;
            }
        }
        /// <summary>
        /// Follows UpdateCKInfo step for step for PDA_TDefHZ. A success reply with a list empties
        /// the table, then the rows are inserted in committed batches of 100.
        /// </summary>
        private void UpdateHZInfo()
        {
            try
            {
                var request = new WMS.App.ApiClient.UserControl.UserControlWebClient();
                var reqestInfo = new WMS.App.ApiClient.UserControl.UCGetHZRequest
                {
                    userId = HomeContext.CurrentUser.UserID
                };
                reqestInfo.InnerBody = JsonConvert.SerializeObject(reqestInfo);
                var response = request.Execute(reqestInfo);
                if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase) && response.hzlist != null)
                {
                    #region 清空货主
                    string delSql = "DELETE FROM PDA_TDefHZ;";
                    BLLSqlUtil.SqlSysHelper.ExecuteSql(delSql);
                    #endregion
                    #region 插入数据库中
                    var connectionString = CreateSQLiteConnectionString(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.SysDBName));
                    using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                    {
                        connection.Open();
                        var insertTrans = connection.BeginTransaction();
                        var insertCommand = new Mono.Data.Sqlite.SqliteCommand(connection);
                        insertCommand.Transaction = insertTrans;
                        try
                        {
                            // Conflicting duplicates in the list keep their first copy, because
                            // INSERT OR IGNORE skips the rest.
                            insertCommand.CommandText = @"
                                INSERT OR IGNORE INTO PDA_TDefHZ (HZID,HZName)
                                VALUES (@HZID,@HZName);";
                            int num = 0;
                            foreach (var item in response.hzlist)
                            {
                                insertCommand.Parameters.Clear();
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@HZID", System.Data.DbType.String));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@HZName", System.Data.DbType.String));
                                insertCommand.Parameters["@HZID"].Value = item.hzId;
                                insertCommand.Parameters["@HZName"].Value = item.hzName;
                                insertCommand.ExecuteNonQuery();

                                num++;
                                if (num % 100 == 0)
                                {
                                    insertTrans.Commit();
                                    insertTrans = connection.BeginTransaction();
                                }
                            }
                            insertTrans.Commit();
                            if (insertCommand != null)
                                insertCommand.Dispose();
                            connection.Close();
                            connection.Dispose();
                        }
                        catch (System.Exception ex)
                        {
                            // Rolls back only the open batch, leaving rows from earlier commits in
                            // place.
                            insertTrans.Rollback();
                            MessageBox.ShowToastMessage(context, ex.ToString(), ToastLength.Short);
                        }
                    }
                    #endregion
                }
                else
                {
                    updateFailed = true;
                }
            }
            catch (System.Exception ex)
            {
                updateFailed = true;
            }
        }

        /// <summary>
        /// Same pattern for the SKU parse rules in PDA_TDefSkuParse: the whole table is emptied,
        /// then every rule from the server is inserted with its sixteen columns.
        /// </summary>
        private void UpdateSkuPare()
        {
            try
            {
                var request = new WMS.App.ApiClient.UserControl.UserControlWebClient();
                var reqestInfo = new WMS.App.ApiClient.UserControl.UCGetSkuParseRequest
                {
                    userId = HomeContext.CurrentUser.UserID
                };
                reqestInfo.InnerBody = JsonConvert.SerializeObject(reqestInfo);
                var response = request.Execute(reqestInfo);
                if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase) && response.skuparselist != null)
                {
                    #region 清空表
                    string delSql = "DELETE FROM PDA_TDefSkuParse;";
                    BLLSqlUtil.SqlSysHelper.ExecuteSql(delSql);
                    #endregion
                    #region 插入数据库中
                    var connectionString = CreateSQLiteConnectionString(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.SysDBName));
                    using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                    {
                        connection.Open();
                        var insertTrans = connection.BeginTransaction();
                        var insertCommand = new Mono.Data.Sqlite.SqliteCommand(connection);
                        insertCommand.Transaction = insertTrans;
                        try
                        {
                            // The column list, the parameter list and the value assignments below
                            // must stay in step. A new column needs an entry in all three.
                            insertCommand.CommandText = @"
                                INSERT OR IGNORE INTO PDA_TDefSkuParse (SParseId,SParseName,SParseType,SkuCol,ExecOrder,HeadLen,LenType,ValueLen,TailLen,Status,Ex1,Ex2,IsUnicodeRule,CKID,Ex3,Ex4)
                                VALUES (@SParseId,@SParseName,@SParseType,@SkuCol,@ExecOrder,@HeadLen,@LenType,@ValueLen,@TailLen,@Status,@Ex1,@Ex2,@IsUnicodeRule,@CKID,@Ex3,@Ex4);";
                            int num = 0;
                            foreach (var item in response.skuparselist)
                            {
                                insertCommand.Parameters.Clear();
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SParseId", System.Data.DbType.String));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SParseName", System.Data.DbType.String));
                                // The DbType given here decides how SQLite receives the value, so
                                // integer columns use Int32 and text columns String.
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SParseType", System.Data.DbType.Int32));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SkuCol", System.Data.DbType.String));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ExecOrder", System.Data.DbType.Int32));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@HeadLen", System.Data.DbType.Int32));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@LenType", System.Data.DbType.Int32));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ValueLen", System.Data.DbType.Int32));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@TailLen", System.Data.DbType.Int32));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Status", System.Data.DbType.Int32));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Ex1", System.Data.DbType.String));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Ex2", System.Data.DbType.String));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@IsUnicodeRule", System.Data.DbType.Int32));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@CKID", System.Data.DbType.String));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Ex3", System.Data.DbType.String));
                                insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Ex4", System.Data.DbType.String));
                                insertCommand.Parameters["@SParseId"].Value = item.SParseId;
                                insertCommand.Parameters["@SParseName"].Value = item.SParseName;
                                insertCommand.Parameters["@SParseType"].Value = item.SParseType;
                                insertCommand.Parameters["@SkuCol"].Value = item.SkuCol;
                                insertCommand.Parameters["@ExecOrder"].Value = item.ExecOrder;
                                insertCommand.Parameters["@HeadLen"].Value = item.HeadLen;
                                insertCommand.Parameters["@LenType"].Value = item.LenType;
                                insertCommand.Parameters["@ValueLen"].Value = item.ValueLen;
                                insertCommand.Parameters["@TailLen"].Value = item.TailLen;
                                insertCommand.Parameters["@Status"].Value = item.Status;
                                insertCommand.Parameters["@Ex1"].Value = item.Ex1;
                                insertCommand.Parameters["@Ex2"].Value = item.Ex2;
                                insertCommand.Parameters["@IsUnicodeRule"].Value = item.IsUnicodeRule;
                                insertCommand.Parameters["@CKID"].Value = item.CKID;
                                insertCommand.Parameters["@Ex3"].Value = item.Ex3;
                                insertCommand.Parameters["@Ex4"].Value = item.Ex4;
                                insertCommand.ExecuteNonQuery();

                                num++;
                                // Same 100-row commit rhythm as the other tables.
                                if (num % 100 == 0)
                                {
                                    insertTrans.Commit();
                                    insertTrans = connection.BeginTransaction();
                                }
                            }
                            insertTrans.Commit();
                            if (insertCommand != null)
                                insertCommand.Dispose();
                            connection.Close();
                            connection.Dispose();
                        }
                        catch (System.Exception ex)
                        {
                            insertTrans.Rollback();
                            MessageBox.ShowToastMessage(context, ex.ToString(), ToastLength.Short);
                        }
                    }
                    #endregion
                }
                else
                {
                    updateFailed = true;
                }
            }
            catch (System.Exception ex)
            {
                updateFailed = true;
            }
        }

        /// <summary>
        /// 更新Sku信息
        /// </summary>
        private void UpdateSkuInfo(bool isAll)
        {
            // A full reload asks with timestamp -1. Otherwise the stored sync timestamp of
            // PDA_TDefProductInfo asks only for newer rows.
            long timestamp = isAll ? -1 : ArchiveUtil.GetSyncTimeStamp(context, "PDA_TDefProductInfo", HomeContext.DBToken.SysDBName);
            try
            {
                var request = new HelperWebClient();
                // Page 1 is fetched first; its pagetotal decides how many more requests follow.
                var requestEntity = new HomeSkuListRequest
                {
                    ckid = HomeContext.CurrentUser.WorkWhCode,
                    hzid = HomeContext.CurrentUser.HZID,
                    timestamp = timestamp,
                    pagesize = ArchiveUtil.PageSize,
                    pageindex = 1
                };
                requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
                var response = request.Execute(requestEntity);
                if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {
                    // The table is cleared only after a successful first reply, so a failed
                    // request keeps the old rows.
                    if (isAll)
                    {
                        #region 清空表
                        string delSql = "DELETE FROM PDA_TDefProductInfo;";
                        BLLSqlUtil.SqlSysHelper.ExecuteSql(delSql);
                        #endregion
                    }
                    SaveSkuInfo(response);
                    // Pages 2 to pagetotal are requested in turn with the same timestamp and page
                    // size. The first failed page sets updateFailed and stops the loop; pages
                    // already saved stay.
                    if (response.pagetotal > 1)
                    {
                        int pagetotal = ObjectExtensions.ConvertInt32(response.pagetotal, 0);
                        int infototal = ObjectExtensions.ConvertInt32(response.infototal, 0);
                        //从第二页开始
                        for (int pageIndex = 2; pageIndex <= pagetotal; pageIndex++)
                        {
                            var requestEntity0 = new HomeSkuListRequest
                            {
                                ckid = HomeContext.CurrentUser.WorkWhCode,
                                hzid = HomeContext.CurrentUser.HZID,
                                timestamp = timestamp,
                                pagesize = ArchiveUtil.PageSize,
                                pageindex = pageIndex
                            };
                            requestEntity0.InnerBody = JsonConvert.SerializeObject(requestEntity0);
                            var response0 = request.Execute(requestEntity0);
                            if (!string.Equals(response0.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                updateFailed = true;
                                break;
                            }
                            SaveSkuInfo(response0);
                        }
                    }
                }
                else
                {
                    updateFailed = true;
                }
            }
            catch (System.Exception ex)
            {
                updateFailed = true;
            }
        }
        /// <summary>
        /// Writes one page of SKUs in chunks of 200, each chunk on its own connection and committed
        /// every 100 rows. The chunk count rounds up: 450 rows give 450 / 200 + 1 = 3 chunks (rows
        /// 0-199, 200-399, 400-449), while 400 rows give exactly 2.
        /// </summary>
        private void SaveSkuInfo(HomeSkuListResponse response)
        {
            // A null or empty list writes nothing.
            if (response.skulist != null)
            {
                if (response.skulist.Count == 0)
                    return;
                var onenum = 200;
                int alltimes = 0;
                int res = response.skulist.Count % onenum;
                if (res > 0)
                {
                    alltimes = response.skulist.Count / onenum + 1;
                }
                else
                {
                    alltimes = response.skulist.Count / onenum;
                }
                var connectionString = CreateSQLiteConnectionString(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.SysDBName));
                for (int x = 0; x < alltimes; x++)
                {
                    // The last chunk runs to the end of the list and so picks up the remainder.
                    // Earlier chunks stop at the next multiple of 200.
                    if (x == (alltimes - 1))
                    {
                        using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                        {
                            connection.Open();
                            var insertTrans = connection.BeginTransaction();
                            var insertCommand = new Mono.Data.Sqlite.SqliteCommand(connection);
                            insertCommand.Transaction = insertTrans;
                            try
                            {
                                // REPLACE INTO deletes any row that clashes on a key and writes
                                // the new one, so incremental pages overwrite older versions of a
                                // SKU.
                                insertCommand.CommandText = @"
                                REPLACE INTO PDA_TDefProductInfo (skuCode,skuName,skuSerial,Clr,ClrName,ClrDesc,Size,SizeName,SizeDesc,price,ProvideSku,NationSku,ScanSku1,ScanSku2,ScanSku3,SyncTimestamp,IsBatch,BatchRuleCode,ShelfLife,ReceiveValidityDays,ControlValidityDays)
                                VALUES(@skuCode,@skuName,@skuSerial,@Clr,@ClrName,@ClrDesc,@Size,@SizeName,@SizeDesc,@price,@ProvideSku,@NationSku,@ScanSku1,@ScanSku2,@ScanSku3,@SyncTimestamp,@IsBatch,@BatchRuleCode,@ShelfLife,@ReceiveValidityDays,@ControlValidityDays);";
                                // The counter restarts for each chunk, so a 200-row chunk commits
                                // at rows 100 and 200 of that chunk, and the final Commit closes
                                // an empty or partial batch.
                                int num = 0;
                                for (int i = (onenum * x); i < response.skulist.Count; i++)
                                {
                                    var item = response.skulist[i];
                                    insertCommand.Parameters.Clear();
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@skuCode", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@skuName", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@skuSerial", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Clr", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ClrName", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ClrDesc", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Size", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SizeName", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SizeDesc", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@price", System.Data.DbType.Decimal));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ProvideSku", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@NationSku", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ScanSku1", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ScanSku2", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ScanSku3", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SyncTimestamp", System.Data.DbType.Int32));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@IsBatch", System.Data.DbType.Int32));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@BatchRuleCode", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ShelfLife", System.Data.DbType.Int32));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ReceiveValidityDays", System.Data.DbType.Int32));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ControlValidityDays", System.Data.DbType.Int32));
                                    insertCommand.Parameters["@skuCode"].Value = item.skucode;
                                    insertCommand.Parameters["@skuName"].Value = item.skuname;
                                    insertCommand.Parameters["@skuSerial"].Value = item.skuserial;
                                    insertCommand.Parameters["@Clr"].Value = item.clr;
                                    insertCommand.Parameters["@ClrName"].Value = item.clrname;
                                    insertCommand.Parameters["@ClrDesc"].Value = item.clrdesc;
                                    insertCommand.Parameters["@Size"].Value = item.size;
                                    insertCommand.Parameters["@SizeName"].Value = item.sizename;
                                    insertCommand.Parameters["@SizeDesc"].Value = item.sizedesc;
                                    insertCommand.Parameters["@price"].Value = item.price;
                                    insertCommand.Parameters["@ProvideSku"].Value = item.providesku;
                                    insertCommand.Parameters["@NationSku"].Value = item.nationsku;
                                    insertCommand.Parameters["@ScanSku1"].Value = item.scansku1;
                                    insertCommand.Parameters["@ScanSku2"].Value = item.scansku2;
                                    insertCommand.Parameters["@ScanSku3"].Value = item.scansku3;
                                    insertCommand.Parameters["@SyncTimestamp"].Value = item.timestamp;
                                    insertCommand.Parameters["@IsBatch"].Value = item.isbatch;
                                    insertCommand.Parameters["@BatchRuleCode"].Value = item.batchrulecode;
                                    insertCommand.Parameters["@ShelfLife"].Value = item.shelflife;
                                    insertCommand.Parameters["@ReceiveValidityDays"].Value = item.receivevaliditydays;
                                    insertCommand.Parameters["@ControlValidityDays"].Value = item.controlvaliditydays;
                                    insertCommand.ExecuteNonQuery();

                                    num++;
                                    if (num % 100 == 0)
                                    {
                                        insertTrans.Commit();
                                        insertTrans = connection.BeginTransaction();
                                    }
                                }
                                insertTrans.Commit();
                                if (insertCommand != null)
                                    insertCommand.Dispose();
                                connection.Close();
                                connection.Dispose();
                            }
                            catch (System.Exception ex)
                            {
                                // A failed chunk rolls back only its open batch, and the next
                                // chunk still runs on a fresh connection.
                                insertTrans.Rollback();
                                MessageBox.ShowToastMessage(context, ex.ToString(), ToastLength.Short);
                            }
                        }
                    }
                    else
                    {
                        using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                        {
                            connection.Open();
                            var insertTrans = connection.BeginTransaction();
                            var insertCommand = new Mono.Data.Sqlite.SqliteCommand(connection);
                            insertCommand.Transaction = insertTrans;
                            try
                            {
                                insertCommand.CommandText = @"
                                REPLACE INTO PDA_TDefProductInfo (skuCode,skuName,skuSerial,Clr,ClrName,ClrDesc,Size,SizeName,SizeDesc,price,ProvideSku,NationSku,ScanSku1,ScanSku2,ScanSku3,SyncTimestamp,IsBatch,BatchRuleCode,ShelfLife,ReceiveValidityDays,ControlValidityDays)
                                VALUES(@skuCode,@skuName,@skuSerial,@Clr,@ClrName,@ClrDesc,@Size,@SizeName,@SizeDesc,@price,@ProvideSku,@NationSku,@ScanSku1,@ScanSku2,@ScanSku3,@SyncTimestamp,@IsBatch,@BatchRuleCode,@ShelfLife,@ReceiveValidityDays,@ControlValidityDays);";
                                int num = 0;
                                // A full chunk covers fixed bounds: x = 1 writes rows 200 to 399.
                                for (int i = (onenum * x); i < (onenum * (x + 1)); i++)
                                {
                                    var item = response.skulist[i];
                                    insertCommand.Parameters.Clear();
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@skuCode", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@skuName", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@skuSerial", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Clr", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ClrName", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ClrDesc", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Size", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SizeName", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SizeDesc", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@price", System.Data.DbType.Decimal));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ProvideSku", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@NationSku", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ScanSku1", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ScanSku2", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ScanSku3", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SyncTimestamp", System.Data.DbType.Int32));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@IsBatch", System.Data.DbType.Int32));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@BatchRuleCode", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ShelfLife", System.Data.DbType.Int32));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ReceiveValidityDays", System.Data.DbType.Int32));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@ControlValidityDays", System.Data.DbType.Int32));
                                    insertCommand.Parameters["@skuCode"].Value = item.skucode;
                                    insertCommand.Parameters["@skuName"].Value = item.skuname;
                                    insertCommand.Parameters["@skuSerial"].Value = item.skuserial;
                                    insertCommand.Parameters["@Clr"].Value = item.clr;
                                    insertCommand.Parameters["@ClrName"].Value = item.clrname;
                                    insertCommand.Parameters["@ClrDesc"].Value = item.clrdesc;
                                    insertCommand.Parameters["@Size"].Value = item.size;
                                    insertCommand.Parameters["@SizeName"].Value = item.sizename;
                                    insertCommand.Parameters["@SizeDesc"].Value = item.sizedesc;
                                    insertCommand.Parameters["@price"].Value = item.price;
                                    insertCommand.Parameters["@ProvideSku"].Value = item.providesku;
                                    insertCommand.Parameters["@NationSku"].Value = item.nationsku;
                                    insertCommand.Parameters["@ScanSku1"].Value = item.scansku1;
                                    insertCommand.Parameters["@ScanSku2"].Value = item.scansku2;
                                    insertCommand.Parameters["@ScanSku3"].Value = item.scansku3;
                                    insertCommand.Parameters["@SyncTimestamp"].Value = item.timestamp;
                                    insertCommand.Parameters["@IsBatch"].Value = item.isbatch;
                                    insertCommand.Parameters["@BatchRuleCode"].Value = item.batchrulecode;
                                    insertCommand.Parameters["@ShelfLife"].Value = item.shelflife;
                                    insertCommand.Parameters["@ReceiveValidityDays"].Value = item.receivevaliditydays;
                                    insertCommand.Parameters["@ControlValidityDays"].Value = item.controlvaliditydays;
                                    insertCommand.ExecuteNonQuery();

                                    num++;
                                    if (num % 100 == 0)
                                    {
                                        insertTrans.Commit();
                                        insertTrans = connection.BeginTransaction();
                                    }
                                }
                                insertTrans.Commit();
                                if (insertCommand != null)
                                    insertCommand.Dispose();
                                connection.Close();
                                connection.Dispose();
                            }
                            catch (System.Exception ex)
                            {
                                insertTrans.Rollback();
                                MessageBox.ShowToastMessage(context, ex.ToString(), ToastLength.Short);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 更新仓库库位信息
        /// </summary>
        private void UpdateCKKWInfo(bool isAll)
        {
            // Same paging as UpdateSkuInfo for warehouse locations. Timestamp -1 asks for the full
            // list; otherwise the stored sync timestamp of PDA_TDefWHLocation is used.
            long timestamp = isAll ? -1 : ArchiveUtil.GetSyncTimeStamp(context, "PDA_TDefWHLocation", HomeContext.DBToken.SysDBName);
            try
            {
                var request = new HelperWebClient();
                var requestEntity = new HomeCKKWListRequest
                {
                    ckid = HomeContext.CurrentUser.WorkWhCode,
                    hzid = HomeContext.CurrentUser.HZID,
                    timestamp = timestamp,
                    pagesize = ArchiveUtil.PageSize,
                    pageindex = 1
                };
                requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
                var response = request.Execute(requestEntity);
                if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {
                    if (isAll)
                    {
                        #region 清空表
                        // A full reload deletes only the current warehouse's locations. SqlText
                        // doubles any quote in the code before it goes into the SQL literal.
                        string delSql = string.Format(@"
                DELETE FROM PDA_TDefWHLocation WHERE WHID='{0}'; ",
                        SqlText(HomeContext.CurrentUser.WorkWhCode));
                        BLLSqlUtil.SqlSysHelper.ExecuteSql(delSql);
                        #endregion
                    }
                    SaveCKKWInfo(response);
                    // Later pages are fetched and saved one by one, and the first failed page ends
                    // the loop with updateFailed set.
                    if (response.pagetotal > 1)
                    {
                        int pagetotal = ObjectExtensions.ConvertInt32(response.pagetotal, 0);
                        int infototal = ObjectExtensions.ConvertInt32(response.infototal, 0);
                        //从第二页开始
                        for (int pageIndex = 2; pageIndex <= pagetotal; pageIndex++)
                        {
                            var requestEntity0 = new HomeCKKWListRequest
                            {
                                ckid = HomeContext.CurrentUser.WorkWhCode,
                                hzid = HomeContext.CurrentUser.HZID,
                                timestamp = timestamp,
                                pagesize = ArchiveUtil.PageSize,
                                pageindex = pageIndex
                            };
                            requestEntity0.InnerBody = JsonConvert.SerializeObject(requestEntity0);
                            var response0 = request.Execute(requestEntity0);
                            if (!string.Equals(response0.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                updateFailed = true;
                                break;
                            }
                            SaveCKKWInfo(response0);
                        }
                    }
                }
                else
                {
                    updateFailed = true;
                }
            }
            catch (System.Exception ex)
            {
                updateFailed = true;
            }
        }
        /// <summary>
        /// Writes one page of locations with the same 200-row chunks and 100-row commits as
        /// SaveSkuInfo, mapping ckkw, ckkwname and ckid onto LocSku, LocName and WHID.
        /// </summary>
        private void SaveCKKWInfo(HomeCKKWListResponse response)
        {
            if (response.ckkwlist != null)
            {
                if (response.ckkwlist.Count == 0)
                    return;
                var onenum = 200;
                int alltimes = 0;
                int res = response.ckkwlist.Count % onenum;
                if (res > 0)
                {
                    alltimes = response.ckkwlist.Count / onenum + 1;
                }
                else
                {
                    alltimes = response.ckkwlist.Count / onenum;
                }
                var connectionString = CreateSQLiteConnectionString(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.SysDBName));
                for (int x = 0; x < alltimes; x++)
                {
                    if (x == (alltimes - 1))
                    {
                        using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                        {
                            connection.Open();
                            var insertTrans = connection.BeginTransaction();
                            var insertCommand = new Mono.Data.Sqlite.SqliteCommand(connection);
                            insertCommand.Transaction = insertTrans;
                            try
                            {
                                // REPLACE INTO overwrites an existing location row that clashes on
                                // a key.
                                insertCommand.CommandText = @"
                                REPLACE INTO PDA_TDefWHLocation (LocSku,LocName,WHID,Status,SyncTimestamp)
                                VALUES (@LocSku,@LocName,@WHID,@Status,@SyncTimestamp)";
                                int num = 0;
                                // The last chunk takes the remainder, up to the end of the list.
                                for (int i = (onenum * x); i < response.ckkwlist.Count; i++)
                                {
                                    var item = response.ckkwlist[i];
                                    insertCommand.Parameters.Clear();
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@LocSku", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@LocName", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@WHID", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Status", System.Data.DbType.Int32));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SyncTimestamp", System.Data.DbType.Int32));
                                    insertCommand.Parameters["@LocSku"].Value = item.ckkw;
                                    insertCommand.Parameters["@LocName"].Value = item.ckkwname;
                                    insertCommand.Parameters["@WHID"].Value = item.ckid;
                                    insertCommand.Parameters["@Status"].Value = item.Status;
                                    insertCommand.Parameters["@SyncTimestamp"].Value = item.timestamp;
                                    insertCommand.ExecuteNonQuery();

                                    num++;
                                    if (num % 100 == 0)
                                    {
                                        insertTrans.Commit();
                                        insertTrans = connection.BeginTransaction();
                                    }
                                }
                                insertTrans.Commit();
                                if (insertCommand != null)
                                    insertCommand.Dispose();
                                connection.Close();
                                connection.Dispose();
                            }
                            catch (System.Exception ex)
                            {
                                insertTrans.Rollback();
                                MessageBox.ShowToastMessage(context, ex.ToString(), ToastLength.Short);
                            }
                        }
                    }
                    else
                    {
                        using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                        {
                            connection.Open();
                            var insertTrans = connection.BeginTransaction();
                            var insertCommand = new Mono.Data.Sqlite.SqliteCommand(connection);
                            insertCommand.Transaction = insertTrans;
                            try
                            {
                                insertCommand.CommandText = @"
                                REPLACE INTO PDA_TDefWHLocation (LocSku,LocName,WHID,Status,SyncTimestamp)
                                VALUES (@LocSku,@LocName,@WHID,@Status,@SyncTimestamp)";
                                int num = 0;
                                // A full chunk writes exactly 200 rows, from onenum * x up to, but
                                // not including, onenum * (x + 1).
                                for (int i = (onenum * x); i < (onenum * (x + 1)); i++)
                                {
                                    var item = response.ckkwlist[i];
                                    insertCommand.Parameters.Clear();
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@LocSku", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@LocName", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@WHID", System.Data.DbType.String));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Status", System.Data.DbType.Int32));
                                    insertCommand.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@SyncTimestamp", System.Data.DbType.Int32));
                                    insertCommand.Parameters["@LocSku"].Value = item.ckkw;
                                    insertCommand.Parameters["@LocName"].Value = item.ckkwname;
                                    insertCommand.Parameters["@WHID"].Value = item.ckid;
                                    insertCommand.Parameters["@Status"].Value = item.Status;
                                    insertCommand.Parameters["@SyncTimestamp"].Value = item.timestamp;
                                    insertCommand.ExecuteNonQuery();

                                    num++;
                                    if (num % 100 == 0)
                                    {
                                        insertTrans.Commit();
                                        insertTrans = connection.BeginTransaction();
                                    }
                                }
                                insertTrans.Commit();
                                if (insertCommand != null)
                                    insertCommand.Dispose();
                                connection.Close();
                                connection.Dispose();
                            }
                            catch (System.Exception ex)
                            {
                                insertTrans.Rollback();
                                MessageBox.ShowToastMessage(context, ex.ToString(), ToastLength.Short);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 更新箱码信息
        /// </summary>
        private void UpdateCaseInfo(bool isAll)
        {
            // Pages through case codes like the SKU and location refreshes, but even a full
            // request (timestamp -1) clears nothing first. SaveCaseInfo replaces only the barcodes
            // each page brings.
            long timestamp = isAll ? -1 : ArchiveUtil.GetSyncTimeStamp(context, "PDA_TDefCaseCode", HomeContext.DBToken.SysDBName);
            try
            {
                var request = new HelperWebClient();
                var requestEntity = new HomeCaseListRequest
                {
                    ckid = HomeContext.CurrentUser.WorkWhCode,
                    hzid = HomeContext.CurrentUser.HZID,
                    timestamp = timestamp,
                    pagesize = ArchiveUtil.PageSize,
                    pageindex = 1
                };
                requestEntity.InnerBody = JsonConvert.SerializeObject(requestEntity);
                var response = request.Execute(requestEntity);
                if (string.Equals(response.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                {
                    SaveCaseInfo(response);
                    // Pages after the first follow the same loop as the other paged refreshes.
                    if (response.pagetotal > 1)
                    {
                        int pagetotal = ObjectExtensions.ConvertInt32(response.pagetotal, 0);
                        int infototal = ObjectExtensions.ConvertInt32(response.infototal, 0);
                        //从第二页开始
                        for (int pageIndex = 2; pageIndex <= pagetotal; pageIndex++)
                        {
                            var requestEntity0 = new HomeCaseListRequest
                            {
                                ckid = HomeContext.CurrentUser.WorkWhCode,
                                hzid = HomeContext.CurrentUser.HZID,
                                timestamp = timestamp,
                                pagesize = ArchiveUtil.PageSize,
                                pageindex = pageIndex
                            };
                            requestEntity0.InnerBody = JsonConvert.SerializeObject(requestEntity0);
                            var response0 = request.Execute(requestEntity0);
                            if (!string.Equals(response0.flag, request.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                            {
                                updateFailed = true;
                                break;
                            }
                            SaveCaseInfo(response0);
                        }
                    }
                }
                else
                {
                    updateFailed = true;
                }
            }
            catch (System.Exception ex)
            {
                updateFailed = true;
            }
        }
        /// <summary>
        /// Replaces the header and detail rows of each case barcode in the page. It deletes every
        /// listed barcode from both tables, then inserts the new rows through SQL text built from
        /// escaped values.
        /// </summary>
        private void SaveCaseInfo(HomeCaseListResponse response)
        {
            if (response.caseinfo != null)
            {
                // Builds the IN list: barcodes A and B give 'A','B', each passed through SqlText
                // so an embedded quote is doubled.
                var casebarcodes = new System.Text.StringBuilder();
                foreach (var item in response.caseinfo)
                {
                    if (casebarcodes.Length > 0)
                    {
                        casebarcodes.Append(",");
                    }
                    casebarcodes.AppendFormat("'{0}'", SqlText(ObjectExtensions.ConvertString(item.casebarcode, "")));
                }
                // An empty list of cases leaves the builder empty, and the method returns before
                // any SQL runs.
                if (string.IsNullOrEmpty(casebarcodes.ToString()))
                {
                    return;
                }
                var delSql = string.Format(@"
DELETE FROM PDA_TDefCaseCode WHERE CaseBarcode in ({0});
DELETE FROM PDA_TDefCaseCodeDet WHERE CaseBarcode in ({0});", casebarcodes.ToString());
                // Both deletes go in one ExecuteSql call, so the header and detail rows of the
                // same barcodes are removed together.
                BLLSqlUtil.SqlSysHelper.ExecuteSql(delSql);

                var ssql = string.Empty;
                //商品信息放第一批上传，详细信息第二批上传
                var ssql1 = string.Empty;
                // Header inserts collect in ssql and detail inserts in ssql1. Headers run first,
                // then details, each as one batch of statements.
                foreach (var item in response.caseinfo)
                {
                    ssql += string.Format(@"
INSERT into PDA_TDefCaseCode(CaseBarcode,StyleCode,AssortmentCode,AssortmentType,CaseDesc,Qty,QtySku,Status,SyncTimestamp)
VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}');",
                        SqlText(item.casebarcode),
                        SqlText(item.stylecode),
                        SqlText(item.assortmentcode),
                        SqlText(item.assortmenttype),
                        SqlText(item.casedesc),
                        SqlText(item.qty),
                        SqlText(item.qtysku),
                        SqlText(item.status),
                        SqlText(item.synctimestamp));
                    foreach (var item1 in item.caseinfodet)
                    {
                        ssql1 += string.Format(@"INSERT INTO PDA_TDefCaseCodeDet(CaseBarcode,Sku,ColorCode,SizeCode,Qty,CasecodeFlag,StyleCode,Ex1,Ex2,BatchCode)
                        VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}') ;",
                                SqlText(item1.casebarcode),
                                SqlText(item1.sku),
                                SqlText(item1.colorcode),
                                SqlText(item1.sizecode),
                                SqlText(item1.qty),
                                SqlText(item1.casecodeflag),
                                SqlText(item1.stylecode),
                                SqlText(item1.ex1),
                                SqlText(item1.ex2),
                                SqlText(item1.batchcode));
                    }
                }
                // Runs only when at least one header statement was built.
                if (ssql.Length>0)
                {
                    BLLSqlUtil.SqlSysHelper.ExecuteSql(ssql);
                    BLLSqlUtil.SqlSysHelper.ExecuteSql(ssql1);
                }
                
            }
        }

        //删除档案
        public void DelectDir()
        {
            // Removes everything inside the local archive folder but keeps the folder itself;
            // subfolders are deleted with all their contents.
            try
            {
                File file = new File(HomeContext.DBToken.LocalDBFilePath);
                if (file.Exists())
                {
                    DirectoryInfo dir = new DirectoryInfo(HomeContext.DBToken.LocalDBFilePath);
                    FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();  //返回目录中所有文件和子目录
                    foreach (FileSystemInfo i in fileinfo)
                    {
                        if (i is DirectoryInfo)
                        {
                            DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                            subdir.Delete(true);//删除子目录和文件
                        }
                        else
                        {
                            System.IO.File.Delete(i.FullName);//删除指定文件
                        }
                    }
                    // A toast reports the result. When the folder does not exist, a different
                    // toast says there are no local files.
                    MessageBox.ShowToastMessage(context, "删除成功", ToastLength.Short);
                }
                else
                {
                    MessageBox.ShowToastMessage(context, "本地没有档案文件", ToastLength.Short);
                }
            }
            catch (System.Exception ex)
            {
                // Errors are reported by toast and not rethrown, so ShowDownloadDialog goes on to
                // download after a failed delete.
                MessageBox.ShowToastMessage(context, "删除出错", ToastLength.Short);
            }
        }

        #region private method
        /// <summary>
        /// Builds the connection string for every bulk insert in this class: the given file path,
        /// 4096-byte pages and UTF-16 text encoding.
        /// </summary>
        private string CreateSQLiteConnectionString(string sqlitePath)
        {
            var builder = new Mono.Data.Sqlite.SqliteConnectionStringBuilder();
            builder.DataSource = sqlitePath;
            builder.PageSize = 4096;
            builder.UseUTF16Encoding = true;
            var connectionString = builder.ToString();
            return connectionString;
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each quote, so O'Brien
        /// becomes O''Brien. Convert.ToString turns null into an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Maps a zip entry name to an absolute path and rejects any name that leaves baseDir.
        /// Canonical paths resolve "." and ".." and links, so "sub/../a.db" is accepted as
        /// baseDir/a.db while "../a.db" throws ZipException.
        /// </summary>
        private static string ResolveZipEntryPath(string baseDir, string entryName)
        {
            string basePath = new File(baseDir).CanonicalPath;
            string targetPath = new File(Path.Combine(baseDir, entryName)).CanonicalPath;
            // Comparing against basePath plus a separator stops a sibling folder whose name merely
            // starts with the base name, such as "db2" beside "db", from passing.
            if (targetPath != basePath && !targetPath.StartsWith(basePath + File.Separator, StringComparison.Ordinal))
            {
                // unZipFile catches this ZipException and shows its extraction-failed text.
                throw new ZipException("压缩条目路径无效: " + entryName);
            }
            return targetPath;
        }
        #endregion
    }
}
