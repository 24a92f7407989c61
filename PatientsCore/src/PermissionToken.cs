/*
 * Holds a permission token with its expiry, a submission count and an optional postpone date.
 */
using System;

namespace PatientsCore
{
    public class PermissionToken
    {
        public string Token { get; set; }
        public DateTime ExpirationDate { get; set; }
        public int SubmissionCount { get; set; }
        public DateTime? PostponeDate { get; set; }
    }
}
