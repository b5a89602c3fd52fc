/*
 * Lets a TaskItem reach its TaskList through TaskListId and its responsible User through
 * ResponsibleId, each with its own Get call.
 */
using Telmera.Coworking.API.Connector.Data.Crm;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Crm
{
    public static class TaskItemExtensions
    {
        public static TaskList GetTaskList(this TaskItem entity)
        {
            return TaskLists.Get(entity.TaskListId);
        }
        public static User GetResponsible(this TaskItem entity)
        {
            return Users.Get(entity.ResponsibleId);
        }
    }

}
