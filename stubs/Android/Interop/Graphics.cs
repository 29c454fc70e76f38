// Stands in for the Android graphics classes that 002 uses (Bitmap, Canvas, drawables, Resources); pixels live on the Java side of the stand-in VM.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {
	public sealed partial class Bitmap {
		public static unsafe Bitmap? CreateBitmap (int width, int height, Config? config)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width); __args [1] = new JniArgumentValue (height); __args [2] = new JniArgumentValue (config);
			return GetObject<Bitmap> (_members.StaticMethods.InvokeObjectMethod ("createBitmap.(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>The stream stands in for the java.io.OutputStream the real binding wraps it in.</summary>
		public unsafe bool Compress (CompressFormat? format, int quality, Stream? stream)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (format); __args [1] = new JniArgumentValue (quality); __args [2] = new JniArgumentValue (JavaVM.Ref (stream));
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("compress.(Landroid/graphics/Bitmap$CompressFormat;ILjava/io/OutputStream;)Z", this, __args);
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed partial class Config : Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap$Config", typeof (Config));
			internal Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public static Config? Argb8888 => GetObject<Config> (_members.StaticFields.GetObjectValue ("ARGB_8888.Landroid/graphics/Bitmap$Config;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed partial class CompressFormat : Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap$CompressFormat", typeof (CompressFormat));
			internal CompressFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public static CompressFormat? Png => GetObject<CompressFormat> (_members.StaticFields.GetObjectValue ("PNG.Landroid/graphics/Bitmap$CompressFormat;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public partial class Matrix {
		public unsafe void GetValues (float []? values)
		{
			IntPtr native_values = JNIEnv.NewArray (values);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_values);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getValues.([F)V", this, __args);
			JNIEnv.CopyArray (native_values, values);
		}
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Canvas", typeof (Canvas));
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe Canvas (Bitmap bitmap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bitmap);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Bitmap;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		public unsafe int Width => _members.InstanceMethods.InvokeVirtualInt32Method ("getWidth.()I", this, null);
		public unsafe int Height => _members.InstanceMethods.InvokeVirtualInt32Method ("getHeight.()I", this, null);
	}
}

namespace Android.Graphics.Drawables {
	public abstract partial class Drawable {
		public unsafe int IntrinsicWidth => _members.InstanceMethods.InvokeVirtualInt32Method ("getIntrinsicWidth.()I", this, null);
		public unsafe int IntrinsicHeight => _members.InstanceMethods.InvokeVirtualInt32Method ("getIntrinsicHeight.()I", this, null);
		public unsafe void SetBounds (int left, int top, int right, int bottom)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left); __args [1] = new JniArgumentValue (top); __args [2] = new JniArgumentValue (right); __args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBounds.(IIII)V", this, __args);
		}
		public unsafe void Draw (Android.Graphics.Canvas canvas)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (canvas);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("draw.(Landroid/graphics/Canvas;)V", this, __args);
		}
	}

	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public partial class BitmapDrawable : Drawable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/BitmapDrawable", typeof (BitmapDrawable));
		protected BitmapDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public unsafe BitmapDrawable (Android.Content.Res.Resources? res, Android.Graphics.Bitmap? bitmap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (res); __args [1] = new JniArgumentValue (bitmap);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(Landroid/content/res/Resources;Landroid/graphics/Bitmap;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		public unsafe Android.Graphics.Bitmap? Bitmap => GetObject<Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Content.Res {
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object {
		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Content {
	public abstract partial class Context {
		public unsafe Android.Content.Res.Resources? Resources => GetObject<Android.Content.Res.Resources> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResources.()Landroid/content/res/Resources;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}

namespace Java.Interop {
	public static partial class JavaPlatform {
		static void RegisterGraphics ()
		{
			JavaVM.Register ("android/content/res/Resources");
			var resources = JavaVM.New ("android/content/res/Resources");
			JavaVM.Register ("android/content/Context").Method ("getResources.()Landroid/content/res/Resources;", (o, a) => resources);
			foreach (var (cls, name) in new [] { ("android/graphics/Bitmap$Config", "ARGB_8888"), ("android/graphics/Bitmap$CompressFormat", "PNG") }) {
				var e = JavaVM.Alloc (JavaVM.Register (cls, "java/lang/Enum"));
				e ["name"] = name;
				e.Class.StaticFields [name] = e;
			}
			JavaVM.Register ("android/graphics/Bitmap")
				.Method ("createBitmap.(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", (_, a) => {
					if ((int) a [0]! <= 0 || (int) a [1]! <= 0) throw JavaVM.Throw ("java/lang/IllegalArgumentException", "width and height must be > 0");
					var b = JavaVM.Alloc (JavaVM.FindClass ("android/graphics/Bitmap"));
					b ["width"] = a [0]; b ["height"] = a [1]; b.Native = new int [(int) a [0]! * (int) a [1]!];
					return b;
				})
				.Method ("compress.(Landroid/graphics/Bitmap$CompressFormat;ILjava/io/OutputStream;)Z", (o, a) => {
					WritePng ((Stream) a [2]!, (int) o! ["width"]!, (int) o ["height"]!, (int []) o.Native!);
					return true;
				});
			JavaVM.Register ("android/graphics/Canvas").Ctor ("(Landroid/graphics/Bitmap;)V", (o, a) => o ["bitmap"] = a [0])
				.Method ("getWidth.()I", (o, a) => ((JObject) o! ["bitmap"]!) ["width"]).Method ("getHeight.()I", (o, a) => ((JObject) o! ["bitmap"]!) ["height"]);
			JavaVM.Register ("android/graphics/drawable/Drawable")
				.Method ("setBounds.(IIII)V", (o, a) => null);
			JavaVM.Register ("android/graphics/drawable/BitmapDrawable", "android/graphics/drawable/Drawable")
				.Ctor ("(Landroid/content/res/Resources;Landroid/graphics/Bitmap;)V", (o, a) => o ["bitmap"] = a [1])
				.Method ("getBitmap.()Landroid/graphics/Bitmap;", (o, a) => o! ["bitmap"])
				.Method ("getIntrinsicWidth.()I", (o, a) => ((JObject?) o! ["bitmap"])? ["width"] ?? -1)
				.Method ("getIntrinsicHeight.()I", (o, a) => ((JObject?) o! ["bitmap"])? ["height"] ?? -1)
				.Method ("draw.(Landroid/graphics/Canvas;)V", (o, a) => {
					// copies the bitmap's pixels onto the canvas's bitmap (no scaling to the bounds)
					if (o! ["bitmap"] is JObject src && ((JObject) a [0]!) ["bitmap"] is JObject dst) {
						int w = Math.Min ((int) src ["width"]!, (int) dst ["width"]!), h = Math.Min ((int) src ["height"]!, (int) dst ["height"]!);
						for (int y = 0; y < h; y++) Array.Copy ((int []) src.Native!, y * (int) src ["width"]!, (int []) dst.Native!, y * (int) dst ["width"]!, w);
					}
					return null;
				});
		}

		/// <summary>Writes ARGB pixels as an RGBA PNG.</summary>
		static void WritePng (Stream s, int w, int h, int [] argb)
		{
			void Chunk (string type, byte [] data)
			{
				var t = System.Text.Encoding.ASCII.GetBytes (type);
				s.Write (BE (data.Length)); s.Write (t); s.Write (data);
				uint crc = 0xFFFFFFFF;
				foreach (var b in t.Concat (data)) {
					crc ^= b;
					for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
				}
				s.Write (BE ((int) ~crc));
			}
			static byte [] BE (int v) => new [] { (byte) (v >> 24), (byte) (v >> 16), (byte) (v >> 8), (byte) v };
			s.Write (new byte [] { 137, 80, 78, 71, 13, 10, 26, 10 });
			Chunk ("IHDR", BE (w).Concat (BE (h)).Concat (new byte [] { 8, 6, 0, 0, 0 }).ToArray ());
			var raw = new MemoryStream ();
			using (var z = new ZLibStream (raw, CompressionLevel.Fastest, true))
				for (int y = 0; y < h; y++) {
					z.WriteByte (0);
					for (int x = 0; x < w; x++) { int p = argb [y * w + x]; z.Write (new [] { (byte) (p >> 16), (byte) (p >> 8), (byte) p, (byte) (p >> 24) }); }
				}
			Chunk ("IDAT", raw.ToArray ());
			Chunk ("IEND", Array.Empty<byte> ());
		}
	}
}
