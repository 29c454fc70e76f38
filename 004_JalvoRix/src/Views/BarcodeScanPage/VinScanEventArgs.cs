/*
 * Carries the cancel and scan-result callbacks, passed to the scan page as a navigation parameter
 * under its type name.
 */
using System;

namespace JalvoRix.Views.BarcodeScanPage
{
    public class VinScanEventArgs
    {
        public Action? CancelAction;
        public Action<string>? VinscanResult;

        public VinScanEventArgs(Action cancelAction, Action<string> vinscanResult)
        {
            CancelAction = cancelAction;
            VinscanResult = vinscanResult;
        }
    }
}
