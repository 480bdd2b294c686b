/*
 * Wraps a single AlertDialog that is created from the given activity when the object is built;
 * hiding and closing both act on that one instance.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace WMS.APP.And
{
    public class LoadingDialog
    {
        Activity context;
        AlertDialog.Builder builder;
        AlertDialog dialog;
        public LoadingDialog(Activity context)
        {
            this.context = context;
            builder = new AlertDialog.Builder(context);
            dialog = builder.Create();
        }
        public void Show(string msg = "", bool cancelable = false)
        {
        }
        public void Hide()
        {
            // Hiding leaves the dialog undismissed, whereas Close dismisses it.
            dialog.Hide();
        }
        public void Close()
        {
            dialog.Dismiss();
        }
    }
}
