using Android.Runtime;

namespace Com.Dynamsoft.Core.Basic_structures;

/// <summary>EnumErrorCode</summary>
[global::Android.Runtime.Register("com/dynamsoft/core/basic_structures/EnumErrorCode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumErrorCodeInvoker")]
public interface IEnumErrorCode : global::Java.Lang.Annotation.IAnnotation {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_AXIS_DEFINITION_INCORRECT']"
	[Register ("EC_AXIS_DEFINITION_INCORRECT")]
	public const int EcAxisDefinitionIncorrect = -10073;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_BARCODE_FORMAT_INVALID']"
	[Register ("EC_BARCODE_FORMAT_INVALID")]
	public const int EcBarcodeFormatInvalid = -30009;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_BARCODE_READER_LICENSE_NOT_FOUND']"
	[Register ("EC_BARCODE_READER_LICENSE_NOT_FOUND")]
	public const int EcBarcodeReaderLicenseNotFound = -30063;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_BIND_DEVICE_FAILED']"
	[Register ("EC_BIND_DEVICE_FAILED")]
	public const int EcBindDeviceFailed = -20005;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_BPP_NOT_SUPPORTED']"
	[Register ("EC_BPP_NOT_SUPPORTED")]
	public const int EcBppNotSupported = -10007;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_CALL_REJECTED_WHEN_CAPTURING']"
	[Register ("EC_CALL_REJECTED_WHEN_CAPTURING")]
	public const int EcCallRejectedWhenCapturing = -10062;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_CAMERA_ID_NOT_EXIST']"
	[Register ("EC_CAMERA_ID_NOT_EXIST")]
	public const int EcCameraIdNotExist = -60006;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_CAMERA_MODULE_NOT_EXIST']"
	[Register ("EC_CAMERA_MODULE_NOT_EXIST")]
	public const int EcCameraModuleNotExist = -60003;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_CODE_PARSER_LICENSE_NOT_FOUND']"
	[Register ("EC_CODE_PARSER_LICENSE_NOT_FOUND")]
	public const int EcCodeParserLicenseNotFound = -90012;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_CODE_SPECIFICATION_NOT_FOUND']"
	[Register ("EC_CODE_SPECIFICATION_NOT_FOUND")]
	public const int EcCodeSpecificationNotFound = -90003;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_CONVERT_COMPLEX_TEMPLATE_ERROR']"
	[Register ("EC_CONVERT_COMPLEX_TEMPLATE_ERROR")]
	public const int EcConvertComplexTemplateError = -10061;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_CREATE_FILE_FAILED']"
	[Register ("EC_CREATE_FILE_FAILED")]
	public const int EcCreateFileFailed = -10068;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_CUSTOM_MODULESIZE_INVALID']"
	[Register ("EC_CUSTOM_MODULESIZE_INVALID")]
	public const int EcCustomModulesizeInvalid = -30025;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_CUSTOM_REGION_INVALID']"
	[Register ("EC_CUSTOM_REGION_INVALID")]
	public const int EcCustomRegionInvalid = -10010;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_CUSTOM_SIZE_INVALID']"
	[Register ("EC_CUSTOM_SIZE_INVALID")]
	public const int EcCustomSizeInvalid = -10024;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_DEVICE_NOT_MATCH']"
	[Register ("EC_DEVICE_NOT_MATCH")]
	public const int EcDeviceNotMatch = -20004;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_DIB_BUFFER_INVALID']"
	[Register ("EC_DIB_BUFFER_INVALID")]
	public const int EcDibBufferInvalid = -10018;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_DOCUMENT_NORMALIZER_LICENSE_NOT_FOUND']"
	[Register ("EC_DOCUMENT_NORMALIZER_LICENSE_NOT_FOUND")]
	public const int EcDocumentNormalizerLicenseNotFound = -50058;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_DOMAIN_NOT_MATCH']"
	[Register ("EC_DOMAIN_NOT_MATCH")]
	public const int EcDomainNotMatch = -10039;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_FILE_ALREADY_EXISTS']"
	[Register ("EC_FILE_ALREADY_EXISTS")]
	public const int EcFileAlreadyExists = -10067;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_FILE_NOT_FOUND']"
	[Register ("EC_FILE_NOT_FOUND")]
	public const int EcFileNotFound = -10005;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_FILE_SAVE_FAILED']"
	[Register ("EC_FILE_SAVE_FAILED")]
	public const int EcFileSaveFailed = -10058;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_FILE_TYPE_NOT_SUPPORTED']"
	[Register ("EC_FILE_TYPE_NOT_SUPPORTED")]
	public const int EcFileTypeNotSupported = -10006;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_FULL_CODE_EMPTY']"
	[Register ("EC_FULL_CODE_EMPTY")]
	public const int EcFullCodeEmpty = -90004;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_FULL_CODE_PREPROCESS_FAILED']"
	[Register ("EC_FULL_CODE_PREPROCESS_FAILED")]
	public const int EcFullCodePreprocessFailed = -90005;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_GET_MODE_ARGUMENT_ERROR']"
	[Register ("EC_GET_MODE_ARGUMENT_ERROR")]
	public const int EcGetModeArgumentError = -10055;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_IMAGE_ORIENTATION_INVALID']"
	[Register ("EC_IMAGE_ORIENTATION_INVALID")]
	public const int EcImageOrientationInvalid = -10060;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_IMAGE_PIXEL_FORMAT_NOT_MATCH']"
	[Register ("EC_IMAGE_PIXEL_FORMAT_NOT_MATCH")]
	public const int EcImagePixelFormatNotMatch = -10071;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_IMAGE_READ_FAILED']"
	[Register ("EC_IMAGE_READ_FAILED")]
	public const int EcImageReadFailed = -10012;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_IMAGE_SIZE_NOT_MATCH']"
	[Register ("EC_IMAGE_SIZE_NOT_MATCH")]
	public const int EcImageSizeNotMatch = -10070;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_IMGAE_DATA_INVALID']"
	[Register ("EC_IMGAE_DATA_INVALID")]
	public const int EcImgaeDataInvalid = -10069;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_INDEX_INVALID']"
	[Register ("EC_INDEX_INVALID")]
	public const int EcIndexInvalid = -10008;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_INSTANCE_COUNT_OVER_LIMIT']"
	[Register ("EC_INSTANCE_COUNT_OVER_LIMIT")]
	public const int EcInstanceCountOverLimit = -20008;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_IRT_LICENSE_INVALID']"
	[Register ("EC_IRT_LICENSE_INVALID")]
	public const int EcIrtLicenseInvalid = -10056;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_JSON_KEY_INVALID']"
	[Register ("EC_JSON_KEY_INVALID")]
	public const int EcJsonKeyInvalid = -10032;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_JSON_NAME_KEY_MISSING']"
	[Register ("EC_JSON_NAME_KEY_MISSING")]
	public const int EcJsonNameKeyMissing = -10034;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_JSON_NAME_REFERENCE_INVALID']"
	[Register ("EC_JSON_NAME_REFERENCE_INVALID")]
	public const int EcJsonNameReferenceInvalid = -10037;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_JSON_NAME_VALUE_DUPLICATED']"
	[Register ("EC_JSON_NAME_VALUE_DUPLICATED")]
	public const int EcJsonNameValueDuplicated = -10035;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_JSON_PARSE_FAILED']"
	[Register ("EC_JSON_PARSE_FAILED")]
	public const int EcJsonParseFailed = -10030;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_JSON_TYPE_INVALID']"
	[Register ("EC_JSON_TYPE_INVALID")]
	public const int EcJsonTypeInvalid = -10031;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_JSON_VALUE_INVALID']"
	[Register ("EC_JSON_VALUE_INVALID")]
	public const int EcJsonValueInvalid = -10033;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_LABEL_RECOGNIZER_LICENSE_NOT_FOUND']"
	[Register ("EC_LABEL_RECOGNIZER_LICENSE_NOT_FOUND")]
	public const int EcLabelRecognizerLicenseNotFound = -40103;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_LICENSEKEY_NOT_MATCH']"
	[Register ("EC_LICENSEKEY_NOT_MATCH")]
	public const int EcLicensekeyNotMatch = -10043;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_LICENSE_AUTH_QUOTA_EXCEEDED']"
	[Register ("EC_LICENSE_AUTH_QUOTA_EXCEEDED")]
	public const int EcLicenseAuthQuotaExceeded = -20013;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_LICENSE_BUFFER_FAILED']"
	[Register ("EC_LICENSE_BUFFER_FAILED")]
	public const int EcLicenseBufferFailed = -20002;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_LICENSE_EXPIRED']"
	[Register ("EC_LICENSE_EXPIRED")]
	public const int EcLicenseExpired = -10004;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_LICENSE_INVALID']"
	[Register ("EC_LICENSE_INVALID")]
	public const int EcLicenseInvalid = -10003;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_LICENSE_RESULTS_LIMIT_EXCEEDED']"
	[Register ("EC_LICENSE_RESULTS_LIMIT_EXCEEDED")]
	public const int EcLicenseResultsLimitExceeded = -20014;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_LICENSE_SYNC_FAILED']"
	[Register ("EC_LICENSE_SYNC_FAILED")]
	public const int EcLicenseSyncFailed = -20003;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_LICENSE_VERSION_NOT_MATCH']"
	[Register ("EC_LICENSE_VERSION_NOT_MATCH")]
	public const int EcLicenseVersionNotMatch = -20011;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_LICENSE_WARNING']"
	[Register ("EC_LICENSE_WARNING")]
	public const int EcLicenseWarning = -10076;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_MODEL_FILE_NOT_FOUND']"
	[Register ("EC_MODEL_FILE_NOT_FOUND")]
	public const int EcModelFileNotFound = -10078;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_MODULE_NOT_FOUND']"
	[Register ("EC_MODULE_NOT_FOUND")]
	public const int EcModuleNotFound = -10065;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_MULTI_PAGES_NOT_SUPPORTED']"
	[Register ("EC_MULTI_PAGES_NOT_SUPPORTED")]
	public const int EcMultiPagesNotSupported = -10066;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_NO_IMAGE_SOURCE']"
	[Register ("EC_NO_IMAGE_SOURCE")]
	public const int EcNoImageSource = -10063;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_NO_LICENSE']"
	[Register ("EC_NO_LICENSE")]
	public const int EcNoLicense = -20000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_NO_MEMORY']"
	[Register ("EC_NO_MEMORY")]
	public const int EcNoMemory = -10001;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_NO_SENSOR']"
	[Register ("EC_NO_SENSOR")]
	public const int EcNoSensor = -60045;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_NULL_POINTER']"
	[Register ("EC_NULL_POINTER")]
	public const int EcNullPointer = -10002;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_OK']"
	[Register ("EC_OK")]
	public const int EcOk = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_PAGE_NUMBER_INVALID']"
	[Register ("EC_PAGE_NUMBER_INVALID")]
	public const int EcPageNumberInvalid = -10023;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_PANORAMA_LICENSE_INVALID']"
	[Register ("EC_PANORAMA_LICENSE_INVALID")]
	public const int EcPanoramaLicenseInvalid = -70060;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_PARAMETER_VALUE_INVALID']"
	[Register ("EC_PARAMETER_VALUE_INVALID")]
	public const int EcParameterValueInvalid = -10038;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_PDF_DLL_MISSING']"
	[Register ("EC_PDF_DLL_MISSING")]
	public const int EcPdfDllMissing = -10022;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_PDF_LIBRARY_LOAD_FAILED']"
	[Register ("EC_PDF_LIBRARY_LOAD_FAILED")]
	public const int EcPdfLibraryLoadFailed = -10075;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_PDF_LICENSE_NOT_FOUND']"
	[Register ("EC_PDF_LICENSE_NOT_FOUND")]
	public const int EcPdfLicenseNotFound = -10079;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_PDF_READ_FAILED']"
	[Register ("EC_PDF_READ_FAILED")]
	public const int EcPdfReadFailed = -10021;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_QUADRILATERAL_INVALID']"
	[Register ("EC_QUADRILATERAL_INVALID")]
	public const int EcQuadrilateralInvalid = -50057;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_READ_DIRECTORY_FAILED']"
	[Register ("EC_READ_DIRECTORY_FAILED")]
	public const int EcReadDirectoryFailed = -10064;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_RECT_INVALID']"
	[Register ("EC_RECT_INVALID")]
	public const int EcRectInvalid = -10080;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_RESERVEDINFO_NOT_MATCH']"
	[Register ("EC_RESERVEDINFO_NOT_MATCH")]
	public const int EcReservedinfoNotMatch = -10040;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_RESOURCE_LOAD_FAILED']"
	[Register ("EC_RESOURCE_LOAD_FAILED")]
	public const int EcResourceLoadFailed = -90002;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_RESOURCE_PATH_NOT_EXIST']"
	[Register ("EC_RESOURCE_PATH_NOT_EXIST")]
	public const int EcResourcePathNotExist = -90001;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_RESULT_TYPE_MISMATCH_IRREPLACEABLE']"
	[Register ("EC_RESULT_TYPE_MISMATCH_IRREPLACEABLE")]
	public const int EcResultTypeMismatchIrreplaceable = -10074;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_SECTION_LEVEL_RESULT_IRREPLACEABLE']"
	[Register ("EC_SECTION_LEVEL_RESULT_IRREPLACEABLE")]
	public const int EcSectionLevelResultIrreplaceable = -10072;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_SET_MODE_ARGUMENT_ERROR']"
	[Register ("EC_SET_MODE_ARGUMENT_ERROR")]
	public const int EcSetModeArgumentError = -10051;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_STAGE_TYPE_INVALID']"
	[Register ("EC_STAGE_TYPE_INVALID")]
	public const int EcStageTypeInvalid = -10059;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_TEMPLATE_NAME_INVALID']"
	[Register ("EC_TEMPLATE_NAME_INVALID")]
	public const int EcTemplateNameInvalid = -10036;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_TEMPLATE_VERSION_INCOMPATIBLE']"
	[Register ("EC_TEMPLATE_VERSION_INCOMPATIBLE")]
	public const int EcTemplateVersionIncompatible = -10081;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_TEXT_LINE_GROUP_LAYOUT_CONFLICT']"
	[Register ("EC_TEXT_LINE_GROUP_LAYOUT_CONFLICT")]
	public const int EcTextLineGroupLayoutConflict = -40101;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_TEXT_LINE_GROUP_REGEX_CONFLICT']"
	[Register ("EC_TEXT_LINE_GROUP_REGEX_CONFLICT")]
	public const int EcTextLineGroupRegexConflict = -40102;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_TIFF_READ_FAILED']"
	[Register ("EC_TIFF_READ_FAILED")]
	public const int EcTiffReadFailed = -10013;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_TIMEOUT']"
	[Register ("EC_TIMEOUT")]
	public const int EcTimeout = -10026;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_TRIAL_LICENSE']"
	[Register ("EC_TRIAL_LICENSE")]
	public const int EcTrialLicense = -20010;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_UNKNOWN']"
	[Register ("EC_UNKNOWN")]
	public const int EcUnknown = -10000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='EnumErrorCode']/field[@name='EC_UNSUPPORTED_JSON_KEY_WARNING']"
	[Register ("EC_UNSUPPORTED_JSON_KEY_WARNING")]
	public const int EcUnsupportedJsonKeyWarning = -10077;
}
