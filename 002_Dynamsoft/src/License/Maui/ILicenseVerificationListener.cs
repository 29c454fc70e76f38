namespace Dynamsoft.License.Maui;

public interface ILicenseVerificationListener
{
    void OnLicenseVerified(bool isSuccess, string errorMessage);
}
