using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class ExpenseStatu
    {
        /// <summary>
        /// Status of an employee expense.
        /// </summary>
        public ExpenseStatu()
        {
            // Starts empty rather than null, so expenses can be added to a new status without a
            // check.
            EmployeeExpenses = new HashSet<EmployeeExpense>();
        }

        public int IxExpenseStatus { get; set; }

        public virtual ICollection<EmployeeExpense> EmployeeExpenses { get; set; }
    }
}
