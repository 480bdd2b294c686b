/*
 * Turns image URIs from a picker or content provider into file-system paths, decodes images at
 * reduced size, and holds static state shared across the app: a storage folder path, a counter and
 * a temporary list of selected images. GetRealPath picks a strategy by API level. At level 19 and
 * above, HandleImageOnKitKat sorts the URI by document authority or by scheme. Below that, the URI
 * is queried directly. Every branch that queries ends in GetImagePath, which reads the media data
 * column from the first matching row. Paths come back null when no branch matches or the query
 * finds nothing.
 */
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.OS;
using Android.Provider;

using Java.IO;
using Java.Lang;

namespace WMS.APP.And
{
    /// <summary>
    /// 全局数据类
    /// </summary>
    public class Bimp
    {
        public static string SDPATH = Android.OS.Environment.ExternalStorageDirectory + "/Photo_SJ/";
        public static int MAX = 0;
        /// <summary>
        /// Decodes the image behind the URI, skipping pixels as it goes; any exception while
        /// opening or decoding yields null, so callers must check for null.
        /// </summary>
        public static Bitmap TranBitmap(Context context, Android.Net.Uri uri)
        {
            try
            {
                BitmapFactory.Options opts = new BitmapFactory.Options();
                // A sample size of 4 keeps every fourth pixel in each dimension, so a 4000x3000
                // photo decodes to about 1000x750, roughly a sixteenth of the memory.
                opts.InSampleSize = 4;
                System.IO.Stream inputStream = context.ContentResolver.OpenInputStream(uri);
                Bitmap bitmap = BitmapFactory.DecodeStream(inputStream, null, opts);
                return bitmap;
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Static, so the selection survives across screens for the life of the process, and every
        /// user reads and writes the same list.
        /// </summary>
        public static System.Collections.Generic.List<ImageItem> TempSelectBitmap = new System.Collections.Generic.List<ImageItem>();   //选择的图片的临时列表  

        /// <summary>
        /// 获取真实图片路径
        /// </summary>
        public static string GetRealPath(Context context, Android.Net.Uri data)
        {
            // API level 19 is Android 4.4, where document URIs from the system picker first appear
            // and need their own handling.
            if (System.Convert.ToInt32(Android.OS.Build.VERSION.SdkInt) >= 19)
            {
                return HandleImageOnKitKat(context, data);
            }
            else
            {
                return HandleImageBeforeKitKat(context, data);
            }
        }
        public static string HandleImageBeforeKitKat(Context context, Android.Net.Uri  data)
        {
            string imagePath = GetImagePath(context, data, null);
            return imagePath;
        }
        /// <summary>
        /// 4.4及以上系统使用这个方法处理图片
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static  string HandleImageOnKitKat(Context context,Android.Net.Uri data)
        {
            string imagePath = null;
            if (DocumentsContract.IsDocumentUri(context, data))
            {
                //如果是document类型的uri，则通过document id处理
                string docId = DocumentsContract.GetDocumentId(data);
                // A media document id has the form type:number, so "image:42" splits to "42". That
                // id is then matched against the _id column of the external images table.
                if ("com.android.providers.media.documents".Equals(data.Authority))
                {
                    string id = docId.Split(':')[1];  //解析出数字格式的Id
                    string selection = MediaStore.Images.Media.InterfaceConsts.Id + "=?";
                    imagePath = GetImagePath(context, MediaStore.Images.Media.ExternalContentUri, selection, new string[] { id });
                }
                else if ("com.android.providers.downloads.documents".Equals(data.Authority))
                {
                    // long.Parse requires the downloads document id to be purely numeric; the id
                    // is appended to the public downloads URI and queried without a selection.
                    Android.Net.Uri contentUri = ContentUris.WithAppendedId(Android.Net.Uri.Parse("content://downloads/public_downloads"), long.Parse(docId));
                    imagePath = GetImagePath(context, contentUri, null);
                }
            }
            else if ("content".Equals(data.Scheme, System.StringComparison.OrdinalIgnoreCase))
            {
                //如果是content类型的uri 则使用普通方式处理
                imagePath = GetImagePath(context, data, null);
            }
            else if ("file".Equals(data.Scheme, System.StringComparison.OrdinalIgnoreCase))
            {
                //如果是file类型的uri，直接获取图片路径即可
                imagePath = data.Path;
            }
            // Null when a document URI has any other authority, or the scheme is neither content
            // nor file.
            return imagePath;
        }
        /// <summary>
        /// 通过Uri和selection获取图片路径
        /// </summary>
        /// <param name="uri"></param>
        /// <param name="selection"></param>
        /// <returns></returns>
        public static string GetImagePath(Context context, Android.Net.Uri uri, string selection)
        {
            // Passes no selection arguments, so the selection given here must not contain ?
            // placeholders.
            return GetImagePath(context, uri, selection, null);
        }

        /// <summary>
        /// Queries every column (null projection) and reads the data column of the first row only.
        /// An empty result or a null cursor leaves the path null. The cursor is closed before
        /// returning.
        /// </summary>
        static string GetImagePath(Context context, Android.Net.Uri uri, string selection, string[] selectionArgs)
        {
            string path = null;
            //通过Uri和selection来获取真实的图片路径
            ICursor cursor = context.ContentResolver.Query(uri, null, selection, selectionArgs, null);
            if (cursor != null)
            {
                if (cursor.MoveToFirst())
                {
                    path = cursor.GetString(cursor.GetColumnIndex(MediaStore.Images.Media.InterfaceConsts.Data));
                }
                cursor.Close();
            }
            return path;
        }
    }
}
