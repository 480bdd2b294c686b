// Stand-in for Glide (Com.Bumptech.Glide): With(...).Load(...).Error(...).Into(imageView) sets the
// loaded path or resource on the stand-in ImageView; a path that is not a file falls back to the error image.
using System.IO;
using Android.Content;
using Android.Widget;

namespace Com.Bumptech.Glide
{
    public class Glide
    {
        public static RequestManager With(Context context)
        {
            return new RequestManager();
        }
    }

    public class RequestManager
    {
        public DrawableTypeRequest Load(string path)
        {
            return new DrawableTypeRequest { path = path };
        }

        public DrawableTypeRequest Load(int resourceId)
        {
            return new DrawableTypeRequest { resourceId = resourceId };
        }
    }

    public class DrawableTypeRequest
    {
        internal string path;
        internal int resourceId;
        private int errorId;

        public DrawableTypeRequest Error(int resourceId)
        {
            errorId = resourceId;
            return this;
        }

        public void Into(ImageView view)
        {
            if (path == null) view.SetImageResource(resourceId);
            else if (File.Exists(path)) view.SetImageURI(Android.Net.Uri.Parse(path));
            else view.SetImageResource(errorId);
        }
    }
}
