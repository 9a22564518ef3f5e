// Stand-in of Android.Graphics: colours and bitmaps as plain values; nothing is drawn.
namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Blue => new Color(unchecked((int)0xFF0000FF));

        public static implicit operator int(Color color)
        {
            return color.argb;
        }
    }

    public enum Format
    {
        Unknown = 0
    }

    public class Paint : Java.Lang.Object
    {
    }

    public class Bitmap : Java.Lang.Object
    {
        public class Config : Java.Lang.Object
        {
        }
    }

    public static class BitmapFactory
    {
        /// <summary>
        /// Ignores res and id and returns an empty Bitmap, whereas Android decodes the resource's
        /// image into pixels.
        /// </summary>
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id)
        {
            return new Bitmap();
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public Drawable Current => this;
    }

    public class BitmapDrawable : Drawable
    {
    }
}
