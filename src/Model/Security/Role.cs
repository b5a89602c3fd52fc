/*
 * Names a role and holds a list of user role ids.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Security
{
    public class Role : ModelBase
    {
        public string Name { get; set; }
        public List<int> UserRoles { get; set; }
    }
}
