/*
 * Shows a list of ListMenuItem entries, each row with a text and an icon, and raises
 * actionMenuSelected with the entry whose row is tapped. The click path runs through
 * MenuListViewHolder. initialize subscribes the row view's Click once, when the view is inflated,
 * and that handler calls the holder's viewClicked delegate. GetView replaces viewClicked on every
 * bind with a closure over the current position. Because of this split, a recycled row reports the
 * item it currently shows, not the one it was created for.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WMS.APP.And
{

    public class MenuListAdapter : BaseAdapter<ListMenuItem>
    {

        private Activity _context;

        private List<ListMenuItem> _menuItems;

        /// <summary>
        /// Raised only when a subscriber exists; with none, tapping a row does nothing.
        /// </summary>
        internal event Action<ListMenuItem> actionMenuSelected;

        public MenuListAdapter(Activity context, List<ListMenuItem> menuItems) : base()

        {

            this._context = context;

            this._menuItems = menuItems;

        }

        public override ListMenuItem this[int position]
        {

            get
            {

                return _menuItems[position];

            }

        }

        public override int Count
        {

            get
            {

                return _menuItems.Count();

            }

        }

        public override long GetItemId(int position)
        {

            return position;

        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            MenuListViewHolder holder;

            View view = convertView;



            if (view == null)
            {

                // Passing parent with attachToRoot false gives the row the parent's layout
                // parameters while leaving attachment to the ListView.
                view = _context.LayoutInflater.Inflate(Resource.Layout.item_home_menu, parent, false);

                holder = new MenuListViewHolder();

                holder.txtMnuText = view.FindViewById<TextView>(Resource.Id.tv_menu);

                holder.ivMenuImg = view.FindViewById<ImageView>(Resource.Id.iv_menu);

                // Called only for a freshly inflated view, so each view gets exactly one Click
                // handler however often it is recycled.
                holder.initialize(view);

                view.Tag = holder;

            }

            else
            {

                holder = (MenuListViewHolder)view.Tag;

            }



            // Reassigned on every bind so the closure captures this call's position. The event is
            // read at click time, so subscribers added later are still reached.
            holder.viewClicked = () => {
                if (actionMenuSelected != null)
                {
                    actionMenuSelected(_menuItems[position]);
                }
            };





            holder.txtMnuText.Text = _menuItems[position].MenuText;
            holder.ivMenuImg.SetImageResource(_menuItems[position].MenuIcon);
            holder.MenuCode = _menuItems[position].MenuCode;

            return view;

        }

    }



    internal class MenuListViewHolder : Java.Lang.Object
    {

        internal TextView txtMnuText;

        internal ImageView ivMenuImg;

        internal Action viewClicked { get; set; }

        public string MenuCode;
        public void initialize(View view)
        {

            view.Click += (a, b) => {
                // GetView always assigns viewClicked before returning the view, so it is set by
                // the time a click on a view from GetView arrives.
                viewClicked();
            };

        }

    }

    public class ListMenuItem
    {

        /// <summary>
        /// A drawable resource id, passed straight to SetImageResource.
        /// </summary>
        public int MenuIcon;

        public string MenuText;

        public string MenuCode;

    }
}
