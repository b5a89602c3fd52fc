/*
 * Holds a named user role of a business with lists of role ids and user ids; both lists are null
 * until assigned.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Security
{
    public class UserRole : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public List<int> Roles { get; set; }
        public List<int> Users { get; set; }
    }
}
