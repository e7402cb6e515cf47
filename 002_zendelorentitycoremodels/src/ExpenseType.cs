using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class ExpenseType
    {
        /// <summary>
        /// Kind of an employee expense.
        /// </summary>
        public ExpenseType()
        {
            // Starts empty rather than null, so expenses can be added to a new type directly.
            EmployeeExpenses = new HashSet<EmployeeExpense>();
        }

        public int IxExpenseType { get; set; }

        public virtual ICollection<EmployeeExpense> EmployeeExpenses { get; set; }
    }
}
