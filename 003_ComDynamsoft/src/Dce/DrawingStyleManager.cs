/*
 * Exposes a Java drawing-style class to .NET over JNI. CreateDrawingStyle sends stroke color,
 * stroke width, fill color and text color and returns the int that Java yields. GetDrawingStyle
 * wraps the DrawingStyle that Java returns for an int id. The nested Builder sets the same
 * properties one call at a time, and each setter returns a Builder so calls chain, ending in
 * Build, which returns an int. Every call resolves its Java method through the class's static
 * _members table. The n_ methods and Get...Handler factories carry calls from Java back into
 * overridden .NET methods.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Dynamsoft.Dce {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingStyleManager']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/DrawingStyleManager", DoNotGenerateAcw=true)]
	public class DrawingStyleManager : global::Java.Lang.Object {
		/// <summary>
		/// Raw handle of the Java class, read from _members; it is internal so other types in this
		/// assembly can make JNI calls against the class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One lookup table per class binds the JNI class name to this managed type. It caches
		/// method ids under keys such as createDrawingStyle.(IFII)I, so each call below finds its
		/// target by exact name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/DrawingStyleManager", typeof (DrawingStyleManager));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer tells the peer whether it
		/// takes over the given reference or only copies it.
		/// </summary>
		protected DrawingStyleManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DrawingStyleManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means Java already created the object and is activating this
			// managed peer, so no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance gets the Java object for GetType(), so a .NET subclass gets
				// its own Java counterpart. SetHandle then adopts the local reference.
				// FinishCreateInstance runs the ()V constructor last, because it needs the handle
				// already set.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Preset style ids copied from the Java constants named in each Register. The stroke-only
		/// ids are 1 to 4 (blue, green, orange, yellow), and each stroke-plus-fill variant is the
		/// same color plus 4, so StyleBlueStroke 1 pairs with StyleBlueStrokeFill 5.
		/// </summary>
		[global::Android.Runtime.Register ("STYLE_BLUE_STROKE")]
		public const int StyleBlueStroke = 1;

		[global::Android.Runtime.Register ("STYLE_BLUE_STROKE_FILL")]
		public const int StyleBlueStrokeFill = 5;

		[global::Android.Runtime.Register ("STYLE_GREEN_STROKE")]
		public const int StyleGreenStroke = 2;

		[global::Android.Runtime.Register ("STYLE_GREEN_STROKE_FILL")]
		public const int StyleGreenStrokeFill = 6;

		[global::Android.Runtime.Register ("STYLE_ORANGE_STROKE")]
		public const int StyleOrangeStroke = 3;

		[global::Android.Runtime.Register ("STYLE_ORANGE_STROKE_FILL")]
		public const int StyleOrangeStrokeFill = 7;

		[global::Android.Runtime.Register ("STYLE_YELLOW_STROKE")]
		public const int StyleYellowStroke = 4;

		[global::Android.Runtime.Register ("STYLE_YELLOW_STROKE_FILL")]
		public const int StyleYellowStrokeFill = 8;

		/// <summary>
		/// Static call to Java createDrawingStyle; the int result comes back as Java produced it,
		/// with no range checks on colors or width on this side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		[global::Android.Runtime.Register ("createDrawingStyle", "(IFII)I", "")]
		public static unsafe int CreateDrawingStyle (int strokeColor, float strokeWidth, int fillColor, int textColor)
		{
			// The id must match the Java name and signature exactly, since _members resolves and
			// caches the method under this string; a mismatch fails at call time, not at build
			// time.
			const string __id = "createDrawingStyle.(IFII)I";
			// Slots follow the (IFII) signature in order: int, float, int, int. Reordering them
			// would hand Java a color where it reads the float width.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (strokeColor);
			__args [1] = new JniArgumentValue (strokeWidth);
			__args [2] = new JniArgumentValue (fillColor);
			__args [3] = new JniArgumentValue (textColor);
			// A static call has no virtual dispatch, so this goes straight to the Java class
			// method with no threshold check.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
		[global::Android.Runtime.Register ("getDrawingStyle", "(I)Lcom/dynamsoft/dce/DrawingStyle;", "")]
		public static unsafe global::Com.Dynamsoft.Dce.DrawingStyle GetDrawingStyle (int styleId)
		{
			const string __id = "getDrawingStyle.(I)Lcom/dynamsoft/dce/DrawingStyle;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (styleId);
			// Java returns a local reference, and GetObject with TransferLocalRef reuses or
			// creates the managed DrawingStyle peer and takes over releasing that reference. A
			// zero handle yields null even though the return type is non-nullable.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingStyleManager.Builder']"
		[global::Android.Runtime.Register ("com/dynamsoft/dce/DrawingStyleManager$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {


			/// <summary>
			/// Builder's class handle, taken from its own _members rather than from the outer
			/// class's table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lookup table for the nested Java class, which JNI names with a $ between the outer
			/// and inner class. Builder's calls must use this table, not DrawingStyleManager's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/DrawingStyleManager$Builder", typeof (DrawingStyleManager.Builder));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor for an existing Java Builder, such as one returned by a setter.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same create-or-activate sequence as the outer constructor: skip creation when
				// Java already holds the object, otherwise build it and adopt the local reference.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Lazily created delegate that lets Java call Build on a .NET subclass; it stays null
			/// until GetBuildHandler first runs.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static Delegate GetBuildHandler ()
			{
				// GetBuildHandler is named in Build's Register attribute. The runtime asks for it
				// when a subclass overrides Build and registers the returned wrapper as the native
				// method, which is built once and then reused.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Build);
				return cb_build;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static int n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Maps Java's this to its managed peer without taking the reference, which Java
				// still owns. It then calls the virtual Build so the subclass override runs.
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				int __ret = __this.Build ();
				return __ret;
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			[global::Android.Runtime.Register ("build", "()I", "GetBuildHandler")]
			public virtual unsafe int Build ()
			{
				const string __id = "build.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			static Delegate? cb_setFillColor_I;
#pragma warning disable 0169
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static Delegate GetSetFillColor_IHandler ()
			{
				// Same lazy pattern for setFillColor; the wrapper hands the int fill color to
				// n_SetFillColor_I along with the JNI environment and this handle.
				if (cb_setFillColor_I == null)
					cb_setFillColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetFillColor_I);
				return cb_setFillColor_I;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static IntPtr n_SetFillColor_I (IntPtr jnienv, IntPtr native__this, int fillColor)
			{
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __ret = __this.SetFillColor (fillColor);
				// The managed Builder result goes back to Java as a new local reference, which
				// becomes the Java method's return value.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			[global::Android.Runtime.Register ("setFillColor", "(I)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;", "GetSetFillColor_IHandler")]
			public virtual unsafe global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder SetFillColor (int fillColor)
			{
				const string __id = "setFillColor.(I)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fillColor);
				// fillColor crosses as a plain int. The Builder returned is whatever Java returns,
				// wrapped as a managed peer that takes over the local reference, and the ! asserts
				// it is not null so chaining can continue.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate? cb_setFontFamily_Ljava_lang_String_;
#pragma warning disable 0169
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static Delegate GetSetFontFamily_Ljava_lang_String_Handler ()
			{
				if (cb_setFontFamily_Ljava_lang_String_ == null)
					cb_setFontFamily_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFontFamily_Ljava_lang_String_);
				return cb_setFontFamily_Ljava_lang_String_;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static IntPtr n_SetFontFamily_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fontFamily)
			{
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java string is copied into a managed string. DoNotTransfer leaves the
				// reference with Java, and a null Java string arrives as null.
				string? fontFamily = JNIEnv.GetString (native_fontFamily, JniHandleOwnership.DoNotTransfer);
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __ret = __this.SetFontFamily (fontFamily);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			[global::Android.Runtime.Register ("setFontFamily", "(Ljava/lang/String;)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;", "GetSetFontFamily_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder SetFontFamily (string? fontFamily)
			{
				const string __id = "setFontFamily.(Ljava/lang/String;)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;";
				// NewString makes a Java string local reference, which is zero when fontFamily is
				// null. The finally deletes it even if the call throws, so repeated calls do not
				// fill the local reference table.
				IntPtr native_fontFamily = JNIEnv.NewString (fontFamily);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_fontFamily);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_fontFamily);
				}
			}

			static Delegate? cb_setFontSize_F;
#pragma warning disable 0169
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static Delegate GetSetFontSize_FHandler ()
			{
				// Each setter has its own cached delegate and handler factory, used only when a
				// .NET subclass overrides that setter.
				if (cb_setFontSize_F == null)
					cb_setFontSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetFontSize_F);
				return cb_setFontSize_F;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static IntPtr n_SetFontSize_F (IntPtr jnienv, IntPtr native__this, float fontSize)
			{
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __ret = __this.SetFontSize (fontSize);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			[global::Android.Runtime.Register ("setFontSize", "(F)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;", "GetSetFontSize_FHandler")]
			public virtual unsafe global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder SetFontSize (float fontSize)
			{
				// fontSize travels as a float, matching the F in the signature; no unit conversion
				// happens on this side.
				const string __id = "setFontSize.(F)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fontSize);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate? cb_setStrokeColor_I;
#pragma warning disable 0169
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static Delegate GetSetStrokeColor_IHandler ()
			{
				if (cb_setStrokeColor_I == null)
					cb_setStrokeColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetStrokeColor_I);
				return cb_setStrokeColor_I;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static IntPtr n_SetStrokeColor_I (IntPtr jnienv, IntPtr native__this, int strokeColor)
			{
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __ret = __this.SetStrokeColor (strokeColor);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			[global::Android.Runtime.Register ("setStrokeColor", "(I)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;", "GetSetStrokeColor_IHandler")]
			public virtual unsafe global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder SetStrokeColor (int strokeColor)
			{
				// strokeColor crosses as a plain int with no conversion, so its meaning is set
				// entirely by the Java method.
				const string __id = "setStrokeColor.(I)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (strokeColor);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate? cb_setStrokeWidth_F;
#pragma warning disable 0169
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static Delegate GetSetStrokeWidth_FHandler ()
			{
				if (cb_setStrokeWidth_F == null)
					cb_setStrokeWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetStrokeWidth_F);
				return cb_setStrokeWidth_F;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static IntPtr n_SetStrokeWidth_F (IntPtr jnienv, IntPtr native__this, float strokeWidth)
			{
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __ret = __this.SetStrokeWidth (strokeWidth);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			[global::Android.Runtime.Register ("setStrokeWidth", "(F)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;", "GetSetStrokeWidth_FHandler")]
			public virtual unsafe global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder SetStrokeWidth (float strokeWidth)
			{
				// strokeWidth is a float while the color setters take ints. An int color passed
				// here by mistake converts to float implicitly and still compiles.
				const string __id = "setStrokeWidth.(F)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (strokeWidth);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate? cb_setTextColor_I;
#pragma warning disable 0169
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static Delegate GetSetTextColor_IHandler ()
			{
				if (cb_setTextColor_I == null)
					cb_setTextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetTextColor_I);
				return cb_setTextColor_I;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			static IntPtr n_SetTextColor_I (IntPtr jnienv, IntPtr native__this, int textColor)
			{
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder __ret = __this.SetTextColor (textColor);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface implementation is preserved via the [Register] attribute.")]
			[global::Android.Runtime.Register ("setTextColor", "(I)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;", "GetSetTextColor_IHandler")]
			public virtual unsafe global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder SetTextColor (int textColor)
			{
				// textColor crosses as an int, the same as the fill and stroke colors.
				const string __id = "setTextColor.(I)Lcom/dynamsoft/dce/DrawingStyleManager$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textColor);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingStyleManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
