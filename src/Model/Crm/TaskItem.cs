/*
 * Describes one item of a task list, with a responsible user id, notification flags and a nullable
 * delay in hours.
 */
namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class TaskItem : ModelBase
    {
        public int TaskListId { get; set; }
        public int ResponsibleId { get; set; }
        public string Name { get; set; }
        public bool? Active { get; set; }
        public bool? NotifyByEmail { get; set; }
        public bool? DisplayToEveryone { get; set; }
        public int? DelayInHours { get; set; }
    }
}
