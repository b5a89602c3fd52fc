/*
 * Defines an exception whose caller-supplied message describes an unexpected response.
 */
using System;

namespace Telmera.Coworking.API.Connector.Exceptions
{
    public class UnexpectedResponseException : Exception
    {
        public UnexpectedResponseException(string message) : base(message) { }
    }
}
