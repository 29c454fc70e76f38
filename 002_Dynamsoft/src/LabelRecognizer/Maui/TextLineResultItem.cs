/*
 * Wraps a native text-line result item, exposing its text, location, confidence and per-character
 * results as managed values.
 */
using Com.Dynamsoft.Dlr;
using Dynamsoft.Core.Maui;

namespace Dynamsoft.LabelRecognizer.Maui;

public class TextLineResultItem : CapturedResultItem
{
    private readonly Com.Dynamsoft.Dlr.TextLineResultItem _nativeItem;

    public TextLineResultItem(Com.Dynamsoft.Dlr.TextLineResultItem nativeItem) : base(nativeItem)
    {
        _nativeItem = nativeItem;
    }

    /// <summary>
    /// A null native text reads as an empty string.
    /// </summary>
    public string Text { get => _nativeItem.Text ?? ""; }

    public Quadrilateral Location { get => new(_nativeItem.Location); }

    public int Confidence { get => _nativeItem.Confidence; }

    /// <summary>
    /// Every read copies each native character result into a new CharacterResult, and a null native
    /// array yields an empty one.
    /// </summary>
    public CharacterResult[] CharacterResults { get => _nativeItem.GetCharacterResults()?.Select(nativeResult => new CharacterResult(
        nativeResult.CharacterH,
        nativeResult.CharacterM,
        nativeResult.CharacterL,
        new Quadrilateral(nativeResult.Location!),
        nativeResult.CharacterHConfidence,
        nativeResult.CharacterMConfidence,
        nativeResult.CharacterLConfidence
        )).ToArray() ?? []; }
}
