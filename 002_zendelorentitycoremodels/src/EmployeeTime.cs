/*
 * Records one employee time entry: its source and type, its start, end and entry times, plus
 * optional coordinates and location text.
 */
#nullable disable
using System;

namespace zendelor.entity.core.models
{
    public class EmployeeTime
    {
        public int IxEmployeeTime { get; set; }
        public int IxEmployee { get; set; }
        public int IxPunchSource { get; set; }
        public int IxEmployeeTimeType { get; set; }
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// Nullable while StartDateTime is not, so an entry can exist with no end; any duration
        /// math must handle null.
        /// </summary>
        public DateTime? EndDateTime { get; set; }
        public DateTime EnteredDate { get; set; }
        public double? Lng { get; set; }
        public double? Lat { get; set; }
        public string Location { get; set; }

        public virtual Employee IxEmployeeNavigation { get; set; }
        public virtual EmployeeTimeType IxEmployeeTimeTypeNavigation { get; set; }
        public virtual PunchSource IxPunchSourceNavigation { get; set; }
    }
}
