/*
 * Model type that adds no members beyond ModelBase.
 */
namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class PassportCard : ModelBase
    {
    }
}
