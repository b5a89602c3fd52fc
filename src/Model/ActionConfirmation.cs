/*
 * Non-generic shortcut over ActionConfirmation<object>: success sets status 200, failure sets
 * status 500, and Value stays null.
 */
namespace Telmera.Coworking.API.Connector.Model
{
    public class ActionConfirmation : ActionConfirmation<object>
    {
        /// <summary>
        /// Declared as returning ActionConfirmation&lt;object&gt;, although the instance it creates
        /// is the non-generic subclass.
        /// </summary>
        public static ActionConfirmation<object> CreateSuccessConfirmation(string message)
        {
            return new ActionConfirmation() { Message = message, WasSuccessful = true, Status = 200 };
        }

        public static ActionConfirmation CreateFailureConfirmation(string message)
        {
            return new ActionConfirmation() { Message = message, WasSuccessful = false, Status = 500 };
        }
    }
}
