namespace Dynamsoft.BarcodeReader.Maui
{
    public class SimplifiedBarcodeReaderSettings
    {
        private readonly Com.Dynamsoft.Dbr.SimplifiedBarcodeReaderSettings _nativeBarcodeReaderSettings;

        public SimplifiedBarcodeReaderSettings(Com.Dynamsoft.Dbr.SimplifiedBarcodeReaderSettings nativeBarcodeReaderSettings)
        {
            _nativeBarcodeReaderSettings = nativeBarcodeReaderSettings;
        }

        public Com.Dynamsoft.Dbr.SimplifiedBarcodeReaderSettings GetNativeInstance() => _nativeBarcodeReaderSettings;
    }
}
