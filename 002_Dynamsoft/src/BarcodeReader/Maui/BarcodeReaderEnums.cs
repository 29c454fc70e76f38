namespace Dynamsoft.BarcodeReader.Maui
{
    public enum EnumBarcodeFormat : long { }
    public enum EnumQRCodeErrorCorrectionLevel { }
}
