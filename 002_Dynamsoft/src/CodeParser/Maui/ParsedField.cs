/*
 * Immutable record of one parsed field: its name, value, mapping status and validation status. The
 * constructor is internal, so instances are created inside this assembly, as ParsedResultItem
 * does.
 */
using Dynamsoft.Core.Maui;
using Dynamsoft.CodeParser.Maui;

namespace Dynamsoft.CodeParser.Maui
{
    public class ParsedField
    {
        public string Name { get; }
        public string Value { get; }
        public EnumMappingStatus MappingStatus { get; }
        public EnumValidationStatus ValidationStatus { get; }

        internal ParsedField(string name, string value, EnumMappingStatus mappingStatus, EnumValidationStatus validationStatus)
        {
            this.Name = name;
            this.Value = value;
            this.MappingStatus = mappingStatus;
            this.ValidationStatus = validationStatus;
        }
    }
}
