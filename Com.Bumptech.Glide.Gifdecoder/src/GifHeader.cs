using System;
using Android.Runtime;

namespace Com.Bumptech.Glide.Gifdecoder {
	/// <summary>
	/// Binds the Java class com/bumptech/glide/gifdecoder/GifHeader, which the decoder's setData
	/// overloads take; none of its members is called, so none is bound.
	/// </summary>
	[Register ("com/bumptech/glide/gifdecoder/GifHeader", "", "")]
	public class GifHeader : Java.Lang.Object {
	}
}
