/*
 * Defines an exception for denied access that carries no custom message.
 */
using System;

namespace Telmera.Coworking.API.Connector.Exceptions
{
    public class AccessDeniedException : Exception
    {
        public AccessDeniedException()
        {
        }
    }
}
