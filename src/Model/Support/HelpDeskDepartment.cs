/*
 * Data model for a help desk department in a business, with a description, an active flag, a task
 * list link and three lists of manager ids. ToString returns Name.
 */
using System;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Crm;

namespace Telmera.Coworking.API.Connector.Model.Support
{
    public class HelpDeskDepartment : ModelBase
    {
        public HelpDeskDepartment() 
        {
            // Managers, AddedManagers and RemovedManagers start empty so ids can be added at once;
            // the class keeps no rule tying the three lists together and does not reject
            // duplicates.
            Managers = new List<Int32>();
            AddedManagers = new List<Int32>();
            RemovedManagers = new List<Int32>();
        }

        public int BusinessId { get; set; }
        public Business Business { get; set; }
        public string Name { get; set; }
        public override string ToString() {
            return string.Format("{0}", Name); 
        }
        public string Description { get; set; }
        public bool Active { get; set; }
        public List<Int32> Managers { get; set; }
        public List<Int32> AddedManagers { get; set; }
        public List<Int32> RemovedManagers { get; set; }
        public int TaskListId { get; set; }
        public TaskList TaskList { get; set; }
    }
}
