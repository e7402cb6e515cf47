/*
 * Names a transaction type; EmployeeExpenses lists the employee expense rows that refer to it and
 * starts as an empty set.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class TransactionType
    {
        public TransactionType()
        {
            EmployeeExpenses = new HashSet<EmployeeExpense>();
        }

        public int IxTransactionType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<EmployeeExpense> EmployeeExpenses { get; set; }
    }
}
