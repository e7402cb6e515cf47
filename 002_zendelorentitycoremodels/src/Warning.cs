/*
 * One log entry with level, logger name and message. TimeStamp and CreateDate are both
 * non-nullable, so unset ones read DateTime.MinValue.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class Warning
    {
        public int IxWarning { get; set; }
        public DateTime TimeStamp { get; set; }
        public string Level { get; set; }
        public string Logger { get; set; }
        public string Message { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
