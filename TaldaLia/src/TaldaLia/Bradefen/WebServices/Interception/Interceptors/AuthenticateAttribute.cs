/*
 * Marks a method with the user-right numbers it requires and three login or result flags. The
 * attribute only carries this data and has no logic of its own.
 */
using System;

namespace TaldaLia.Bradefen.WebServices.Interception.Interceptors
{
    [AttributeUsage(AttributeTargets.Method)]
    public class AuthenticateAttribute : Attribute
    {
        /// <summary>
        /// Because of params, a bare [Authenticate] gives an empty array, not null.
        /// </summary>
        public AuthenticateAttribute(params int[] requiredUserRights)
        {
            RequiredUserRights = requiredUserRights;
        }
        
        public int[] RequiredUserRights { get; private set; }
        public bool ReturnFailedInsteadOfInvalidTicket { get; set; }
        public bool AllowWebAccountLogin { get; set; }
        public bool AllowMonitoringTokenLogin { get;  set; }
    }
}
