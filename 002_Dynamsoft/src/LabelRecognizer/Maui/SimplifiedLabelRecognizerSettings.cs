/*
 * Mutable view over a native label recognizer settings object, where every property reads from and
 * writes straight through to that object and nothing is cached here. Enum lists are converted
 * between managed enum arrays and native integer lists, and null native strings read as empty.
 * GetNativeInstance hands back the same object, so edits made through this wrapper are seen by
 * whatever consumes it.
 */
using Com.Dynamsoft.Dlr;
using Dynamsoft.Core.Maui;

namespace Dynamsoft.LabelRecognizer.Maui;

public class SimplifiedLabelRecognizerSettings
{
    private readonly Com.Dynamsoft.Dlr.SimplifiedLabelRecognizerSettings _nativeLabelRecognizerSettings;

    public SimplifiedLabelRecognizerSettings(Com.Dynamsoft.Dlr.SimplifiedLabelRecognizerSettings nativeLabelRecognizerSettings)
    {
        _nativeLabelRecognizerSettings = nativeLabelRecognizerSettings;
    }

    public EnumGrayscaleTransformationMode[] GrayscaleTransformationModes { get => GetGrayscaleTransformationModes(); set => SetGrayscaleTransformationModes(value); }

    private EnumGrayscaleTransformationMode[] GetGrayscaleTransformationModes()
    {
        // A null native list reads as an empty array, and the returned array is a new copy, so
        // changing its elements does not alter the settings.
        return _nativeLabelRecognizerSettings.GrayscaleTransformationModes?.Cast<EnumGrayscaleTransformationMode>().ToArray() ?? [];
    }

    private void SetGrayscaleTransformationModes(EnumGrayscaleTransformationMode[] modes)
    {
        // Enum values are cast to their integers, and a null argument stores an empty list rather
        // than null.
        var modesList = modes?.Cast<int>().ToList() ?? [];
        IList<int> modesInterface = modesList;
        _nativeLabelRecognizerSettings.GrayscaleTransformationModes = modesInterface;
    }

    public EnumGrayscaleEnhancementMode[] GrayscaleEnhancementModes { get => GetGrayscaleEnhancementModes(); set => SetGrayscaleEnhancementModes(value); }

    private EnumGrayscaleEnhancementMode[] GetGrayscaleEnhancementModes()
    {
        return _nativeLabelRecognizerSettings.GrayscaleEnhancementModes?.Cast<EnumGrayscaleEnhancementMode>().ToArray() ?? [];
    }
    
    private void SetGrayscaleEnhancementModes(EnumGrayscaleEnhancementMode[] modes)
    {
        var modesList = modes?.Cast<int>().ToList() ?? [];
        IList<int> modesInterface = modesList;
        _nativeLabelRecognizerSettings.GrayscaleEnhancementModes = modesInterface;
    }

    /// <summary>
    /// A null native name reads back as an empty string, and the setter passes the value through
    /// unchanged.
    /// </summary>
    public string CharacterModelName { get => _nativeLabelRecognizerSettings.CharacterModelName ?? ""; set => _nativeLabelRecognizerSettings.CharacterModelName = value; }

    public string LineStringRegExPattern { get => _nativeLabelRecognizerSettings.LineStringRegExPattern ?? ""; set => _nativeLabelRecognizerSettings.LineStringRegExPattern = value; }

    public int MaxThreadsInOneTask { get => _nativeLabelRecognizerSettings.MaxThreadsInOneTask; set => _nativeLabelRecognizerSettings.MaxThreadsInOneTask = value; }

    public int ScaleDownThreshold { get => _nativeLabelRecognizerSettings.ScaleDownThreshold; set => _nativeLabelRecognizerSettings.ScaleDownThreshold = value; }

    public Com.Dynamsoft.Dlr.SimplifiedLabelRecognizerSettings GetNativeInstance()
    {
        return _nativeLabelRecognizerSettings;
    }
}
