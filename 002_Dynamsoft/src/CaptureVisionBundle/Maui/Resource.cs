/*
 * Exposes the Android-generated resource designer class under this bundle's namespace.
 */
namespace Dynamsoft.CaptureVisionBundle.Maui;
public class Resource : _Microsoft.Android.Resource.Designer.Resource
{
    public Resource() { }
}
