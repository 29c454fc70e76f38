using System.Diagnostics.CodeAnalysis;

using Java.Interop;

namespace Com.Dynamsoft.Utility {

	/// <summary>
	/// Legacy annotation-only object.
	/// </summary>
	/// <remarks>
	///   <para>Previously the metadata tool would generate an empty class, e.g.:</para>
	///   <code lang="java"><![CDATA[
	/// @Deprecated
	/// @IntDef({
	///     FT_HIGH_PASS,
	///     FT_SHARPEN,
	///     FT_SMOOTH
	/// })
	/// public @interface EnumFilterType {}
	/// ]]></code>
	/// </remarks>
	[global::Android.Runtime.RegisterAttribute ("com/dynamsoft/utility/EnumFilterType", DoNotGenerateAcw=true)]
	[System.Obsolete ("Use the 'Com.Dynamsoft.Utility.IEnumFilterType' type. This class will be removed in a future release.")]
	public abstract class EnumFilterType : global::Java.Lang.Object {

		// This is just a marker class.


		[global::Android.Runtime.RegisterAttribute ("FT_HIGH_PASS")]
		[global::System.Obsolete ("Use 'Com.Dynamsoft.Utility.IEnumFilterType.FtHighPass'. This class will be removed in a future release.")]
		public const int FtHighPass = 0;

		/// <summary>
		/// These values must match the Java constants one to one: high pass 0, sharpen 1, smooth 2.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FT_SHARPEN")]
		[global::System.Obsolete ("Use 'Com.Dynamsoft.Utility.IEnumFilterType.FtSharpen'. This class will be removed in a future release.")]
		public const int FtSharpen = 1;

		[global::Android.Runtime.RegisterAttribute ("FT_SMOOTH")]
		[global::System.Obsolete ("Use 'Com.Dynamsoft.Utility.IEnumFilterType.FtSmooth'. This class will be removed in a future release.")]
		public const int FtSmooth = 2;

		/// <summary>
		/// Internal constructor, so no code outside this assembly can derive from or build this
		/// marker type.
		/// </summary>
		internal EnumFilterType ()
		{
		}
	}
}
