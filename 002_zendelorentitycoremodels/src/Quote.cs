/*
 * A quote holding only its key and a required CreateDate, with Projects listing the projects that
 * reference it by IxQuote.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Quote
    {
        public Quote()
        {
            Projects = new HashSet<Project>();
        }

        public int IxQuote { get; set; }
        public DateTime CreateDate { get; set; }

        public virtual ICollection<Project> Projects { get; set; }
    }
}
