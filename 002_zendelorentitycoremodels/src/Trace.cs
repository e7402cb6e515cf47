/*
 * Stores one log record with a level, a logger name, a message and two separate non-nullable
 * times, TimeStamp and CreateDate.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class Trace
    {
        public int IxTrace { get; set; }
        public DateTime TimeStamp { get; set; }
        public string Level { get; set; }
        public string Logger { get; set; }
        public string Message { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
