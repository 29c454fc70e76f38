/*
 * Registers Java-to-managed package type mappings with TypeManager, currently with empty lists.
 * Lookup resolves a Java type name through a mapping table to a managed Type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>Implements support for efficiently supporting implicit JLO type conversions.</summary>
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter<string, Type>[]{
					});
		}

		/// <summary>
		/// Suppresses the trimming analyzer's warning about calling Type.GetType with a type name
		/// it cannot see at build time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType)
		{
			// A missing mapping returns null before Type.GetType is reached.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
