/*
 * Carries one line of update info text, empty by default.
 */
using System;

namespace JalvoRix.Util
{
    public class VciUpdateInfoEvent
    {
        public string infoText { get; set; }

        public VciUpdateInfoEvent()
        {
            infoText = String.Empty;
        }
    }
}
