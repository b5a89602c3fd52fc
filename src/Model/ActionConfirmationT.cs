/*
 * Result wrapper for API calls: a success flag, an HTTP-style status, a message, and an optional
 * typed value.
 */
namespace Telmera.Coworking.API.Connector.Model
{
    public class ActionConfirmation<T>
    {
        /// <summary>
        /// The factories set Status to 200 or 500 to match WasSuccessful and leave Value at
        /// default(T), so the caller assigns Value afterwards.
        /// </summary>
        public static ActionConfirmation<T> CreateSuccessConfirmation(string message)
        {
            return new ActionConfirmation<T>() { Message = message, WasSuccessful = true, Status = 200 };
        }

        public static ActionConfirmation<T> CreateFailureConfirmation(string message)
        {
            return new ActionConfirmation<T>() { Message = message, WasSuccessful = false, Status = 500 };
        }

        public bool WasSuccessful { get; set; }

        public string Message { get; set; }

        public T Value { get; set; }

        public bool OpenInDialog { get; set; }
        public string RedirectURL { get; set; }

        public int Status { get; set; }
    }
}
