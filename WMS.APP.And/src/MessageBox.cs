/*
 * Shows short feedback to the user as toasts or alert dialogs, some paired with a sound played
 * through MusicPlayerUtil. The one-button dialogs close themselves through a Click handler on
 * their positive button. The confirm variants either hand their buttons back to the caller or take
 * click handlers for the builder. Every method shows its message at once and returns without
 * waiting for the user.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Java.Lang;
using System;

namespace WMS.APP.And
{
    public class MessageBox
    {
        public static void ShowToastMessage(Context context, string message, ToastLength duration = ToastLength.Short)
        {
            Toast.MakeText(context, message, duration).Show();
        }
        public static void ShowErrorMessage(Context context, string message, ToastLength duration = ToastLength.Short)
        {
            Toast.MakeText(context, message, duration).Show();
            // The sound is looked up by the name "error" and cuts off any sound still playing,
            // because the player is shared.
            MusicPlayerUtil.MusicPlay(context, "error");
        }
        public static void ShowOKMessage(Context context, string message, ToastLength duration = ToastLength.Short)
        {
            Toast.MakeText(context, message, duration).Show();
            MusicPlayerUtil.MusicPlayOK(context);
        }
        public static void ShowDialogMessage(Context context, string message)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(context);
            builder.SetTitle("消息");
            builder.SetIcon(Android.Resource.Drawable.IcDialogAlert);
            builder.SetMessage(message);
            builder.SetPositiveButton("确定", (sender, e) => { });
            AlertDialog dialog = builder.Create();
            dialog.Show();
            // GetButton is read only after Show, since the dialog's buttons exist only once it has
            // been shown.
            Button btnDialog = dialog.GetButton((int)DialogButtonType.Positive);
            // Focusing the button lets a key press on the device confirm the dialog.
            btnDialog.RequestFocus();
            //由于AlertDialog是异步的，一定要实现点击才开始关闭。
            btnDialog.Click += delegate { dialog.Dismiss(); };
        }
        public static void ShowErrorDialogMessage(Context context, string message)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(context);
            builder.SetTitle("消息");
            builder.SetIcon(Android.Resource.Drawable.IcDialogAlert);
            builder.SetMessage(message);
            builder.SetPositiveButton("确定", (sender, e) => { });
            AlertDialog dialog = builder.Create();
            dialog.Show();
            Button btnDialog = dialog.GetButton((int)DialogButtonType.Positive);
            btnDialog.RequestFocus();
            //由于AlertDialog是异步的，一定要实现点击才开始关闭。
            btnDialog.Click += delegate { dialog.Dismiss(); };
            // The error sound starts right after the dialog appears, without waiting for the user
            // to close it.
            MusicPlayerUtil.MusicPlay(context, "error");
        }
        /// <summary>
        /// Returns the dialog and passes out its confirm button through btnDialog. The button
        /// dismisses on its own until the caller subscribes to Click, which replaces that built-in
        /// handling; from then on the caller's handler must call Dismiss on the returned dialog.
        /// </summary>
        public static AlertDialog ShowConfirmMessage(Context context, string message, ref Button btnDialog)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(context);
            builder.SetTitle("提示");
            builder.SetIcon(Android.Resource.Drawable.IcDialogAlert);
            builder.SetMessage(message);
            builder.SetPositiveButton("确定", (sender, e) => { });
            var dialog = builder.Create();
            dialog.Show();
            btnDialog = dialog.GetButton((int)DialogButtonType.Positive);
            btnDialog.RequestFocus();
            return dialog;
        }
        /// <summary>
        /// Title, button text, icon and handler come from the caller; the handler is registered
        /// with the builder, so the dialog is dismissed after it runs.
        /// </summary>
        public static AlertDialog ShowConfirmMessage(Context context, string title, string message,
                                                    string positiveText, EventHandler<DialogClickEventArgs> positiveHandler, int iconId = Android.Resource.Drawable.IcDialogAlert)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(context);
            builder.SetTitle(title);
            builder.SetIcon(iconId);
            builder.SetMessage(message);
            builder.SetPositiveButton(positiveText, positiveHandler);
            var dialog = builder.Create();
            dialog.Show();
            return dialog;
        }
        /// <summary>
        /// Like the single-button version, but passes out both the confirm and cancel buttons and
        /// focuses neither; a caller that subscribes to Click on either must dismiss the dialog
        /// itself.
        /// </summary>
        public static AlertDialog ShowConfirmMessage(Context context, string message, ref Button btnDialog1, ref Button btnDialog2)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(context);
            builder.SetTitle("提示");
            builder.SetIcon(Android.Resource.Drawable.IcDialogAlert);
            builder.SetMessage(message);
            builder.SetPositiveButton("确定", (sender, e) => { });
            builder.SetNegativeButton("取消", (sender, e) => { });
            var dialog = builder.Create();
            dialog.Show();
            btnDialog1 = dialog.GetButton((int)DialogButtonType.Positive);
            btnDialog2 = dialog.GetButton((int)DialogButtonType.Negative);
            return dialog;
        }
        /// <summary>
        /// Two-button form with caller-supplied texts and handlers; pressing either button runs its
        /// handler and then dismisses the dialog.
        /// </summary>
        public static AlertDialog ShowConfirmMessage(Context context, string title, string message,
                                                    string positiveText, EventHandler<DialogClickEventArgs> positiveHandler,
                                                    string negativeText, EventHandler<DialogClickEventArgs> negativeHandler, int iconId = Android.Resource.Drawable.IcDialogAlert)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(context);
            builder.SetTitle(title);
            builder.SetIcon(iconId);
            builder.SetMessage(message);
            builder.SetPositiveButton(positiveText, positiveHandler);
            builder.SetNegativeButton(negativeText, negativeHandler);
            var dialog = builder.Create();
            dialog.Show();
            return dialog;
        }
    }
}
