using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Crm;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    /// <summary>
    /// Holds the relation lookups for CoworkerMessage; each method resolves one foreign id.
    /// </summary>
    public static class CoworkerMessageExtensions
    {
        /// <summary>
        /// Return a EmailAccount related to a CoworkerMessage
        /// </summary>
        /// <param name="entity">The CoworkerMessage</param>
        /// <returns>A EmailAccount or NULL</returns>
        public static EmailAccount GetEmailAccount(this CoworkerMessage entity)
        {
            // Resolves EmailAccountId through the Crm data class on every call.
            return Telmera.Coworking.API.Connector.Data.Crm.EmailAccounts.Get(entity.EmailAccountId);
        }
    }
}
