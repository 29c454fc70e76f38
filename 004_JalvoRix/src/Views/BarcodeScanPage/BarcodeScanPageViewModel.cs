/*
 * Holds the callbacks that Shell passes to the barcode scan page as navigation query data.
 * ApplyQueryAttributes clears both callbacks first, so none remain from an earlier navigation,
 * then copies them from a VinScanEventArgs stored under its type name. CloseBarcodeScanPage
 * navigates back one level.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalvoRix.Views.BarcodeScanPage
{
    public class BarcodeScanPageViewModel : BaseViewModel, IQueryAttributable
    {
        public BarcodeScanPageViewModel()
        {
        }

        public async Task CloseBarcodeScanPage()
        {
            await Shell.Current.GoToAsync("..");
        }

        public void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            // Reset properties
            VinScanResult = null;
            CancelAction = null;

            if (query.ContainsKey(nameof(VinScanEventArgs)))
            {
                var scanEventArgs = query[nameof(VinScanEventArgs)] as VinScanEventArgs;
                if (scanEventArgs != null)
                {
                    VinScanResult = scanEventArgs.VinscanResult;
                    CancelAction = scanEventArgs.CancelAction;
                }
            }
        }

        public Action<string>? VinScanResult { get; set; }
        public Action? CancelAction { get; set; }
    }
}
