/*
 * Key names for navigation parameters, where each value equals its member name through nameof.
 */
namespace JalvoRix.Util.NavigationHelper;

public static class NavigationKeys
{
    public const string FileResult = nameof(FileResult);
    public const string PhotoService = nameof(PhotoService);
}
