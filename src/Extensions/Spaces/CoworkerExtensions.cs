using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Data.Content;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    /// <summary>
    /// Extension methods for the Coworker entity
    /// </summary>
    public static class CoworkerExtensions
    {
        /// <summary>
        /// Return a CoworkerContract collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of CoworkerContract</returns>
        public static BaseList<CoworkerContract> GetContracts(this Coworker entity)
        {
            // Only the coworker filter is passed. Every other argument of List keeps its default
            // value, so paging and sorting are whatever those defaults give.
            return Telmera.Coworking.API.Connector.Data.Billing.CoworkerContracts.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a CoworkerTask collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of CoworkerTask</returns>
        public static BaseList<CoworkerTask> GetTasks(this Coworker entity)
        {
            // Tasks come from the Crm data class, not Spaces, though they are filtered by the same
            // coworker id.
            return Telmera.Coworking.API.Connector.Data.Crm.CoworkerTasks.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a CoworkerDataFile collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of CoworkerDataFile</returns>
        public static BaseList<CoworkerDataFile> GetFiles(this Coworker entity)
        {
            // Files are filtered by this coworker's Id, which makes this the inverse of
            // CoworkerDataFile.GetCoworker.
            return Telmera.Coworking.API.Connector.Data.Spaces.CoworkerDataFiles.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a CoworkerMessage collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of CoworkerMessage</returns>
        public static BaseList<CoworkerMessage> GetMessages(this Coworker entity)
        {
            // Messages are filtered by coworker only; the email account of each message is
            // resolved separately through CoworkerMessage.GetEmailAccount.
            return Telmera.Coworking.API.Connector.Data.Spaces.CoworkerMessages.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a CoworkerBookingCredit collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of CoworkerBookingCredit</returns>
        public static BaseList<CoworkerBookingCredit> GetCoworkerBookingCredits(this Coworker entity)
        {
            // Booking credits are read from the Billing data class with the coworker filter and
            // default values for every other List argument.
            return Telmera.Coworking.API.Connector.Data.Billing.CoworkerBookingCredits.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a Booking collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of Booking</returns>
        public static BaseList<Booking> GetBookings(this Coworker entity)
        {
            return Telmera.Coworking.API.Connector.Data.Spaces.Bookings.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a Charge collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of Charge</returns>
        public static BaseList<Charge> GetCharges(this Coworker entity)
        {
            // Charges are filtered by coworker only, with the defaults of List for everything
            // else.
            return Telmera.Coworking.API.Connector.Data.Billing.Charges.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a CoworkerProduct collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of CoworkerProduct</returns>
        public static BaseList<CoworkerProduct> GetCoworkerProducts(this Coworker entity)
        {
            return Telmera.Coworking.API.Connector.Data.Billing.CoworkerProducts.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a CoworkerTimePass collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of CoworkerTimePass</returns>
        public static BaseList<CoworkerTimePass> GetTimePasses(this Coworker entity)
        {
            return Telmera.Coworking.API.Connector.Data.Billing.CoworkerTimePasses.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a EventAttendee collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of EventAttendee</returns>
        public static BaseList<EventAttendee> GetTickets(this Coworker entity)
        {
            // The tickets are EventAttendee records from the Content data class, filtered by this
            // coworker.
            return Telmera.Coworking.API.Connector.Data.Content.EventAttendees.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a CoworkerExtraService collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of CoworkerExtraService</returns>
        public static BaseList<CoworkerExtraService> GetCoworkerExtraServices(this Coworker entity)
        {
            return Telmera.Coworking.API.Connector.Data.Billing.CoworkerExtraServices.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a CoworkerInvoice collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of CoworkerInvoice</returns>
        public static BaseList<CoworkerInvoice> GetInvoices(this Coworker entity)
        {
            return Telmera.Coworking.API.Connector.Data.Billing.CoworkerInvoices.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a CoworkerLedgerEntry collection related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A collection of CoworkerLedgerEntry</returns>
        public static BaseList<CoworkerLedgerEntry> GetLedgerEntries(this Coworker entity)
        {
            return Telmera.Coworking.API.Connector.Data.Billing.CoworkerLedgerEntries.List(coworker: entity.Id);
        }

        /// <summary>
        /// Return a Country related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A Country or NULL</returns>
        public static Country GetCountry(this Coworker entity)
        {
            // Uses CountryId. GetBillingCountry reads BillingCountryId, so the two can return
            // different countries.
            return Telmera.Coworking.API.Connector.Data.Sys.Countries.Get(entity.CountryId);
        }

        /// <summary>
        /// Return a SimpleTimeZone related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A SimpleTimeZone or NULL</returns>
        public static SimpleTimeZone GetSimpleTimeZone(this Coworker entity)
        {
            // Uses SimpleTimeZoneId. The billing time zone comes from a separate id in
            // GetBillingSimpleTimeZone.
            return Telmera.Coworking.API.Connector.Data.Sys.SimpleTimeZones.Get(entity.SimpleTimeZoneId);
        }

        /// <summary>
        /// Return a Business related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A Business or NULL</returns>
        public static Business GetInvoicingBusiness(this Coworker entity)
        {
            // Reads InvoicingBusinessId rather than a plain business id, so this is the business
            // that invoices the coworker.
            return Telmera.Coworking.API.Connector.Data.Sys.Businesses.Get(entity.InvoicingBusinessId);
        }

        /// <summary>
        /// Return a Country related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A Country or NULL</returns>
        public static Country GetBillingCountry(this Coworker entity)
        {
            // Billing country is kept apart from the contact country returned by GetCountry.
            return Telmera.Coworking.API.Connector.Data.Sys.Countries.Get(entity.BillingCountryId);
        }

        /// <summary>
        /// Return a SimpleTimeZone related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A SimpleTimeZone or NULL</returns>
        public static SimpleTimeZone GetBillingSimpleTimeZone(this Coworker entity)
        {
            return Telmera.Coworking.API.Connector.Data.Sys.SimpleTimeZones.Get(entity.BillingSimpleTimeZoneId);
        }

        /// <summary>
        /// Return a User related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A User or NULL</returns>
        public static User GetUser(this Coworker entity)
        {
            // Resolves the linked User account through UserId with its own lookup.
            return Telmera.Coworking.API.Connector.Data.Sys.Users.Get(entity.UserId);
        }

        /// <summary>
        /// Return a Tariff related to a Coworker
        /// </summary>
        /// <param name="entity">The Coworker</param>
        /// <returns>A Tariff or NULL</returns>
        public static Tariff GetTariff(this Coworker entity)
        {
            // TariffId is nullable. Reading Value while it is unset throws
            // InvalidOperationException, so this check must stay before the lookup.
            if (entity.TariffId.HasValue)
                return Telmera.Coworking.API.Connector.Data.Billing.Tariffs.Get(entity.TariffId.Value) ;
            // A coworker without a tariff yields null without calling Tariffs.Get.
            return null;
        }
    }
}
