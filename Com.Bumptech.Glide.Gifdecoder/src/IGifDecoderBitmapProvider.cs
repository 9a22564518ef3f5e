/*
 * Declares the C# binding of the Java nested interface GifDecoder$BitmapProvider, which hands out
 * and takes back bitmaps and primitive arrays. Obtain and Release come in matching forms for
 * Bitmap, byte[] and int[]. Each is bound by a Register attribute to a Java method and JNI
 * signature, with handlers named on IGifDecoderBitmapProviderInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Bumptech.Glide.Gifdecoder {
	/// <summary>
	/// The $ in the JNI name marks a Java nested type, here BitmapProvider declared inside
	/// GifDecoder.
	/// </summary>
	[Register ("com/bumptech/glide/gifdecoder/GifDecoder$BitmapProvider", "", "Com.Bumptech.Glide.Gifdecoder.IGifDecoderBitmapProviderInvoker")]
	public interface IGifDecoderBitmapProvider : IDisposable, IJavaObject {

		/// <summary>
		/// The signature (IILandroid/graphics/Bitmap$Config;) means two ints and a Bitmap.Config,
		/// and the returned Bitmap may be null.
		/// </summary>
		[Register ("obtain", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", "GetObtain_IILandroid_graphics_Bitmap_Config_Handler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderBitmapProviderInvoker, libGlideGifDecoder")]
		Android.Graphics.Bitmap? Obtain (int p0, int p1, Android.Graphics.Bitmap.Config? p2);

		[Register ("obtainByteArray", "(I)[B", "GetObtainByteArray_IHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderBitmapProviderInvoker, libGlideGifDecoder")]
		byte[]? ObtainByteArray (int p0);

		[Register ("obtainIntArray", "(I)[I", "GetObtainIntArray_IHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderBitmapProviderInvoker, libGlideGifDecoder")]
		int[]? ObtainIntArray (int p0);

		[Register ("release", "(Landroid/graphics/Bitmap;)V", "GetRelease_Landroid_graphics_Bitmap_Handler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderBitmapProviderInvoker, libGlideGifDecoder")]
		void Release (Android.Graphics.Bitmap? p0);

		[Register ("release", "([B)V", "GetRelease_arrayBHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderBitmapProviderInvoker, libGlideGifDecoder")]
		void Release (byte[]? p0);

		[Register ("release", "([I)V", "GetRelease_arrayIHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderBitmapProviderInvoker, libGlideGifDecoder")]
		void Release (int[]? p0);

	}
}
