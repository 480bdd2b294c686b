/*
 * Shows a date picker dialog that opens on today's date and hands the confirmed date to a callback
 * as a DateTime carrying the current time of day. NewInstance stores the callback, and both the
 * dialog's own date-set event and the custom positive button end in OnDateSet.
 */
using System;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;

namespace WMS.APP.And
{
    /// <summary>
    /// 日期、时间选择FragMent
    /// </summary>
    public class DatePickerFragment : DialogFragment, DatePickerDialog.IOnDateSetListener
    {
        // TAG can be any string of your choice.
        public static readonly string TAG = "X:" + typeof(DatePickerFragment).Name.ToUpper();

        // Initialize this value to prevent NullReferenceExceptions.
        Action<DateTime> _dateSelectedHandler = delegate { };

        DatePickerDialog dialog;

        public static DatePickerFragment NewInstance(Action<DateTime> onDateSelected)
        {
            DatePickerFragment fragment = new DatePickerFragment();
            fragment._dateSelectedHandler = onDateSelected;
            return fragment;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            DateTime currently = System.DateTime.Now;
            // Android counts picker months from 0, hence the minus one here; OnDateSet adds it
            // back.
            dialog = new DatePickerDialog(Activity, this, currently.Year, currently.Month - 1, currently.Day);

            dialog.SetButton((int)DialogButtonType.Positive, "完成", (sender, args) =>
            {
                DatePicker picker = dialog.DatePicker;
                // Clearing focus first commits a value still being typed into the picker before
                // Year, Month and DayOfMonth are read.
                picker.ClearFocus();
                OnDateSet(picker, picker.Year, picker.Month, picker.DayOfMonth);
            });

            return dialog;
        }

        public void OnDateSet(DatePicker view, int year, int month, int day)
        {

            // Month 2 from the picker becomes 3 here; hour, minute and second are taken from the
            // clock at the moment of confirmation.
            DateTime currently = new DateTime(year, month + 1, day, System.DateTime.Now.Hour, System.DateTime.Now.Minute,
                System.DateTime.Now.Second);

            string str_date = currently.ToString("yyyy-MM-dd HH:mm:ss");

            _dateSelectedHandler(currently);
        }

    }
}
