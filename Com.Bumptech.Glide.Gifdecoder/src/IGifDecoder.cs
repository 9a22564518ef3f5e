/*
 * Declares the C# binding of a Java GIF decoder interface so managed code can call it through the
 * Android JNI bridge. Each property getter and method carries a Register attribute that pairs it
 * with a Java method name and a JNI signature. The attribute also holds a connector naming a
 * handler on IGifDecoderInvoker in libGlideGifDecoder. Because it extends IJavaObject and
 * IDisposable, any implementation exposes a Java object handle and can be disposed.
 */
using System;
using Android.Runtime;

namespace Com.Bumptech.Glide.Gifdecoder {
	/// <summary>
	/// The first argument is the JNI name of the Java interface, and the third names
	/// IGifDecoderInvoker, the type the binding runtime uses to wrap a Java instance handed back as
	/// this interface.
	/// </summary>
	[Register ("com/bumptech/glide/gifdecoder/GifDecoder", "", "Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker")]
	public interface IGifDecoder : IDisposable, IJavaObject {

		/// <summary>
		/// Each read-only property maps onto a Java getter with signature ()I, meaning no arguments
		/// and an int result; the text after the colon in the connector is the assembly that holds
		/// the handler.
		/// </summary>
		int ByteSize { [Register ("getByteSize", "()I", "GetGetByteSizeHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		int CurrentFrameIndex { [Register ("getCurrentFrameIndex", "()I", "GetGetCurrentFrameIndexHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		/// <summary>
		/// Data and NextFrame are nullable because their Java getters return object references
		/// (ByteBuffer, Bitmap) that can come back null across JNI.
		/// </summary>
		Java.Nio.ByteBuffer? Data { [Register ("getData", "()Ljava/nio/ByteBuffer;", "GetGetDataHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		int FrameCount { [Register ("getFrameCount", "()I", "GetGetFrameCountHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		int Height { [Register ("getHeight", "()I", "GetGetHeightHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		int LoopCount { [Register ("getLoopCount", "()I", "GetGetLoopCountHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		int NetscapeLoopCount { [Register ("getNetscapeLoopCount", "()I", "GetGetNetscapeLoopCountHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		int NextDelay { [Register ("getNextDelay", "()I", "GetGetNextDelayHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		Android.Graphics.Bitmap? NextFrame { [Register ("getNextFrame", "()Landroid/graphics/Bitmap;", "GetGetNextFrameHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		int Status { [Register ("getStatus", "()I", "GetGetStatusHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		int TotalIterationCount { [Register ("getTotalIterationCount", "()I", "GetGetTotalIterationCountHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		int Width { [Register ("getWidth", "()I", "GetGetWidthHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")] get; }

		/// <summary>
		/// Advance and Clear both have the signature ()V, so they take no arguments and return
		/// nothing.
		/// </summary>
		[Register ("advance", "()V", "GetAdvanceHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")]
		void Advance ();

		[Register ("clear", "()V", "GetClearHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")]
		void Clear ();

		[Register ("getDelay", "(I)I", "GetGetDelay_IHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")]
		int GetDelay (int p0);

		[Register ("read", "([B)I", "GetRead_arrayBHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")]
		int Read (byte[]? p0);

		[Register ("read", "(Ljava/io/InputStream;I)I", "GetRead_Ljava_io_InputStream_IHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")]
		int Read (System.IO.Stream? p0, int p1);

		[Register ("resetFrameIndex", "()V", "GetResetFrameIndexHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")]
		void ResetFrameIndex ();

		/// <summary>
		/// The three SetData overloads each take a GifHeader plus a byte array, a ByteBuffer, or a
		/// ByteBuffer and an int, and each has its own JNI signature so the exact Java overload is
		/// chosen.
		/// </summary>
		[Register ("setData", "(Lcom/bumptech/glide/gifdecoder/GifHeader;[B)V", "GetSetData_Lcom_bumptech_glide_gifdecoder_GifHeader_arrayBHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")]
		void SetData (GifHeader? p0, byte[]? p1);

		[Register ("setData", "(Lcom/bumptech/glide/gifdecoder/GifHeader;Ljava/nio/ByteBuffer;)V", "GetSetData_Lcom_bumptech_glide_gifdecoder_GifHeader_Ljava_nio_ByteBuffer_Handler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")]
		void SetData (GifHeader? p0, Java.Nio.ByteBuffer? p1);

		[Register ("setData", "(Lcom/bumptech/glide/gifdecoder/GifHeader;Ljava/nio/ByteBuffer;I)V", "GetSetData_Lcom_bumptech_glide_gifdecoder_GifHeader_Ljava_nio_ByteBuffer_IHandler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")]
		void SetData (GifHeader? p0, Java.Nio.ByteBuffer? p1, int p2);

		/// <summary>
		/// Bitmap$Config in the signature is the JNI spelling of the nested
		/// Android.Graphics.Bitmap.Config type.
		/// </summary>
		[Register ("setDefaultBitmapConfig", "(Landroid/graphics/Bitmap$Config;)V", "GetSetDefaultBitmapConfig_Landroid_graphics_Bitmap_Config_Handler:Com.Bumptech.Glide.Gifdecoder.IGifDecoderInvoker, libGlideGifDecoder")]
		void SetDefaultBitmapConfig (Android.Graphics.Bitmap.Config? p0);

	}
}
