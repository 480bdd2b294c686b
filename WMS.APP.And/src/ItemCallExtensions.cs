/*
 * Gives scan activities one helper that shows the activity's dialog, runs a request function on a
 * background task and handles the response back on the UI thread. The dialog is closed first. A
 * flag equal to ApiConsts.RESPONSE_FLAG_SUCCESS, ignoring case, calls success. Otherwise failure
 * runs if it was given, or else an error sound plays and the server message is shown.
 */
using System;
using System.Threading.Tasks;
using WMS.App.ApiClient;

namespace WMS.APP.And
{
    /// <summary>
    /// 盘点扫描界面请求接口的公共写法
    /// </summary>
    public static class ItemCallExtensions
    {
        /// <summary>
        /// 后台请求接口，回到界面线程后：成功执行success，失败执行failure（默认提示返回的消息）
        /// </summary>
        public static Task Call<TResponse>(this BaseItemActivity activity, Func<TResponse> execute, Action<TResponse> success, Action<TResponse> failure = null) where TResponse : BaseResponse
        {
            activity.dialog.ShowDialog();
            return Task.Factory.StartNew(execute).ContinueWith(task =>
            {
                activity.RunOnUiThread(() =>
                {
                    activity.dialog.CloseDialog();
                    // Result is read after the dialog closes, so the dialog is already closed even
                    // if execute threw and this read rethrows.
                    var response = task.Result;
                    if (string.Equals(response.flag, ApiConsts.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase))
                    {
                        success(response);
                    }
                    else if (failure != null)
                    {
                        failure(response);
                    }
                    else
                    {
                        MusicPlayerUtil.MusicPlay(activity, "error");
                        MessageBox.ShowDialogMessage(activity, response.message);
                    }
                });
            });
        }
    }
}
