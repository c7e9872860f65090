using System;

namespace melvinix
{
    /// <summary>
    /// Stand-in for the business system's sign-in: the signed-in user is the system user name
    /// (under Mono, the USER variable).
    /// </summary>
    public static class PubClass
    {
        public static string PUserName = Environment.UserName;
    }
}
