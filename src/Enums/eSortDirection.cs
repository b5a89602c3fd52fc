/*
 * Sort order for List queries, sent by name as the dir value.
 */
namespace Telmera.Coworking.API.Connector.Enums
{
    public enum eSortDirection
    {
        Ascending,
        Descending,
    }
}
