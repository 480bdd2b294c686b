/*
 * Binds a list of MySpinnerConver items to an Android Spinner, showing each item's text and
 * keeping its code in the text view's Tag. The closed spinner and its opened drop-down use
 * different layouts but the same binding steps. Both reuse row views through a ViewHolder stored
 * on the row's Tag.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using WMS.App.ApiClient.UserControl;

namespace WMS.APP.And
{
    public class MySpinnerAdapter : BaseAdapter
    {
        /// <summary>
        /// Holds the looked-up TextView so a reused row skips FindViewById; it derives from
        /// Java.Lang.Object because View.Tag only accepts Java objects.
        /// </summary>
        private class ViewHolder: Java.Lang.Object
        {
            public TextView tv_spinner_content;
        }

        Context context;//上下文
        /// <summary>
        ///  要格式化的数据表
        /// </summary>
        public List<MySpinnerConver> list;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="context"></param>
        /// <param name="list"></param>
        public MySpinnerAdapter(Context context, List<MySpinnerConver> list) : base()
        {
            this.context = context;
            this.list = list;
        }

        /// <summary>
        /// 重载BaseAdapter的Count方法
        /// </summary>
        public override int Count
        {
            // The list must not be null, and the row count comes straight from it, so every
            // position later passed to GetView and GetDropDownView is an index into it.
            get { return list.Count; }
        }
        /// <summary>
        /// 重载BaseAdapter的GetItem方法
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position itself, not the MySpinnerConver entry; callers that need the
            // item must index list or read the code from the row's TextView Tag.
            return position;
        }

        /// <summary>
        /// 重载BaseAdapter的GetItemId方法
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Builds the rows of the opened drop-down list from spinner_dropdown_item_layout, while
        /// GetView draws the closed spinner from spinner_item_layout.
        /// </summary>
        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder;
            // A null convertView means there is no row to reuse, so one is inflated and its holder
            // attached; otherwise the holder saved earlier is taken back from the Tag.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.spinner_dropdown_item_layout, null);
                holder.tv_spinner_content = convertView.FindViewById<TextView>(Resource.Id.tv_spinner_content);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.tv_spinner_content.Text = list[position].text;
            // Keeping the code on the TextView lets code that receives the selected view read the
            // item's code without going back to list.
            holder.tv_spinner_content.Tag = list[position].code;

            return convertView;
        }

        /// <summary>
        /// 重载BaseAdapter的GetView方法
        /// </summary>
        /// <param name="position"></param>
        /// <param name="convertView"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder;
            if (convertView == null)
            {
                holder = new ViewHolder();
                // The same holder pattern as the drop-down, but with the layout shown when the
                // spinner is closed.
                convertView = LayoutInflater.From(context).Inflate(Resource.Layout.spinner_item_layout, null);
                holder.tv_spinner_content = convertView.FindViewById<TextView>(Resource.Id.tv_spinner_content);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            holder.tv_spinner_content.Text = list[position].text;
            holder.tv_spinner_content.Tag = list[position].code;


            return convertView;
        }
    }
}
