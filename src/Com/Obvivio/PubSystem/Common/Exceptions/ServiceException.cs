using System;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>
    /// A business error from a handler or the application server: a message for the user and its detail.
    /// </summary>
    [Serializable]
    public class ServiceException : Exception
    {
        public ServiceException(string errMsg, string errInfo)
            : base(errMsg)
        {
            ErrMsg = errMsg;
            ErrInfo = errInfo;
        }

        /// <summary>
        /// The message shown to the user.
        /// </summary>
        public string ErrMsg { get; set; }

        /// <summary>
        /// The detail behind the message.
        /// </summary>
        public string ErrInfo { get; set; }
    }
}
