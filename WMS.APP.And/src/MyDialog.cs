/*
 * Wraps a single loading dialog that shows the Loading layout and ignores taps outside it.
 * Repeated ShowDialog calls while it is visible do nothing, and CloseDialog dismisses it only when
 * it is showing.
 */
using Android.App;
using Android.Content;

namespace WMS.APP.And
{
    public class MyDialog
    {
        private Context context;
        private Dialog mDialog;

        public MyDialog(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// 显示等待Dialog
        /// </summary>
        public void ShowDialog()
        {
            if (mDialog != null && mDialog.IsShowing)
            {
                return;
            }
            mDialog = new AlertDialog.Builder(context).Create();
            // Show runs before SetContentView so the dialog is already created when its content is
            // replaced with the Loading layout.
            mDialog.Show();
            mDialog.SetCanceledOnTouchOutside(false);
            mDialog.SetContentView(Resource.Layout.Loading);
        }
        /// <summary>
        /// 关闭等待Dialog
        /// </summary>
        public void CloseDialog()
        {
            if (mDialog == null || !mDialog.IsShowing)
            {
                return;
            }
            mDialog.Dismiss();
        }
    }
}
