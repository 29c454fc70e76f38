/*
 * Wraps a native recognized-text-lines result and exposes its lines as managed TextLineResultItem
 * objects.
 */
using Com.Dynamsoft.Dlr;
using Dynamsoft.Core.Maui;
namespace Dynamsoft.LabelRecognizer.Maui;

public class RecognizedTextLinesResult : CapturedResultBase
{
    private readonly Com.Dynamsoft.Dlr.RecognizedTextLinesResult _nativeRecognizedTextLinesResult;

    public RecognizedTextLinesResult(Com.Dynamsoft.Dlr.RecognizedTextLinesResult natiRecognizedTextLinesResult) : base(natiRecognizedTextLinesResult)
    {
        _nativeRecognizedTextLinesResult = natiRecognizedTextLinesResult;
    }

    public TextLineResultItem[] Items { get => GetItems(); }

    /// <summary>
    /// Each read builds a fresh array and wraps every native item in a new TextLineResultItem, so
    /// callers iterating repeatedly should keep the array.
    /// </summary>
    private TextLineResultItem[] GetItems()
    {
        return _nativeRecognizedTextLinesResult.GetItems().Select(nativeItem => new TextLineResultItem(nativeItem)).ToArray() ?? [];
    }
}
