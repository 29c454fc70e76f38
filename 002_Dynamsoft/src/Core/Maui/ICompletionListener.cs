namespace Dynamsoft.Core.Maui
{
    /// <summary>
    /// OnSuccess has a default empty body, so implementers only have to supply OnFailure.
    /// </summary>
    public interface ICompletionListener
    {
        /// <summary>
        /// Called when a task is successfully completed.
        /// </summary>
        void OnSuccess() { }

        /// <summary>
        /// Called when a task encountered an error during execution.
        /// </summary>
        /// <param name="errorCode">Native error code</param>
        /// <param name="errorMessage">Native error message</param>
        void OnFailure(int errorCode, string errorMessage);
    }
}
