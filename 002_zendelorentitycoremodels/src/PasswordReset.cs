/*
 * Records one reset request with its requested and expiry times, an optional time of reset, a URL,
 * and the request and reset IP strings. UserPasswordResets starts empty in the constructor and
 * gathers the links to users.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class PasswordReset
    {
        public PasswordReset()
        {
            UserPasswordResets = new HashSet<UserPasswordReset>();
        }

        public int IxPasswordReset { get; set; }
        public DateTime Requested { get; set; }
        public DateTime Expires { get; set; }
        public DateTime? Reset { get; set; }
        public string Url { get; set; }
        public string SourceIp { get; set; }
        public string ResetIp { get; set; }

        public virtual ICollection<UserPasswordReset> UserPasswordResets { get; set; }
    }
}
