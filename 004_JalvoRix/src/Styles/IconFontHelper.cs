/*
 * Exposes a set of one-character glyph strings as public static fields so other code can use them
 * as icon text. The fields are not readonly, so any code may reassign one and every later reader
 * sees the new value. The empty constructor means instances hold no state.
 */
namespace JalvoRix.Styles
{
    public class IconFontHelper
    {
        public IconFontHelper() { }
        public static string Save = "\ue95b";
        public static string Print = "\ue94b";
        public static string Back = "\ue900";
        public static string Forward = "\ue901";
        public static string Close = "\ue90b";
        public static string Lock = "\ue95f";
        public static string Unlock = "\ue96a";
        public static string Download = "\ue956";
        public static string Delete = "\ue93d";
        public static string Pause = "\ue9b2";
        public static string Play = "\ue905";
        public static string Clear = "\ue90c";
        public static string Filter = "\ue94c";
        public static string Car = "\ue9cd";
        public static string Robot = "\ue9ea";
        public static string Home = "\ue925";
        public static string Warning = "\ue922";
        public static string Chart = "\ue98b";
        public static string Info = "\ue96d";
    }
}
