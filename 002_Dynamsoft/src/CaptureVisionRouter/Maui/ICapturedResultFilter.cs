namespace Dynamsoft.CaptureVisionRouter.Maui
{
    public interface ICapturedResultFilter
    {
        Com.Dynamsoft.Cvr.ICapturedResultFilter GetNativeInstance();
    }
}
