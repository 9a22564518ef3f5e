// Stand-in of Android.Graphics: colours and bitmaps as plain values; nothing is drawn.
namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object
    {
        public class Config : Java.Lang.Object
        {
        }
    }
}
