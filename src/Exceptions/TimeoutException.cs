/*
 * Defines a message-less timeout exception; inside this namespace, an unqualified TimeoutException
 * resolves here rather than to System.TimeoutException.
 */
using System;

namespace Telmera.Coworking.API.Connector.Exceptions
{
    public class TimeoutException : Exception
    {
        public TimeoutException()
        {
        }
    }
}
