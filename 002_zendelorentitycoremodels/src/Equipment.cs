/*
 * Describes a piece of equipment of one type within a company, with an optional odometer reading
 * and the employee expenses tied to it, started as an empty set.
 */
#nullable disable
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Equipment
    {
        public Equipment()
        {
            EmployeeExpenses = new HashSet<EmployeeExpense>();
        }

        public int IxEquipment { get; set; }
        public int IxEquipmentType { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; }
        public int? Odometer { get; set; }

        public virtual EquipmentType IxEquipmentTypeNavigation { get; set; }
        public virtual ICollection<EmployeeExpense> EmployeeExpenses { get; set; }
    }
}
