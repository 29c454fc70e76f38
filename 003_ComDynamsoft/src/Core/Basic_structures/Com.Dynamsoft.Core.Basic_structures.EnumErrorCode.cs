/*
 * Maps named integer status codes onto constants bound to fields of a Java class, so C# code can
 * compare a returned int against a name instead of a raw number. Each constant pairs a Register
 * attribute, which gives its Java field name, with an Obsolete attribute that points at the
 * matching member of IEnumErrorCode. The values are plain const ints, so nothing here runs at run
 * time and no state is shared. Zero is the success value and every other constant is negative,
 * falling into bands by the ten-thousands digit of its magnitude.
 */
using System;
using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures
{
    /// <summary>
    /// The Register string is the slash-separated Java name of the bound class.
    /// DoNotGenerateAcw=true stops the Android build from emitting a Java callable wrapper, because
    /// the type already exists on the Java side. Deriving from Java.Lang.Object makes this a Java
    /// peer type, yet every member below is a compile-time constant and none touches a Java
    /// instance. The Obsolete flag false means uses raise warning CS0618 rather than a compile
    /// error.
    /// </summary>
    [Register ("com/dynamsoft/core/basic_structures/EnumErrorCode", DoNotGenerateAcw=true)]
    [Obsolete("Use the 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode' type. This class will be removed in a future release.", false)]
    public abstract class EnumErrorCode : Java.Lang.Object {

        /// <summary>
        /// Each Register string is the exact upper snake case Java field name, and the C# name
        /// mirrors it in PascalCase, so EC_NULL_POINTER pairs with EcNullPointer. When searching
        /// the Java side, use the attribute string rather than the C# name.
        /// </summary>
        [Register ("EC_NULL_POINTER")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcNullPointer'. This class will be removed in a future release.", false)]
        public const int EcNullPointer = -10002;

        /// <summary>
        /// Because these are const fields, the compiler copies the literal, here -10001, into each
        /// calling assembly and never reads the Java field at run time. Changing a value here
        /// therefore only reaches callers that are rebuilt.
        /// </summary>
        [Register ("EC_NO_MEMORY")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcNoMemory'. This class will be removed in a future release.", false)]
        public const int EcNoMemory = -10001;

        /// <summary>
        /// EcOk is the only zero and the only non-negative value in the class, so among these
        /// constants code == EcOk picks success and code &lt; 0 picks each of the rest.
        /// </summary>
        [Register ("EC_OK")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcOk'. This class will be removed in a future release.", false)]
        public const int EcOk = 0;

        /// <summary>
        /// Declaration order is not numeric: -10007 here follows 0 and precedes -10030. Every value
        /// is written out explicitly, so reordering, inserting or deleting a member never changes
        /// another member's value, unlike an enum with implicit numbering.
        /// </summary>
        [Register ("EC_BPP_NOT_SUPPORTED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcBppNotSupported'. This class will be removed in a future release.", false)]
        public const int EcBppNotSupported = -10007;

        /// <summary>
        /// The JSON-named codes run from -10030 to -10037, but EcTemplateNameInvalid at -10036 sits
        /// inside that run, so a range test over -10037 to -10030 matches it as well.
        /// </summary>
        [Register ("EC_JSON_PARSE_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcJsonParseFailed'. This class will be removed in a future release.", false)]
        public const int EcJsonParseFailed = -10030;

        [Register ("EC_JSON_TYPE_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcJsonTypeInvalid'. This class will be removed in a future release.", false)]
        public const int EcJsonTypeInvalid = -10031;

        /// <summary>
        /// The band of any constant can be read as code / 10000, which C# truncates toward zero.
        /// For example, -90002 gives -9, -10001 gives -1, and EcOk gives 0.
        /// </summary>
        [Register ("EC_RESOURCE_LOAD_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcResourceLoadFailed'. This class will be removed in a future release.", false)]
        public const int EcResourceLoadFailed = -90002;

        [Register ("EC_CODE_SPECIFICATION_NOT_FOUND")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcCodeSpecificationNotFound'. This class will be removed in a future release.", false)]
        public const int EcCodeSpecificationNotFound = -90003;

        /// <summary>
        /// In the -90000 band, -90001 to -90005 run without a gap, while -90012 stands apart. No
        /// constant here uses -90006 to -90011, so an incoming code in that span equals none of
        /// them.
        /// </summary>
        [Register ("EC_FULL_CODE_EMPTY")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcFullCodeEmpty'. This class will be removed in a future release.", false)]
        public const int EcFullCodeEmpty = -90004;

        [Register ("EC_FULL_CODE_PREPROCESS_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcFullCodePreprocessFailed'. This class will be removed in a future release.", false)]
        public const int EcFullCodePreprocessFailed = -90005;

        /// <summary>
        /// -30063 shares the -30000 band with EcBarcodeFormatInvalid (-30009) and
        /// EcCustomModulesizeInvalid (-30025). These are the only three constants from that band in
        /// this class.
        /// </summary>
        [Register ("EC_BARCODE_READER_LICENSE_NOT_FOUND")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcBarcodeReaderLicenseNotFound'. This class will be removed in a future release.", false)]
        public const int EcBarcodeReaderLicenseNotFound = -30063;

        [Register ("EC_RESOURCE_PATH_NOT_EXIST")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcResourcePathNotExist'. This class will be removed in a future release.", false)]
        public const int EcResourcePathNotExist = -90001;

        [Register ("EC_CODE_PARSER_LICENSE_NOT_FOUND")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcCodeParserLicenseNotFound'. This class will be removed in a future release.", false)]
        public const int EcCodeParserLicenseNotFound = -90012;

        /// <summary>
        /// No constant here uses -10014 to -10017 or -10019 to -10020, so a switch over these names
        /// sends such numbers to its default branch.
        /// </summary>
        [Register ("EC_DIB_BUFFER_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcDibBufferInvalid'. This class will be removed in a future release.", false)]
        public const int EcDibBufferInvalid = -10018;

        [Register ("EC_DOCUMENT_NORMALIZER_LICENSE_NOT_FOUND")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcDocumentNormalizerLicenseNotFound'. This class will be removed in a future release.", false)]
        public const int EcDocumentNormalizerLicenseNotFound = -50058;

        [Register ("EC_CUSTOM_REGION_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcCustomRegionInvalid'. This class will be removed in a future release.", false)]
        public const int EcCustomRegionInvalid = -10010;

        [Register ("EC_TIFF_READ_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcTiffReadFailed'. This class will be removed in a future release.", false)]
        public const int EcTiffReadFailed = -10013;

        /// <summary>
        /// The -20000 band here holds -20000, -20002 to -20005, -20008, -20010, -20011, -20013 and
        /// -20014. A name containing LICENSE does not imply this band: EcLicenseInvalid is -10003
        /// and EcLicenseExpired is -10004.
        /// </summary>
        [Register ("EC_NO_LICENSE")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcNoLicense'. This class will be removed in a future release.", false)]
        public const int EcNoLicense = -20000;

        [Register ("EC_LICENSE_AUTH_QUOTA_EXCEEDED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcLicenseAuthQuotaExceeded'. This class will be removed in a future release.", false)]
        public const int EcLicenseAuthQuotaExceeded = -20013;

        /// <summary>
        /// No two constants in the class share a value, checked across every band. A switch that
        /// lists every name as a case label therefore compiles without a duplicate-label error, and
        /// each number maps back to exactly one name.
        /// </summary>
        [Register ("EC_DOMAIN_NOT_MATCH")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcDomainNotMatch'. This class will be removed in a future release.", false)]
        public const int EcDomainNotMatch = -10039;

        [Register ("EC_FILE_NOT_FOUND")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcFileNotFound'. This class will be removed in a future release.", false)]
        public const int EcFileNotFound = -10005;

        [Register ("EC_INDEX_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcIndexInvalid'. This class will be removed in a future release.", false)]
        public const int EcIndexInvalid = -10008;

        [Register ("EC_QUADRILATERAL_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcQuadrilateralInvalid'. This class will be removed in a future release.", false)]
        public const int EcQuadrilateralInvalid = -50057;

        [Register ("EC_IMAGE_READ_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcImageReadFailed'. This class will be removed in a future release.", false)]
        public const int EcImageReadFailed = -10012;

        /// <summary>
        /// -20008 sits between -20005 and -20010 in its band, and -20006, -20007 and -20009 have no
        /// constant here.
        /// </summary>
        [Register ("EC_INSTANCE_COUNT_OVER_LIMIT")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcInstanceCountOverLimit'. This class will be removed in a future release.", false)]
        public const int EcInstanceCountOverLimit = -20008;

        /// <summary>
        /// This is the only constant in the -70000 band. EcIrtLicenseInvalid uses -10056, so the
        /// band of a license-related name must be read from its value, not its wording.
        /// </summary>
        [Register ("EC_PANORAMA_LICENSE_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcPanoramaLicenseInvalid'. This class will be removed in a future release.", false)]
        public const int EcPanoramaLicenseInvalid = -70060;

        [Register ("EC_LICENSE_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcLicenseInvalid'. This class will be removed in a future release.", false)]
        public const int EcLicenseInvalid = -10003;

        [Register ("EC_JSON_VALUE_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcJsonValueInvalid'. This class will be removed in a future release.", false)]
        public const int EcJsonValueInvalid = -10033;

        [Register ("EC_JSON_NAME_KEY_MISSING")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcJsonNameKeyMissing'. This class will be removed in a future release.", false)]
        public const int EcJsonNameKeyMissing = -10034;

        [Register ("EC_TEMPLATE_NAME_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcTemplateNameInvalid'. This class will be removed in a future release.", false)]
        public const int EcTemplateNameInvalid = -10036;

        [Register ("EC_FILE_TYPE_NOT_SUPPORTED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcFileTypeNotSupported'. This class will be removed in a future release.", false)]
        public const int EcFileTypeNotSupported = -10006;

        [Register ("EC_LICENSE_SYNC_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcLicenseSyncFailed'. This class will be removed in a future release.", false)]
        public const int EcLicenseSyncFailed = -20003;

        /// <summary>
        /// This name says warning, yet its value -10076 is negative like every failure here, as is
        /// EcUnsupportedJsonKeyWarning at -10077. A sign test alone groups both with the rest; only
        /// an exact comparison singles them out.
        /// </summary>
        [Register ("EC_LICENSE_WARNING")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcLicenseWarning'. This class will be removed in a future release.", false)]
        public const int EcLicenseWarning = -10076;

        [Register ("EC_LICENSEKEY_NOT_MATCH")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcLicensekeyNotMatch'. This class will be removed in a future release.", false)]
        public const int EcLicensekeyNotMatch = -10043;

        [Register ("EC_JSON_KEY_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcJsonKeyInvalid'. This class will be removed in a future release.", false)]
        public const int EcJsonKeyInvalid = -10032;

        /// <summary>
        /// -10022 sits next to EcPdfReadFailed at -10021, while EcPdfLibraryLoadFailed (-10075) and
        /// EcPdfLicenseNotFound (-10079) lie far away, so name groups do not follow numeric order.
        /// </summary>
        [Register ("EC_PDF_DLL_MISSING")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcPdfDllMissing'. This class will be removed in a future release.", false)]
        public const int EcPdfDllMissing = -10022;

        [Register ("EC_LICENSE_RESULTS_LIMIT_EXCEEDED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcLicenseResultsLimitExceeded'. This class will be removed in a future release.", false)]
        public const int EcLicenseResultsLimitExceeded = -20014;

        [Register ("EC_TIMEOUT")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcTimeout'. This class will be removed in a future release.", false)]
        public const int EcTimeout = -10026;

        [Register ("EC_RESERVEDINFO_NOT_MATCH")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcReservedinfoNotMatch'. This class will be removed in a future release.", false)]
        public const int EcReservedinfoNotMatch = -10040;

        /// <summary>
        /// -30009 is the smallest magnitude in the -30000 band; -30001 to -30008 have no constant
        /// here.
        /// </summary>
        [Register ("EC_BARCODE_FORMAT_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcBarcodeFormatInvalid'. This class will be removed in a future release.", false)]
        public const int EcBarcodeFormatInvalid = -30009;

        /// <summary>
        /// The -40000 band holds exactly three consecutive values, -40101, -40102 and -40103. A
        /// test of -40103 &lt;= code &amp;&amp; code &lt;= -40101 selects all three and nothing
        /// else in this class.
        /// </summary>
        [Register ("EC_LABEL_RECOGNIZER_LICENSE_NOT_FOUND")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcLabelRecognizerLicenseNotFound'. This class will be removed in a future release.", false)]
        public const int EcLabelRecognizerLicenseNotFound = -40103;

        [Register ("EC_PARAMETER_VALUE_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcParameterValueInvalid'. This class will be removed in a future release.", false)]
        public const int EcParameterValueInvalid = -10038;

        [Register ("EC_STAGE_TYPE_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcStageTypeInvalid'. This class will be removed in a future release.", false)]
        public const int EcStageTypeInvalid = -10059;

        [Register ("EC_CUSTOM_MODULESIZE_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcCustomModulesizeInvalid'. This class will be removed in a future release.", false)]
        public const int EcCustomModulesizeInvalid = -30025;

        /// <summary>
        /// -60003 and EcCameraIdNotExist at -60006 differ by three, and -60004 and -60005 have no
        /// constant here.
        /// </summary>
        [Register ("EC_CAMERA_MODULE_NOT_EXIST")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcCameraModuleNotExist'. This class will be removed in a future release.", false)]
        public const int EcCameraModuleNotExist = -60003;

        [Register ("EC_TEXT_LINE_GROUP_LAYOUT_CONFLICT")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcTextLineGroupLayoutConflict'. This class will be removed in a future release.", false)]
        public const int EcTextLineGroupLayoutConflict = -40101;

        [Register ("EC_TEXT_LINE_GROUP_REGEX_CONFLICT")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcTextLineGroupRegexConflict'. This class will be removed in a future release.", false)]
        public const int EcTextLineGroupRegexConflict = -40102;

        /// <summary>
        /// -10081 is the largest magnitude in the -10000 band, which starts at EcUnknown (-10000).
        /// Still, code / 10000 gives -1 for both ends.
        /// </summary>
        [Register ("EC_TEMPLATE_VERSION_INCOMPATIBLE")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcTemplateVersionIncompatible'. This class will be removed in a future release.", false)]
        public const int EcTemplateVersionIncompatible = -10081;

        [Register ("EC_JSON_NAME_VALUE_DUPLICATED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcJsonNameValueDuplicated'. This class will be removed in a future release.", false)]
        public const int EcJsonNameValueDuplicated = -10035;

        [Register ("EC_PAGE_NUMBER_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcPageNumberInvalid'. This class will be removed in a future release.", false)]
        public const int EcPageNumberInvalid = -10023;

        [Register ("EC_PDF_READ_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcPdfReadFailed'. This class will be removed in a future release.", false)]
        public const int EcPdfReadFailed = -10021;

        /// <summary>
        /// -10056 sits between EcGetModeArgumentError (-10055) and EcFileSaveFailed (-10058), and
        /// -10057 has no constant here. EcQuadrilateralInvalid uses -50057, so values must be
        /// compared whole, not by their last digits.
        /// </summary>
        [Register ("EC_IRT_LICENSE_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcIrtLicenseInvalid'. This class will be removed in a future release.", false)]
        public const int EcIrtLicenseInvalid = -10056;

        [Register ("EC_FILE_SAVE_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcFileSaveFailed'. This class will be removed in a future release.", false)]
        public const int EcFileSaveFailed = -10058;

        [Register ("EC_JSON_NAME_REFERENCE_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcJsonNameReferenceInvalid'. This class will be removed in a future release.", false)]
        public const int EcJsonNameReferenceInvalid = -10037;

        [Register ("EC_CAMERA_ID_NOT_EXIST")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcCameraIdNotExist'. This class will be removed in a future release.", false)]
        public const int EcCameraIdNotExist = -60006;

        [Register ("EC_IMAGE_ORIENTATION_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcImageOrientationInvalid'. This class will be removed in a future release.", false)]
        public const int EcImageOrientationInvalid = -10060;

        /// <summary>
        /// Every value from -10058 through -10081 is defined, with no gap. An incoming code in that
        /// span equals exactly one constant here; this one is -10069.
        /// </summary>
        [Register ("EC_IMGAE_DATA_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcImgaeDataInvalid'. This class will be removed in a future release.", false)]
        public const int EcImgaeDataInvalid = -10069;

        [Register ("EC_LICENSE_BUFFER_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcLicenseBufferFailed'. This class will be removed in a future release.", false)]
        public const int EcLicenseBufferFailed = -20002;

        [Register ("EC_CONVERT_COMPLEX_TEMPLATE_ERROR")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcConvertComplexTemplateError'. This class will be removed in a future release.", false)]
        public const int EcConvertComplexTemplateError = -10061;

        [Register ("EC_IMAGE_SIZE_NOT_MATCH")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcImageSizeNotMatch'. This class will be removed in a future release.", false)]
        public const int EcImageSizeNotMatch = -10070;

        /// <summary>
        /// -20011 and EcTrialLicense (-20010) are adjacent in value though declared far apart.
        /// -20012 has no constant, so the band resumes at -20013.
        /// </summary>
        [Register ("EC_LICENSE_VERSION_NOT_MATCH")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcLicenseVersionNotMatch'. This class will be removed in a future release.", false)]
        public const int EcLicenseVersionNotMatch = -20011;

        [Register ("EC_READ_DIRECTORY_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcReadDirectoryFailed'. This class will be removed in a future release.", false)]
        public const int EcReadDirectoryFailed = -10064;

        [Register ("EC_SECTION_LEVEL_RESULT_IRREPLACEABLE")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcSectionLevelResultIrreplaceable'. This class will be removed in a future release.", false)]
        public const int EcSectionLevelResultIrreplaceable = -10072;

        [Register ("EC_DEVICE_NOT_MATCH")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcDeviceNotMatch'. This class will be removed in a future release.", false)]
        public const int EcDeviceNotMatch = -20004;

        [Register ("EC_CALL_REJECTED_WHEN_CAPTURING")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcCallRejectedWhenCapturing'. This class will be removed in a future release.", false)]
        public const int EcCallRejectedWhenCapturing = -10062;

        [Register ("EC_IMAGE_PIXEL_FORMAT_NOT_MATCH")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcImagePixelFormatNotMatch'. This class will be removed in a future release.", false)]
        public const int EcImagePixelFormatNotMatch = -10071;

        /// <summary>
        /// -10004 belongs to the unbroken run -10000 to -10008, from EcUnknown through
        /// EcIndexInvalid; -10009 is the first value in that band with no constant.
        /// </summary>
        [Register ("EC_LICENSE_EXPIRED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcLicenseExpired'. This class will be removed in a future release.", false)]
        public const int EcLicenseExpired = -10004;

        [Register ("EC_MODEL_FILE_NOT_FOUND")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcModelFileNotFound'. This class will be removed in a future release.", false)]
        public const int EcModelFileNotFound = -10078;

        [Register ("EC_SET_MODE_ARGUMENT_ERROR")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcSetModeArgumentError'. This class will be removed in a future release.", false)]
        public const int EcSetModeArgumentError = -10051;

        [Register ("EC_MODULE_NOT_FOUND")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcModuleNotFound'. This class will be removed in a future release.", false)]
        public const int EcModuleNotFound = -10065;

        [Register ("EC_PDF_LIBRARY_LOAD_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcPdfLibraryLoadFailed'. This class will be removed in a future release.", false)]
        public const int EcPdfLibraryLoadFailed = -10075;

        [Register ("EC_MULTI_PAGES_NOT_SUPPORTED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcMultiPagesNotSupported'. This class will be removed in a future release.", false)]
        public const int EcMultiPagesNotSupported = -10066;

        /// <summary>
        /// Between -10044 and -10057, the only constants are -10051 (EcSetModeArgumentError), this
        /// -10055 and -10056 (EcIrtLicenseInvalid).
        /// </summary>
        [Register ("EC_GET_MODE_ARGUMENT_ERROR")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcGetModeArgumentError'. This class will be removed in a future release.", false)]
        public const int EcGetModeArgumentError = -10055;

        /// <summary>
        /// -10024 follows EcPageNumberInvalid at -10023, and -10026 is EcTimeout. The run -10021 to
        /// -10026 therefore has a single gap, at -10025.
        /// </summary>
        [Register ("EC_CUSTOM_SIZE_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcCustomSizeInvalid'. This class will be removed in a future release.", false)]
        public const int EcCustomSizeInvalid = -10024;

        [Register ("EC_PDF_LICENSE_NOT_FOUND")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcPdfLicenseNotFound'. This class will be removed in a future release.", false)]
        public const int EcPdfLicenseNotFound = -10079;

        [Register ("EC_UNSUPPORTED_JSON_KEY_WARNING")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcUnsupportedJsonKeyWarning'. This class will be removed in a future release.", false)]
        public const int EcUnsupportedJsonKeyWarning = -10077;

        [Register ("EC_CREATE_FILE_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcCreateFileFailed'. This class will be removed in a future release.", false)]
        public const int EcCreateFileFailed = -10068;

        [Register ("EC_FILE_ALREADY_EXISTS")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcFileAlreadyExists'. This class will be removed in a future release.", false)]
        public const int EcFileAlreadyExists = -10067;

        [Register ("EC_NO_IMAGE_SOURCE")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcNoImageSource'. This class will be removed in a future release.", false)]
        public const int EcNoImageSource = -10063;

        [Register ("EC_BIND_DEVICE_FAILED")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcBindDeviceFailed'. This class will be removed in a future release.", false)]
        public const int EcBindDeviceFailed = -20005;

        [Register ("EC_TRIAL_LICENSE")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcTrialLicense'. This class will be removed in a future release.", false)]
        public const int EcTrialLicense = -20010;

        [Register ("EC_RESULT_TYPE_MISMATCH_IRREPLACEABLE")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcResultTypeMismatchIrreplaceable'. This class will be removed in a future release.", false)]
        public const int EcResultTypeMismatchIrreplaceable = -10074;

        [Register ("EC_UNKNOWN")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcUnknown'. This class will be removed in a future release.", false)]
        public const int EcUnknown = -10000;

        /// <summary>
        /// The -60000 band in this class has -60003, -60006 and this -60045. Nothing here uses
        /// -60007 to -60044, so the two camera-named codes sit apart from this one.
        /// </summary>
        [Register ("EC_NO_SENSOR")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcNoSensor'. This class will be removed in a future release.", false)]
        public const int EcNoSensor = -60045;

        [Register ("EC_RECT_INVALID")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcRectInvalid'. This class will be removed in a future release.", false)]
        public const int EcRectInvalid = -10080;

        /// <summary>
        /// -10073 sits between EcSectionLevelResultIrreplaceable (-10072) and
        /// EcResultTypeMismatchIrreplaceable (-10074), yet is declared after both.
        /// </summary>
        [Register ("EC_AXIS_DEFINITION_INCORRECT")]
        [Obsolete("Use 'Com.Dynamsoft.Core.Basic_structures.IEnumErrorCode.EcAxisDefinitionIncorrect'. This class will be removed in a future release.", false)]
        public const int EcAxisDefinitionIncorrect = -10073;

        /// <summary>
        /// This internal parameterless constructor is the only constructor, so code outside this
        /// assembly can neither create nor derive from the class. Abstract already blocks direct
        /// creation, which leaves the constants as the only usable members.
        /// </summary>
        internal EnumErrorCode() {}
    }
}
