// Stands in for the capture SDK's Java side of com/dynamsoft/license: its licence server refuses every key.
using Com.Dynamsoft.Core.Basic_structures;
using Java.Interop;

namespace DynamsoftSdk {
	public static partial class JavaSide {
		/// <summary>What every call that the licence gates answers: no licence is in force.</summary>
		internal static readonly (int code, string message) NoLicense = (IEnumErrorCode.EcNoLicense, "No license is in force: the license was not verified.");

		static void RegisterLicense ()
		{
			JavaVM.Register ("com/dynamsoft/license/bean/innerdata/Remark");
			JavaVM.Register ("com/dynamsoft/license/LicenseManager")
				.Method ("initLicense.(Ljava/lang/String;Lcom/dynamsoft/license/LicenseVerificationListener;)V", (_, a) => {
					var code = IEnumErrorCode.EcLicenseInvalid;
					Later ((JObject?) a [1], "onLicenseVerified", "(ZLjava/lang/Exception;)V", false,
						Error ("com/dynamsoft/core/basic_structures/CoreException", code, $"[{code}] The license server refused the license key.").Throwable);
					return null;
				});
		}
	}
}
