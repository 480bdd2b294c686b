// Stand-in for Xamarin.Android's Mono.Android: Android.Graphics(.Drawables), .Media, .Net, .Database, .Provider, .Util, .Text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Lang;

namespace Android.Graphics
{
    public struct Color
    {
        private readonly int argb;
        public Color(int argb) { this.argb = argb; }
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) { argb = (a & 255) << 24 | (r & 255) << 16 | (g & 255) << 8 | (b & 255); }
        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;
        public int ToArgb() => argb;

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color Green => new Color(unchecked((int)0xFF00FF00));
        public static Color Transparent => new Color(0);

        private static readonly Dictionary<string, uint> named = new Dictionary<string, uint>(StringComparer.OrdinalIgnoreCase)
        {
            ["black"] = 0xFF000000, ["white"] = 0xFFFFFFFF, ["red"] = 0xFFFF0000, ["green"] = 0xFF00FF00, ["blue"] = 0xFF0000FF,
            ["gray"] = 0xFF888888, ["grey"] = 0xFF888888, ["lightgray"] = 0xFFCCCCCC, ["darkgray"] = 0xFF444444,
            ["yellow"] = 0xFFFFFF00, ["cyan"] = 0xFF00FFFF, ["magenta"] = 0xFFFF00FF, ["transparent"] = 0,
        };

        /// <summary>
        /// Besides #RRGGBB, #AARRGGBB and names, this also takes #RGB and #ARGB, which Android's
        /// parseColor rejects. For example, "#f00" becomes "#ff0000" and then opaque red. The name
        /// table is shorter than Android's, and failures throw ArgumentException.
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            string s = colorString?.Trim() ?? "";
            if (s.StartsWith("#") && (s.Length == 7 || s.Length == 9) && uint.TryParse(s.Substring(1), NumberStyles.HexNumber, null, out uint v))
                return new Color(unchecked((int)(s.Length == 7 ? v | 0xFF000000 : v)));
            if (s.StartsWith("#") && (s.Length == 4 || s.Length == 5))   // #RGB / #ARGB as resources allow
                return ParseColor("#" + string.Concat(s.Substring(1).Select(c => new string(c, 2))));
            if (named.TryGetValue(s, out v)) return new Color(unchecked((int)v));
            throw new ArgumentException("Unknown color");
        }

        public override string ToString() => "#" + ((uint)argb).ToString("X8");
    }

    public class Rect : Java.Lang.Object { }

    public class Bitmap : Java.Lang.Object
    {
        internal byte[] Data;
    }

    public class BitmapFactory : Java.Lang.Object
    {
        public class Options : Java.Lang.Object
        {
            public int InSampleSize { get; set; }
        }

        public static Bitmap DecodeStream(Stream @is) => DecodeStream(@is, null, null);
        /// <summary>
        /// The stream's bytes are kept as they are, not decoded, and opts is not read, so
        /// InSampleSize has no effect. Null comes only from a null or empty stream, where Android
        /// also returns null for data it cannot decode.
        /// </summary>
        public static Bitmap DecodeStream(Stream @is, Rect outPadding, Options opts)
        {
            if (@is == null) return null;
            var ms = new MemoryStream();
            @is.CopyTo(ms);
            return ms.Length == 0 ? null : new Bitmap { Data = ms.ToArray() };
        }
    }

    public class Canvas : Java.Lang.Object
    {
        /// <summary>
        /// Draws nothing, and the paint is not read.
        /// </summary>
        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) { }
    }

    public class Paint : Java.Lang.Object
    {
        public sealed class Style : Java.Lang.Object
        {
            private Style() { }
            public static Style Stroke { get; } = new Style();
        }

        public Color Color { get; set; }
        public float StrokeWidth { get; set; }
        public void SetStyle(Style style) { }
    }

    public enum TypefaceStyle { Normal = 0, Bold = 1 }

    public class Typeface : Java.Lang.Object
    {
        public static Typeface DefaultBold { get; } = new Typeface();
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object { }

    public class ColorDrawable : Drawable
    {
        internal readonly Color Color;
        public ColorDrawable(Color color) { Color = color; }
    }
}

namespace Android.Media
{
    // a device: what it plays goes to the device log the host prints
    public class MediaPlayer : Java.Lang.Object
    {
        private string source;
        public MediaPlayer() { }
        /// <summary>
        /// Android returns null when the resource cannot be played, but this always gives a player.
        /// An id with no known name is shown as "#" and its decimal value.
        /// </summary>
        public static MediaPlayer Create(Context context, int resid) =>
            new MediaPlayer { source = Android.Content.Res.AppResources.Name(resid) is var n && n != null ? n.Value.Type + "/" + n.Value.Name : "#" + resid };
        public void Prepare() { }
        public void Start() => AndroidRuntimeHost.Log("MediaPlayer play " + source);
        public void Release() { }
    }
}

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public abstract string Scheme { get; }
        public abstract string Authority { get; }
        public abstract string Path { get; }

        public static Uri Parse(string uriString) => new StringUri(uriString);
        public static Uri FromFile(Java.IO.File file) => new StringUri("file://" + file.AbsolutePath);

        private sealed class StringUri : Uri
        {
            private readonly string text;
            private readonly System.Uri uri;
            public StringUri(string text) { this.text = text; System.Uri.TryCreate(text, UriKind.Absolute, out uri); }
            public override string Scheme => uri?.Scheme;
            public override string Authority => uri == null ? null : uri.IsDefaultPort ? uri.Host : uri.Authority;
            public override string Path => uri != null ? System.Uri.UnescapeDataString(uri.AbsolutePath) : text;
            public override string ToString() => text;
        }
    }
}

namespace Android.Database
{
    public interface ICursor : IAutoCloseable
    {
        bool MoveToFirst();
        int GetColumnIndex(string columnName);
        string GetString(int columnIndex);
    }
}

namespace Android.Provider
{
    public sealed class DocumentsContract : Java.Lang.Object
    {
        /// <summary>
        /// Only the scheme and a "/document/" part of the path are checked here. Android also
        /// checks that the authority belongs to a documents provider.
        /// </summary>
        public static bool IsDocumentUri(Context context, Android.Net.Uri uri) => uri?.Scheme == "content" && uri.Path.Contains("/document/");
        public static string GetDocumentId(Android.Net.Uri documentUri) => documentUri.Path.Substring(documentUri.Path.LastIndexOf('/') + 1);
    }

    public sealed class MediaStore : Java.Lang.Object
    {
        public sealed class Images : Java.Lang.Object
        {
            public sealed class Media : Java.Lang.Object
            {
                public static Android.Net.Uri ExternalContentUri => Android.Net.Uri.Parse("content://media/external/images/media");

                public static class InterfaceConsts
                {
                    public const string Id = "_id";
                    public const string Data = "_data";
                }
            }
        }
    }
}

namespace Android.Util
{
    public interface IAttributeSet
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
        string GetAttributeValue(string namespaceURI, string name);
    }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }

    public class DisplayMetrics : Java.Lang.Object
    {
        internal const int DeviceWidth = 720, DeviceHeight = 1280;
        internal const float DeviceDensity = 2f;
        public DisplayMetrics() { }
        public float Density { get; set; }
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
    }

    [Flags]
    public enum Base64Flags { Default = 0, NoPadding = 1, NoWrap = 2, Crlf = 4, UrlSafe = 8 }

    public class Base64 : Java.Lang.Object
    {
        // android.util.Base64: DEFAULT wraps lines at 76 characters and ends with a line break
        public static string EncodeToString(byte[] input, Base64Flags flags)
        {
            string s = Convert.ToBase64String(input);
            if (flags.HasFlag(Base64Flags.UrlSafe)) s = s.Replace('+', '-').Replace('/', '_');
            if (flags.HasFlag(Base64Flags.NoPadding)) s = s.TrimEnd('=');
            if (flags.HasFlag(Base64Flags.NoWrap) || s.Length == 0) return s;
            string nl = flags.HasFlag(Base64Flags.Crlf) ? "\r\n" : "\n";
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i += 76) sb.Append(s, i, System.Math.Min(76, s.Length - i)).Append(nl);
            return sb.ToString();
        }
    }

    public sealed class Log : Java.Lang.Object
    {
        /// <summary>
        /// Returns 0, where Android returns the number of bytes written.
        /// </summary>
        public static int Info(string tag, string msg) { AndroidRuntimeHost.Log("I/" + tag + ": " + msg); return 0; }
    }
}

namespace Android.Text
{
    public interface ISpanned : ICharSequence { }
    public interface IEditable : ISpanned { }

    public interface ITextWatcher
    {
        void BeforeTextChanged(ICharSequence s, int start, int count, int after);
        void OnTextChanged(ICharSequence s, int start, int before, int count);
        void AfterTextChanged(IEditable s);
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        { Text = text; Start = start; BeforeCount = beforeCount; AfterCount = afterCount; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    // the editable text of a TextView: changing it changes the view's text (and raises its change events)
    internal sealed class Editable : Java.Lang.Object, IEditable
    {
        private readonly Android.Widget.TextView owner;
        public Editable(Android.Widget.TextView owner) { this.owner = owner; }
        public char CharAt(int index) => owner.Text[index];
        public int Length() => owner.Text.Length;
        public IEnumerator<char> GetEnumerator() => owner.Text.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public override string ToString() => owner.Text;
        internal void Replace(int st, int en, string text) => owner.Text = owner.Text.Substring(0, st) + text + owner.Text.Substring(en);
    }

    public static class IEditableExtensions
    {
        public static IEditable Replace(this IEditable self, int st, int en, string text) { ((Editable)self).Replace(st, en, text); return self; }
    }

    public static class ISpannedExtensions
    {
        public static string SubSequence(this ISpanned self, int start, int end) => self.ToString().Substring(start, end - start);
    }
}
