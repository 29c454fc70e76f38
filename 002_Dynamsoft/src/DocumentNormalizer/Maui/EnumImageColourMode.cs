namespace Dynamsoft.DocumentNormalizer.Maui
{
    public enum EnumImageColourMode { }
}
