/*
 * Wraps one native parsed item, exposing its JSON text, code type and a name-to-field dictionary.
 * Null strings from the native side come back as empty strings.
 */
using Dynamsoft.Core.Maui;
using Dynamsoft.CodeParser.Maui;
using System.Collections.Generic;

namespace Dynamsoft.CodeParser.Maui
{
    public class ParsedResultItem : CapturedResultItem
    {
        private Com.Dynamsoft.Dcp.ParsedResultItem mNativeParsedResultItem;

        public ParsedResultItem(Com.Dynamsoft.Dcp.ParsedResultItem nativeParsedResultItem) : base(nativeParsedResultItem)
        {
            mNativeParsedResultItem = nativeParsedResultItem;
        }

        public string JsonString => mNativeParsedResultItem.JsonString ?? "";

        public string CodeType => mNativeParsedResultItem.CodeType ?? "";

        /// <summary>
        /// Rebuilt on every read, so edits to the returned dictionary are not kept and each access
        /// queries the native item again.
        /// </summary>
        public Dictionary<string, ParsedField> ParsedFields => GetParsedFields();

        private Dictionary<string, ParsedField> GetParsedFields()
        {
            var parsedFieldsDict = new Dictionary<string, ParsedField>();
            foreach (var key in mNativeParsedResultItem.ParsedFields.Keys)
            {
                var fieldValue = mNativeParsedResultItem.GetFieldValue(key);
                // Fields whose value is null are left out, so the dictionary can hold fewer
                // entries than the native key set.
                if (fieldValue == null)
                    continue;
                var mappingStatus = (EnumMappingStatus)mNativeParsedResultItem.GetFieldMappingStatus(key);
                var validationStatus = (EnumValidationStatus)mNativeParsedResultItem.GetFieldValidationStatus(key);
                var parsedField = new ParsedField(key, fieldValue, mappingStatus, validationStatus);
                parsedFieldsDict.Add(key, parsedField);
            }
            return parsedFieldsDict;
        }
    }
}
