/*
 * Small state enums for connection status and for the direction and state of live data recording
 * playback.
 */
namespace JalvoRix.Util
{
    public enum ConnectionStatus
    {
        Connected,
        Disconnected,
        Error
    }

    public enum LiveDataRecordingPlaybackDirection
    {
        Forward,
        Reverse
    }

    public enum LiveDataRecordingPlaybackStatus
    {
        Stopped,
        Active,
        Paused
    }

}
