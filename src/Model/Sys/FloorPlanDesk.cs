using Telmera.Coworking.API.Connector.Model.Spaces;
using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A Floor plan item
    /// </summary>
    public class FloorPlanDesk : ModelBase
    {
        /// <summary>
        /// Id of the Floor plan to which the item belongs
        /// </summary>
        public int FloorPlanId { set; get; }
        /// <summary>
        /// Floor plan details to which the item belongs
        /// </summary>
        public FloorPlan FloorPlan { set; get; }
        /// <summary>
        /// Floor plan description to which the item belongs
        /// </summary>
        public string FloorPlanName { set; get; }
        /// <summary>
        /// Business currency code used by the floor plan to which the item belongs
        /// </summary>
        public string FloorPlanBusinessCurrencyCode { set; get; }
        /// <summary>
        /// Business description used by the floor plan to which the item belongs
        /// </summary>
        public string FloorPlanBusinessName { set; get; }
        /// <summary>
        /// Id of the Coworker who 'owns' this desk if the item type is 'dedicated'
        /// </summary>
        public int CoworkerId { set; get; }
        /// <summary>
        /// Details for the Coworker who 'owns' this desk if the item type is 'dedicated'
        /// </summary>
        public Coworker Coworker { set; get; }
        /// <summary>
        /// Coworker description who 'owns' this desk if the item type is 'dedicated'
        /// </summary>
        public string CoworkerFullName { set; get; }

        /// <summary>
        /// CoworkerId is a non-nullable int, so an unset value is 0, never null.
        /// CoworkerContractIds and CoworkerContractStartDates are comma-joined strings that callers
        /// split themselves. FloorPlanName and the FloorPlanBusiness fields are separate copies
        /// that do not follow FloorPlan when it is reassigned.
        /// </summary>
        public override string ToString()
        {
            // ItemType is free text, so comparisons must also accept the legacy names listed on
            // it. A null Name formats as an empty string.
            return String.Format("{0}", this.Name);
        }
        /// <summary>
        /// The name of the item. Return this value instead of a fixed item name
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// The type of desk.Possible values: Generic, Dedicated, Own
        /// Using specific names is deprecated but may still be returned by the API for backwards compatibilty: Dedicatedoffice, Dedicateddesk, Meetingroom
        /// </summary>
        public string ItemType { set; get; }
        /// <summary>
        /// Number of m2
        /// </summary>
        public decimal Size { set; get; }
        /// <summary>
        /// Nr of people this desk fits / is for
        /// </summary>
        public decimal Capacity { set; get; }
        /// <summary>
        /// Default price for the desk
        /// </summary>
        public decimal Price { set; get; }
        /// <summary>
        /// To which area this desk belongs. Like 'Garden' or 'Indoor'
        /// </summary>
        public string Area { set; get; }
        /// <summary>
        /// Notes (internal only)
        /// </summary>
        public string Notes { set; get; }
        /// <summary>
        /// If the desk is available for use on the Telmera Space or not. When the desk is 'own' or 'dedicated' you may wish to set the status to 'Unavailable' because the desk is no longer available for rent
        /// </summary>
        public bool Available { set; get; }
        /// <summary>
        /// The graphical X position for the Desk on the Floor plan
        /// </summary>
        public int PositionX { set; get; }
        /// <summary>
        /// The graphical Y position for the Desk on the Floor plan
        /// </summary>
        public int PositionY { set; get; }
        /// <summary>
        /// The Z position for the Desk on the Floor plan
        /// </summary>
        public int PositionZ { set; get; }
        /// <summary>
        /// Tunnel Private Group Id if Radius is setup
        /// </summary>
        public string TunnelPrivateGroupId { get; set; }
        /// <summary>
        /// Coworker Contract Ids
        /// </summary>
        /// <example>123,456,789</example>
        public string CoworkerContractIds { get; set; }
        /// <summary>
        /// Coworker Contract full names
        /// </summary>
        public string CoworkerContractFullNames { get; set; }
        /// <summary>
        /// Coworker Contracts Start Dates
        /// </summary>
        /// <example>2019-01-01,2019-06-01</example>
        public string CoworkerContractStartDates { get; set; }
    }
}
