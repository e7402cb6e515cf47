/*
 * Holds a bank check number and the employee expenses tied to it, in a collection that starts
 * empty.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class BankCheck
    {
        public BankCheck()
        {
            EmployeeExpenses = new HashSet<EmployeeExpense>();
        }

        public int IxBankCheck { get; set; }
        public int CheckNumber { get; set; }

        public virtual ICollection<EmployeeExpense> EmployeeExpenses { get; set; }
    }
}
