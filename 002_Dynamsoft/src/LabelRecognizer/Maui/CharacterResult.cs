/*
 * Immutable record of one recognized character: three candidate characters, each with its own
 * confidence, plus the location they share.
 */
using Dynamsoft.Core.Maui;

namespace Dynamsoft.LabelRecognizer.Maui;

public class CharacterResult
{
    /// <summary>
    /// All seven values are stored exactly as passed, with no range checks on the confidences.
    /// </summary>
    public CharacterResult(char characterH, char characterM, char characterL, Quadrilateral location, int characterHConfidence, int characterMConfidence, int characterLConfidence)
    {
        CharacterH = characterH;
        CharacterM = characterM;
        CharacterL = characterL;
        Location = location;
        CharacterHConfidence = characterHConfidence;
        CharacterMConfidence = characterMConfidence;
        CharacterLConfidence = characterLConfidence;
    }

    public char CharacterH { get; }

    public char CharacterM { get; }

    public char CharacterL { get; }

    public Quadrilateral Location { get; }

    public int CharacterHConfidence { get; }

    public int CharacterMConfidence { get; }

    public int CharacterLConfidence { get; }
}
