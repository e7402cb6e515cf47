/*
 * File or directory entry for a company, arranged as a tree. IxParent points at the containing
 * Document, and InverseIxParentNavigation lists that entry's children.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Document
    {
        /// <summary>
        /// Only the child collection needs initializing; the parent is a single reference.
        /// </summary>
        public Document()
        {
            InverseIxParentNavigation = new HashSet<Document>();
        }

        public int IxDocument { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The same class models both folders and files; IsDirectory tells them apart, and
        /// Extension and Size come from the same columns either way.
        /// </summary>
        public bool IsDirectory { get; set; }
        public string Path { get; set; }
        public string Extension { get; set; }
        public int Size { get; set; }
        /// <summary>
        /// Null for top-level entries, which leaves IxParentNavigation null.
        /// </summary>
        public int? IxParent { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DateTime ModifiedUtc { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Document IxParentNavigation { get; set; }
        public virtual ICollection<Document> InverseIxParentNavigation { get; set; }
    }
}
