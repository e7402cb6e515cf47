/*
 * Holds the text of one security question in Data; UserQuestions lists the UserQuestion rows that
 * refer to it and starts empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class SecurityQuestion
    {
        public SecurityQuestion()
        {
            UserQuestions = new HashSet<UserQuestion>();
        }

        public int IxSecurityQuestion { get; set; }
        public string Data { get; set; }

        public virtual ICollection<UserQuestion> UserQuestions { get; set; }
    }
}
