namespace Dynamsoft.CodeParser.Maui
{
    public enum EnumMappingStatus { }
    public enum EnumValidationStatus { }
}
