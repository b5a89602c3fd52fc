/*
 * Resolves a help desk department's business and task list, sending the stored BusinessId to
 * Businesses.Get and TaskListId to TaskLists.Get from the Crm data namespace, and returns each
 * result unchanged.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Data.Crm;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Support;

namespace Telmera.Coworking.API.Connector.Extensions.Support
{
    public static class HelpDeskDepartmentExtensions
    {
        public static Business GetBusiness(this HelpDeskDepartment entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
        public static TaskList GetTaskList(this HelpDeskDepartment entity)
        {
            return TaskLists.Get(entity.TaskListId);
        }
    }
}
