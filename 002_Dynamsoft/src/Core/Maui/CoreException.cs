/*
 * Carries a native error code and message; Message stays the default, so read ErrorMessage
 * instead.
 */
using System;

namespace Dynamsoft.Core.Maui
{
    public class CoreException : Exception
    {
        public CoreException(int errorCode, string errorMessage)
        {
            this.ErrorCode = errorCode;
            this.ErrorMessage = errorMessage;
        }

        public int ErrorCode { get; }
        public string ErrorMessage { get; }
    }
}
