/*
 * Wraps a native parsed result; Items converts each native item into a ParsedResultItem. Nothing
 * is cached: every read of Items calls the native side again and returns a new array of new
 * wrappers.
 */
using Dynamsoft.Core.Maui;
using System.Linq;

namespace Dynamsoft.CodeParser.Maui
{
    public class ParsedResult : CapturedResultBase
    {
        private Com.Dynamsoft.Dcp.ParsedResult mNativeParsedResult;

        public ParsedResult(Com.Dynamsoft.Dcp.ParsedResult nativeParsedResult) : base(nativeParsedResult)
        {
            mNativeParsedResult = nativeParsedResult;
        }

        public ParsedResultItem[] Items => GetItems();

        private ParsedResultItem[] GetItems()
        {
            return mNativeParsedResult.GetItems().Select(nativeItem => new ParsedResultItem(nativeItem)).ToArray();
        }
    }
}
