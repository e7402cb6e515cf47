/*
 * A print status lookup shared by OrderLine and Project rows; both collections start empty, so
 * either side can be filled on its own.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class PrintStatu
    {
        public PrintStatu()
        {
            OrderLines = new HashSet<OrderLine>();
            Projects = new HashSet<Project>();
        }

        public int IxPrintStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<OrderLine> OrderLines { get; set; }
        public virtual ICollection<Project> Projects { get; set; }
    }
}
