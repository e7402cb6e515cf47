using System;

namespace zendelor.entity.core.models
{
    public partial class Error
    {
        /// <summary>
        /// One stored error entry: a Trace with the stack trace of the failure.
        /// </summary>
        public int IxError { get; set; }
        public DateTime TimeStamp { get; set; }
        public string Level { get; set; }
        public string Logger { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
