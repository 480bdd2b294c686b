/*
 * Plays short sound clips picked by name, either fixed cues or clips built from the digits of a
 * number. All methods share one static MediaPlayer: each call releases the current player, creates
 * a new one for the clip's resource id and starts it, so a new sound stops the one before it.
 * Exceptions from preparing are printed, and playback is started anyway.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Media;
using Java.IO;
using Java.Lang;
using WMS.APP.Core;

namespace WMS.APP.And
{
    public class MusicPlayerUtil
    {
        /// <summary>
        /// Starts as an empty player so the first Release call has something to release; after that
        /// it holds the most recent clip.
        /// </summary>
        private static MediaPlayer mp = new MediaPlayer();
        //播放声音资源中的音乐
        public static void MusicPlay(Context context, int cellNo)
        {
            var a_s = string.Empty;
            int resid = 0;
            // The clip name comes from the number's text: a one-character text gets a "0" pad and
            // a two-character text is used as is, so "7" plays "yp07" and "25" plays "yp25".
            if (cellNo.ConvertString("").Length == 1)
            {
                a_s = "yp0" + cellNo.ConvertString("");
                resid = MethodUtil.GetMusicResource(context, a_s);
                // Releasing first frees the previous clip before the field is overwritten with the
                // new player.
                mp.Release();
                mp = MediaPlayer.Create(context, resid);//创建对象
                try
                {
                    mp.Prepare();
                }
                catch (IllegalStateException e)
                {

                    e.PrintStackTrace();
                }
                catch (IOException e)
                {
                    e.PrintStackTrace();
                }
                // Start runs whether or not Prepare threw, since both caught exceptions are only
                // printed.
                mp.Start();
            }
            else if (cellNo.ConvertString("").Length == 2)
            {
                a_s = "yp" + cellNo.ConvertString("");
                resid = MethodUtil.GetMusicResource(context, a_s);
                mp.Release();
                mp = MediaPlayer.Create(context, resid);//创建对象
                try
                {
                    mp.Prepare();
                }
                catch (IllegalStateException e)
                {

                    e.PrintStackTrace();
                }
                catch (IOException e)
                {
                    e.PrintStackTrace();
                }
                mp.Start();
            }
            else
            {
                // Longer texts are spoken digit by digit: "103" becomes "yp01", "yp00" and "yp03",
                // played in turn.
                List<string> strCellno = new List<string>();
                for (int i = 0; i < cellNo.ConvertString("").Length; i++)
                {
                    var s = cellNo.ConvertString("");
                    strCellno.Add(s.Substring(i, 1));
                }

                for (int i = 0; i < strCellno.Count; i++)
                {
                    a_s = "yp0" + strCellno[i];
                    resid = MethodUtil.GetMusicResource(context, a_s);
                    mp.Release();
                    mp = MediaPlayer.Create(context, resid);//创建对象
                    try
                    {
                        mp.Prepare();
                    }
                    catch (IllegalStateException e)
                    {

                        e.PrintStackTrace();
                    }
                    catch (IOException e)
                    {
                        e.PrintStackTrace();
                    }
                    mp.Start();
                    // The pause blocks the calling thread for 300 ms per digit; the next iteration
                    // releases this player, so each digit clip gets about that long to play.
                    Thread.Sleep(300);
                }
            }
        }
        //播放声音资源中的音乐
        public static void MusicPlay(Context context, string IsOk)
        {
            // The string is used directly as the clip name; MessageBox passes "error" here.
            var a_s = IsOk;
            int resid = MethodUtil.GetMusicResource(context, a_s);
            mp.Release();
            mp = MediaPlayer.Create(context, resid);//创建对象
            try
            {
                mp.Prepare();
            }
            catch (IllegalStateException e)
            {

                e.PrintStackTrace();
            }
            catch (IOException e)
            {
                e.PrintStackTrace();
            }
            mp.Start();
        }

        public static void MusicPlayShippingCode(Context context, string shippingcode)
        {
            int resid = MethodUtil.GetMusicResource(context, shippingcode);
            // A zero id is treated as no clip for this code, and the "other" clip plays instead.
            if (resid == 0)
            {
                resid = MethodUtil.GetMusicResource(context, "other");
            }
            mp.Release();
            mp = MediaPlayer.Create(context, resid);//创建对象
            try
            {
                mp.Prepare();
            }
            catch (IllegalStateException e)
            {

                e.PrintStackTrace();
            }
            catch (IOException e)
            {
                e.PrintStackTrace();
            }
            mp.Start();
        }

        public static void MusicPlayWarn(Context context)
        {
            // Fixed warning cue, played by name through the same release-and-replace sequence.
            int resid = MethodUtil.GetMusicResource(context, "warning");
            mp.Release();
            mp = MediaPlayer.Create(context, resid);//创建对象
            try
            {
                mp.Prepare();
            }
            catch (IllegalStateException e)
            {

                e.PrintStackTrace();
            }
            catch (IOException e)
            {
                e.PrintStackTrace();
            }
            mp.Start();
        }

        public static void MusicPlayError(Context context)
        {
            // Same effect as MusicPlay(context, "error").
            int resid = MethodUtil.GetMusicResource(context, "error");
            mp.Release();
            mp = MediaPlayer.Create(context, resid);//创建对象
            try
            {
                mp.Prepare();
            }
            catch (IllegalStateException e)
            {

                e.PrintStackTrace();
            }
            catch (IOException e)
            {
                e.PrintStackTrace();
            }
            mp.Start();
        }
        public static void MusicPlayOK(Context context)
        {
            // Played by MessageBox.ShowOKMessage after its toast.
            int resid = MethodUtil.GetMusicResource(context, "ok");
            mp.Release();
            mp = MediaPlayer.Create(context, resid);//创建对象
            try
            {
                mp.Prepare();
            }
            catch (IllegalStateException e)
            {
                e.PrintStackTrace();
            }
            catch (IOException e)
            {
                e.PrintStackTrace();
            }
            mp.Start();
        }
    }
}
