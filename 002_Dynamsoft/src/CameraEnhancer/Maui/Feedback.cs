/*
 * Exposes the native vibrate and beep feedback as static managed calls.
 */
using Com.Dynamsoft.Dce;

namespace Dynamsoft.CameraEnhancer.Maui
{
    public class Feedback
    {
        public static void Vibrate()
        {
            Com.Dynamsoft.Dce.Feedback.Vibrate();
        }

        public static void Beep()
        {
            Com.Dynamsoft.Dce.Feedback.Beep();
        }

    }
}
