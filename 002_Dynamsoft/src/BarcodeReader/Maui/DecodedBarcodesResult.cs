using Dynamsoft.Core.Maui;

namespace Dynamsoft.BarcodeReader.Maui
{
    public class DecodedBarcodesResult : CapturedResultBase
    {
        private readonly Com.Dynamsoft.Dbr.DecodedBarcodesResult _nativeDecodedBarcodesResult;

        public DecodedBarcodesResult(Com.Dynamsoft.Dbr.DecodedBarcodesResult nativeDecodedBarcodesResult) : base(nativeDecodedBarcodesResult)
        {
            _nativeDecodedBarcodesResult = nativeDecodedBarcodesResult;
        }

        public BarcodeResultItem[] Items => _nativeDecodedBarcodesResult.GetItems()?.Select(nativeItem => new BarcodeResultItem(nativeItem)).ToArray() ?? [];
    }
}
