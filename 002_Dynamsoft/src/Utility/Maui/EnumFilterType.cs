namespace Dynamsoft.Utility.Maui
{
    public enum EnumFilterType { }
}
