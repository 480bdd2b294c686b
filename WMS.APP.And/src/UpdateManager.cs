/*
 * Checks a server for a newer app build, downloads it as a zip, extracts it and launches the
 * package installer. UpdateManager's constructor shows a waiting dialog and creates a Handler
 * whose messages 1 to 4 open the progress dialog, refresh the percentage, show an extracting
 * notice and finally call Update. CompareVersion reads the local version, then on a worker thread
 * calls GetServerVersion, which also stores appname and apkname for UnZipFile and Update;
 * confirming the offered update starts the download thread, which reports progress, unzips and
 * triggers installation. UpgrateManager is a separate path that downloads and installs one APK
 * described by HomeContext.UpgradeToken.
 */
using System;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.App;
using Android.Views;
using System.IO;
using Java.Net;
using Java.IO;
using Android.OS;
using Java.Text;
using Android.Support.V4.Content;
using WMS.APP.Core;
using Org.Json;
using Java.Lang;
using WMS.APP.And.Common;
using Java.Util.Zip;

namespace WMS.APP.And
{
    /// <summary>
    /// 自动更新管理类
    /// </summary>
    public class UpdateManager
    {
        private AlertDialog downloadDialog; // 定义下载对话框

        /// <summary>
        /// tv_Upgrate and pb_Upgrate are assigned when message 1 is handled; messages 2 to 4 use
        /// them.
        /// </summary>
        private TextView tv_Upgrate; //下载进度描述
        private ProgressBar pb_Upgrate; //下载进度
        private Button btnCancel;
        /// <summary>
        /// Written by the download thread and read by the handler for message 2, which shows
        /// whatever value is current when the message runs, so intermediate values can be skipped.
        /// </summary>
        private int progress; //当前进度

        /// <summary>
        /// Created in the constructor without a Looper, so it runs messages on the constructing
        /// thread, which must have one, normally the UI thread.
        /// </summary>
        private Handler handler;

        private Context context;


        private MyDialog dialog;

        /// <summary>
        /// Set by a successful GetServerVersion; UnZipFile reads appname and Update reads apkname,
        /// so both depend on that call having run first.
        /// </summary>
        private string appname = string.Empty;
        private string apkname = string.Empty;


        /// <summary>
        /// 构造方法
        /// </summary>
        public UpdateManager(Context context)
        {
            this.context = context;
            dialog = new MyDialog(context);
            // The waiting dialog is shown at once; CompareVersion closes it on each of its
            // outcomes.
            dialog.ShowDialog();
            handler = new Handler((msg) =>
            {
                switch (msg.What)
                {
                    case 1:
                        // Message 1 builds the non-cancelable progress dialog from the Download_2
                        // layout.
                        AlertDialog.Builder builder = new AlertDialog.Builder(context);
                        builder.SetCancelable(false);
                        builder.SetTitle("数据下载");
                        LayoutInflater inflater = LayoutInflater.From(context);
                        View v = inflater.Inflate(Resource.Layout.Download_2, null);
                        // CompareVersion queues message 1 before DownLoadAPKFile starts its
                        // thread, and the queue is handled in order, so these are assigned before
                        // messages 2 to 4 arrive.
                        tv_Upgrate = v.FindViewById<TextView>(Resource.Id.tv_upgrate);
                        pb_Upgrate = v.FindViewById<ProgressBar>(Resource.Id.pbUpgrate);
                        builder.SetView(v);
                        builder.SetPositiveButton("取消", (sender, e) =>
                        {
                            //点击取消安装
                            GeneralApplication.Instance().Exit();
                            // The cancel button exits through GeneralApplication and finishes the
                            // context, which is cast to Activity.
                            Activity activity = context as Activity;
                            activity.Finish();
                        });
                        AlertDialog downloadDialog = builder.Create();
                        downloadDialog.Show();

                        break;
                    case 2:
                        //Progress
                        pb_Upgrate.Progress = this.progress;
                        tv_Upgrate.Text = "正在下载，当前进度为：" + this.progress + "%";
                        break;
                    case 3:
                        tv_Upgrate.Text = "正在解压，请不要退出！";
                        break;
                    case 4:
                        tv_Upgrate.Text = "下载成功";
                        // Message 4 is sent by UnZipFile after extraction and hands over to Update
                        // for installation.
                        this.Update(context);
                        break;

                }
            });
        }

        /// <summary>
        /// 获取当前版本信息
        /// </summary>
        public Tuple<int, string> GetVersion()
        {
            // On failure a toast is shown and (0, empty string) is returned, which CompareVersion
            // then compares like a real version.
            int versionCode = 0;
            string versionName = string.Empty;
            try
            {
                //获取软件版本号，对应AndroidManifest.xml下android:versionCode
                var info = context.PackageManager.GetPackageInfo(context.PackageName, 0);
                versionCode = info.VersionCode;
                versionName = info.VersionName;
            }
            catch (System.Exception)
            {
                MessageBox.ShowToastMessage(context, "获取版本号出错", ToastLength.Short);
            }
            return new Tuple<int, string>(versionCode, versionName);
        }

        /// <summary>
        /// 获取服务器当前版本信息
        /// </summary>
        public Tuple<int, string, string, string, bool> GetServerVersion()
        {
            int versionCode = 0;
            string versionName = string.Empty;
            string result = null;
            // The reply is read in 1024-byte chunks appended to result, which starts null; C#
            // string concatenation treats the null as empty.
            byte[] buffer = new byte[1024];
            try
            {
                // Keeps the server address up to the slash before its final segment, ignoring one
                // trailing slash. Example: "x/y/api/" trims to "x/y/api", whose last slash
                // precedes "api", so the base becomes "x/y/" and the APK folder is joined under
                // that parent.
                var basicAddress = LocalInfoUtil.GetServerAddress().Substring(0, LocalInfoUtil.GetServerAddress().TrimEnd('/').LastIndexOf('/') + 1);
                // The check file's location is ServerAPKPath and ServerAPKCheck concatenated, then
                // combined with that base.
                var finalAddress = System.IO.Path.Combine(basicAddress, HomeContext.DBToken.ServerAPKPath + HomeContext.DBToken.ServerAPKCheck);
                URL url = new URL(finalAddress);
                HttpURLConnection conn = (HttpURLConnection)url.OpenConnection();
                //访问链接超时时间(以毫秒为单位)。零被解释为无限超时。
                conn.ConnectTimeout = 5000;//访问链接超时时间为5秒
                Stream inStream = conn.InputStream;
                int reads = 0;
                while ((reads = inStream.Read(buffer, 0, 1024)) > 0)
                {
                    result += new Java.Lang.String(buffer, 0, reads).ConvertString("");
                }
                inStream.Close();
                // The reply must be a JSON array whose first object holds versionCode,
                // versionName, appname and apkname; bad JSON or a missing key throws and lands in
                // the catch.
                JSONArray jsonArray = new JSONArray(result);
                JSONObject jsonObject = jsonArray.GetJSONObject(0);
                versionCode = jsonObject.GetInt("versionCode");
                versionName = jsonObject.GetString("versionName");
                appname = jsonObject.GetString("appname");
                apkname = jsonObject.GetString("apkname");
            }
            catch (System.Exception)
            {
                MessageBox.ShowToastMessage(context, "获取服务器版本出错", ToastLength.Short);
                // Item5 false tells CompareVersion to stop; fields already parsed before the error
                // are still returned.
                return new Tuple<int, string, string, string, bool>(versionCode, versionName, appname, apkname, false);
            }

            return new Tuple<int, string, string, string, bool>(versionCode, versionName, appname, apkname, true);
        }


        /// <summary>
        /// 使用Thread 比较服务器版本信息和本地版本信息
        /// </summary>
        /// <param name="isAuto">是否手动比较(为TRUE 时不做处理)</param>
        public void CompareVersion(bool isAuto = true)
        {
            //获取当前软件版本
            int versionCode = GetVersion().Item1;
            string versionName = GetVersion().Item2;
            //安卓UI线程不能做耗时操作,弄个Thread
            Thread thread = new Thread(() =>
            {
                //socket连接需要写在线程里,不然主Thread阻断
                Looper.Prepare();
                //得到服务器版本信息字符串
                var dataList = GetServerVersion();
                // On failure the waiting dialog is closed and the thread ends before Looper.Loop.
                if (!dataList.Item5)
                {
                    dialog.CloseDialog();
                    return;
                }
                // An update is offered when the names differ or the local code is lower. Example:
                // local 1.2/12 against server 1.2/13 offers it, and so does local 1.3/14 against
                // server 1.2/13, because the names differ.
                int serverCode = dataList.Item1;
                string serverName = dataList.Item2;
                string appName = dataList.Item3;
                string aPkName = dataList.Item4;
                //和当前版本比较
                if (!serverName.Equals(versionName) || versionCode < serverCode)
                {
                    //提示更新
                    StringBuffer sb = new StringBuffer();
                    sb.Append("当前版本:");
                    sb.Append(versionName);
                    sb.Append(" Code:");
                    sb.Append(versionCode);
                    sb.Append(", 发现新版本");
                    sb.Append(serverName);
                    sb.Append(" Code:");
                    sb.Append(serverCode);
                    sb.Append(",是否更新?");

                    dialog.CloseDialog();
                    // Confirming queues message 1, which opens the progress dialog, then starts
                    // the download thread.
                    AlertDialog dialogUpdate = MessageBox.ShowConfirmMessage(context, "软件更新", sb.ToString(), "更新", (sender, e) =>
                    {
                        handler.SendEmptyMessage(1);
                        DownLoadAPKFile(context, appName);
                    });
                    //设置点击窗口外和返回键窗口无效
                    dialogUpdate.SetCanceledOnTouchOutside(false);
                    dialogUpdate.SetCancelable(false);
                }
                else
                {
                    dialog.CloseDialog();
                    if (!isAuto)
                    {
                        MessageBox.ShowConfirmMessage(context, "提示", "当前使用版本为最新版", "确定", (sender, e) =>
                        {
                        });
                    }
                }
                // Loop keeps this thread processing messages so the dialogs shown from it keep
                // responding; it does not return on its own.
                Looper.Loop();
            });
            thread.Start();
        }

        /// <summary>
        /// 下载APK文件
        /// </summary>
        private void DownLoadAPKFile(Context context, string appname)
        {
            Thread thread = new Thread(() =>
            {
                // Uses the same base address as GetServerVersion; the archive is appname plus
                // ".zip" under ServerAPKPath and is saved under the same name in LocalDBFilePath.
                var basicAddress = LocalInfoUtil.GetServerAddress().Substring(0, LocalInfoUtil.GetServerAddress().TrimEnd('/').LastIndexOf('/') + 1);
                var finalAddress = System.IO.Path.Combine(basicAddress, HomeContext.DBToken.ServerAPKPath + appname + ".zip");
                var localPath = System.IO.Path.Combine(HomeContext.DBToken.LocalDBFilePath, appname + ".zip");
                try
                {
                    URL url = new URL(finalAddress);
                    HttpURLConnection conn = (HttpURLConnection)url.OpenConnection();
                    conn.Connect();
                    int length = conn.ContentLength;
                    Stream inputStream = conn.InputStream;

                    // Mkdir creates only the last folder level, so the parent of LocalDBFilePath
                    // must already exist.
                    Java.IO.File file1 = new Java.IO.File(HomeContext.DBToken.LocalDBFilePath);
                    if (!file1.Exists())
                    {
                        //如果路径不存在则创建文件夹
                        file1.Mkdir();
                    }
                    Java.IO.File ApkFile = new Java.IO.File(localPath);
                    FileOutputStream outputStream = new FileOutputStream(ApkFile);
                    int count = 0; //记录下载文件大小
                    byte[] buffer = new byte[1024 * 4];
                    int numread = 0;
                    progress = 0; //记录进度条初始位置
                    while ((numread = inputStream.Read(buffer, 0, 1024 * 4)) > 0)
                    {
                        outputStream.Write(buffer, 0, numread);
                        // Example: 250,000 of 1,000,000 bytes gives 25; the float division keeps
                        // the fraction before scaling to a percentage.
                        count += numread;
                        //进度条赋值
                        progress = (int)(((float)count / length) * 100);
                        //更新Process
                        handler.SendEmptyMessage(2);
                    }
                    //关闭流
                    outputStream.Close();
                    // After the streams close, message 3 shows the extracting notice, then
                    // UnZipFile runs on this same thread and sends message 4 itself.
                    inputStream.Close();
                    //Handler处理
                    handler.SendEmptyMessage(3);
                    //解压压缩文件
                    UnZipFile();
                    Android.Util.Log.Info("Test", "Test5" + DateTime.Now.ToString());
                }
                catch (System.Exception)
                {
                }
            });
            thread.Start();
        }

        /// <summary>
        /// 解压压缩文件
        /// </summary>
        private void UnZipFile()
        {
            try
            {
                // Opens the archive named from the appname field, which GetServerVersion filled,
                // and writes each entry under LocalDBFilePath.
                ZipFile zipFile = new ZipFile(System.IO.Path.Combine(HomeContext.DBToken.LocalDBFilePath, appname + ".zip"));
                Java.Util.IEnumeration enumeration = zipFile.Entries();
                ZipEntry zipEntry = null;
                byte[] buffer = new byte[1024];
                Java.IO.OutputStream outputStream = null;
                Java.IO.InputStream inputStream = null;
                while (enumeration.HasMoreElements)
                {
                    zipEntry = (ZipEntry)enumeration.NextElement();
                    // Each entry's target is resolved to a canonical path and skipped unless it
                    // lies inside LocalDBFilePath; an entry named "../x" resolves outside and is
                    // not written.
                    string entryPath = new Java.IO.File(System.IO.Path.Combine(HomeContext.DBToken.LocalDBFilePath, zipEntry.Name)).CanonicalPath;
                    if (!entryPath.StartsWith(new Java.IO.File(HomeContext.DBToken.LocalDBFilePath).CanonicalPath + Java.IO.File.Separator, StringComparison.Ordinal))
                    {
                        continue;
                    }
                    // Directory entries become folders with Mkdir; file entries are copied 1024
                    // bytes at a time until Read returns -1 at end of stream.
                    if (zipEntry.IsDirectory)
                    {
                        //创建文件夹
                        string path = System.IO.Path.Combine(HomeContext.DBToken.LocalDBFilePath, zipEntry.Name);
                        Java.IO.File file = new Java.IO.File(path);
                        file.Mkdir();
                    }
                    else
                    {
                        outputStream = new FileOutputStream(System.IO.Path.Combine(HomeContext.DBToken.LocalDBFilePath, zipEntry.Name));
                        inputStream = new BufferedInputStream(zipFile.GetInputStream(zipEntry));
                        int readLen = 0;
                        while ((readLen = inputStream.Read(buffer, 0, 1024)) != -1)
                        {
                            outputStream.Write(buffer, 0, readLen);
                        }
                    }
                }
                //inputStream 在out写入后关闭
                inputStream.Close();
                outputStream.Close();
                //删除zip文件夹
                Java.IO.File deleteFile = new Java.IO.File(System.IO.Path.Combine(HomeContext.DBToken.LocalDBFilePath, this.appname + ".zip"));
                // With the archive extracted, the zip is deleted and message 4 starts
                // installation.
                deleteFile.Delete();
                //完成自动下载，跳转安装
                handler.SendEmptyMessage(4);
            }
            catch (ZipException ex)
            {

            }
        }


        /// <summary>
        /// 安装APK文件
        /// </summary>
        private void Update(Context context)
        {
            // Expects the extracted archive to have placed a file named by apkname directly in
            // LocalDBFilePath; otherwise a "no file" message is shown.
            Java.IO.File apkfile = new Java.IO.File(System.IO.Path.Combine(HomeContext.DBToken.LocalDBFilePath, apkname));
            if (apkfile.Exists())
            {
                try
                {
                    int pid = System.Convert.ToInt32(Android.OS.Build.VERSION.SdkInt);

                    Intent install = new Intent(Intent.ActionView);
                    // The authority is the package name plus ".fileprovider"; GetUriForFile throws
                    // unless a FileProvider with that authority is declared for the app and the
                    // file lies in one of its configured paths.
                    string authority = context.PackageName+".fileprovider";
                    var file_uri = FileProvider.GetUriForFile(context, authority, apkfile);
                    install.SetFlags(ActivityFlags.NewTask);
                    install.SetFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.GrantWriteUriPermission);

                    //判断是否是AndroidN以及更高的版本
                    if (pid >= 24)
                    {
                        // From API level 24 the installer gets the content URI with read
                        // permission granted; older levels get a plain file URI.
                        install.SetDataAndType(file_uri, "application/vnd.android.package-archive");
                    }
                    else
                    {
                        Android.Net.Uri uri = Android.Net.Uri.Parse("file://" + apkfile.AbsolutePath);
                        install.SetDataAndType(uri, "application/vnd.android.package-archive");
                    }

                    context.StartActivity(install);
                }
                catch (System.Exception ex)
                {
                    MessageBox.ShowDialogMessage(context, "OpenFile === " + ex.Message);
                }
            }
            else
            {
                MessageBox.ShowDialogMessage(context, "no file");
                return;
            }
        }
    }

    /// <summary>
    /// Separate download-and-install path driven by HomeContext.UpgradeToken: DownloadApk saves the
    /// file to AppSaveFileName while updating its own progress views, then InstallApk opens it with
    /// a file URI.
    /// </summary>
    public class UpgrateManager
    {
        private Android.App.Activity context;
        private Android.App.AlertDialog downloadDialog;

        private Android.Widget.ProgressBar pb_Upgrate;
        private Android.Widget.TextView tv_Upgrate;
        private string downloadBasicAddress;

        public UpgrateManager(Android.App.Activity context)
        {

        }

        public bool IsNeedUpgrate()
        {
            return false;
        }

        private string GetLocalVersionName()
        {
            // Reads the installed package's version name through the PackageManager.
            string pName = context.PackageName;
            PackageInfo pinfo;
            pinfo = context.PackageManager.GetPackageInfo(pName, 0);
            return pinfo.VersionName;
        }

        public void ShowUpgrateDialog()
        {
        }

        private void DownloadApk()
        {

            try
            {
                URL url = new URL(HomeContext.UpgradeToken.DownloadUrl);

                HttpURLConnection conn = (HttpURLConnection)url.OpenConnection();
                conn.SetRequestProperty("User-Agent", "PacificHttpClient");
                conn.Connect();
                conn.ConnectTimeout = 10000;
                conn.ReadTimeout = 20000;
                int length = conn.ContentLength;
                Stream inputStream = conn.InputStream;

                Java.IO.File file1 = new Java.IO.File(HomeContext.UpgradeToken.AppSavePath);
                if (!file1.Exists())
                {
                    file1.Mkdir();
                }
                Java.IO.File ApkFile = new Java.IO.File(HomeContext.UpgradeToken.AppSaveFileName);
                FileOutputStream outputStream = new FileOutputStream(ApkFile);
                int count = 0;
                // Reads 128 KB chunks; progress is bytes so far over ContentLength times 100, and
                // SetProgressText posts the text through a background task.
                int BUFFER_SIZE = 1024 * 128;
                byte[] buffer = new byte[BUFFER_SIZE];
                int numread = 0;
                int progress = 0;
                while ((numread = inputStream.Read(buffer, 0, BUFFER_SIZE)) > 0)
                {
                    count += numread;

                    progress = (int)(((float)count / length) * 100);

                    pb_Upgrate.Progress = progress;

                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        SetProgressText(progress.ToString());
                    });

                    outputStream.Write(buffer, 0, numread);
                }

                // The loop ends when Read returns 0 or less; only a 0 result starts installation
                // on a background task.
                if (numread == 0)
                {
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        InstallApk();
                    });
                }

                outputStream.Close();
                inputStream.Close();
            }
            catch (MalformedURLException e)
            {
                e.PrintStackTrace();
            }

        }

        private void InstallApk()
        {
            // Closes the progress dialog first; if the file is missing nothing is installed.
            downloadDialog.Dismiss();
            downloadDialog.Dispose();
            Java.IO.File apkfile = new Java.IO.File(HomeContext.UpgradeToken.AppSaveFileName);
            if (!apkfile.Exists())
            {
                return;
            }
            Android.Net.Uri uri = Android.Net.Uri.FromFile(apkfile);
            Intent intent = new Intent(Intent.ActionView);

            intent.SetDataAndType(uri, "application/vnd.android.package-archive");

            intent.SetFlags(ActivityFlags.NewTask);

            context.StartActivity(intent);
        }

        private void SetProgressText(string text)
        {
            Action action = () =>
            {
                tv_Upgrate.Text = "正在下载，当前进度为：" + text + "%";
            };

            // Post runs the update on the thread that owns tv_Upgrate, so this can be called from
            // a background task.
            tv_Upgrate.Post(action);
        }

    }
}
