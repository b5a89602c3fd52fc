/*
 * Runs a delegate on a new thread and waits up to a timeout in milliseconds (passed to
 * Thread.Join) for it to finish; Execute wraps TryExecute.
 */
using System;
using System.Threading;

namespace Telmera.Coworking.API.Connector.Extensions
{
    internal static class ActionExtensions
    {
        public static T Execute<T>(this Func<T> func, int timeout)
        {
            T result;
            // The bool from TryExecute is discarded, so a timed-out call returns default(T), which
            // looks the same as a real default result.
            func.TryExecute(timeout, out result);
            return result;
        }

        public static bool TryExecute<T>(this Func<T> func, int timeout, out T result)
        {
            var value = default(T);

            var actionThread = new Thread(() => value = func());
            actionThread.Start();

            var joined = actionThread.Join(timeout);
            if (!joined)
                actionThread.Abort();

            result = value;
            return joined;
        }
    }
}
