/*
 * An exception that carries an error category and a log level alongside its message, exposed
 * through read-only properties. Only the three-argument constructor sets them; the other public
 * constructors leave both at their enum defaults.
 */
using System;
using System.Windows.Forms;

namespace ZenriLor
{
    [Serializable()]
    public class SmartException : Exception
    {
        private SmartErrorType _smartErrorType;
        private SmartLogLevel _smartLogLevel;

        public SmartErrorType smartErrorType
        {
            get { return _smartErrorType; }
        }

        public SmartLogLevel smartLogLevel
        {
            get { return _smartLogLevel; }
        }

        public SmartException() { }
        public SmartException(string message) : base(message) { }
        public SmartException(string message, Exception inner) : base(message, inner) { }
        protected SmartException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
        { }

        /// <summary>
        /// The error type and log level are fixed here and cannot be changed after construction.
        /// </summary>
        public SmartException(SmartErrorType ErrorType, SmartLogLevel logLevel, string message)
            : base(message)
        {
            _smartErrorType = ErrorType;
            _smartLogLevel = logLevel;
        }
    }
}
