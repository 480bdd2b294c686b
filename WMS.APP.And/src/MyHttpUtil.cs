/*
 * Downloads images from a list of URLs into ImageItem objects marked as chosen, one request after
 * another on the calling thread.
 */
using System.Collections.Generic;
using Android.Graphics;
using Java.Net;

namespace WMS.APP.And
{
    class MyHttpUtil
    {
        public static List<ImageItem> GetInputStream(List<string> strList)
        {
            List<ImageItem> imageItems = new List<ImageItem>();

            foreach (var item in strList)
            {
                URL url = new URL(item);

                Bitmap bitmap = null;
                try
                {
                    HttpURLConnection conn = (HttpURLConnection)url.OpenConnection();
                    // The 5000 ms limit applies to opening the connection.
                    conn.ConnectTimeout = 5000;
                    // Only a 200 response with a body yields an item; another status or an IO
                    // error leaves that URL out, so the result can be shorter than the input.
                    if (conn.ResponseCode == HttpStatus.Ok && conn.InputStream != null)
                    {
                        bitmap = BitmapFactory.DecodeStream(conn.InputStream);
                        imageItems.Add(new ImageItem() { bitmap = bitmap, isChoose = true });
                    }
                }
                catch (global::System.IO.IOException)
                {
                }
                catch (Java.IO.IOException)
                {
                }
            }
            return imageItems;

        }
    }
}
