using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Com.Dynamsoft.Dcp
{
    /// <summary>
    /// The types of the document template.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dcp/EnumCodeType", "", "Com.Dynamsoft.Dcp.IEnumCodeTypeInvoker")]
    public interface IEnumCodeType : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// The document is an Aadhaar.
        /// </summary>
        [global::Android.Runtime.Register("CT_AADHAAR")]
        public const string CtAadhaar = "AADHAAR";

        /// <summary>
        /// The document is an AAMVA driver&apos;s license or ID card.
        /// </summary>
        [global::Android.Runtime.Register("CT_AAMVA_DL_ID")]
        public const string CtAamvaDlId = "AAMVA_DL_ID";

        /// <summary>
        /// The document is an AAMVA driver&apos;s license or ID card with magnetic stripe.
        /// </summary>
        [global::Android.Runtime.Register("CT_AAMVA_DL_ID_WITH_MAG_STRIPE")]
        public const string CtAamvaDlIdWithMagStripe = "AAMVA_DL_ID_WITH_MAG_STRIPE";

        /// <summary>
        /// The document is a barcode containing Global Standards One
        ///  application identifiers.
        /// </summary>
        [global::Android.Runtime.Register("CT_GS1_AI")]
        public const string CtGs1Ai = "GS1_AI";

        /// <summary>
        /// The document is an MRTD (a.k.a, MRP) of TD1.
        /// </summary>
        [global::Android.Runtime.Register("CT_MRTD_TD1_ID")]
        public const string CtMrtdTd1Id = "MRTD_TD1_ID";

        /// <summary>
        /// The document is an MRTD (a.k.a, MRP) of TD2 French.
        /// </summary>
        [global::Android.Runtime.Register("CT_MRTD_TD2_FRENCH_ID")]
        public const string CtMrtdTd2FrenchId = "MRTD_TD2_FRENCH_ID";

        /// <summary>
        /// The document is an MRTD (a.k.a, MRP) of TD2.
        /// </summary>
        [global::Android.Runtime.Register("CT_MRTD_TD2_ID")]
        public const string CtMrtdTd2Id = "MRTD_TD2_ID";

        /// <summary>
        /// The document is an MRV-B  (a.k.a, MRV) visa of TD2.
        /// </summary>
        [global::Android.Runtime.Register("CT_MRTD_TD2_VISA")]
        public const string CtMrtdTd2Visa = "MRTD_TD2_VISA";

        /// <summary>
        /// The document is an MRTD (a.k.a, MRP) of TD3 passport.
        /// </summary>
        [global::Android.Runtime.Register("CT_MRTD_TD3_PASSPORT")]
        public const string CtMrtdTd3Passport = "MRTD_TD3_PASSPORT";

        /// <summary>
        /// The document is an MRV-A (a.k.a, MRV) of TD3.
        /// </summary>
        [global::Android.Runtime.Register("CT_MRTD_TD3_VISA")]
        public const string CtMrtdTd3Visa = "MRTD_TD3_VISA";

        /// <summary>
        /// The document is a South African driving license.
        /// </summary>
        [global::Android.Runtime.Register("CT_SOUTH_AFRICA_DL")]
        public const string CtSouthAfricaDl = "SOUTH_AFRICA_DL";

        /// <summary>
        /// The document is an vehicle identification number.
        /// </summary>
        [global::Android.Runtime.Register("CT_VIN")]
        public const string CtVin = "VIN";

    }
}
