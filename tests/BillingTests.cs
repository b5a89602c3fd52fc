/*
 * Exercises billing calls whose answers go beyond plain storage: the two approval steps of a
 * business charge, spending an extra service's uses, list filters on an exact date and amount
 * under a culture with other separators, and extension methods that follow id links to related
 * records. Each test signs in first and creates its own records, so ids come from the server and
 * tests do not depend on each other's data.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Extensions.Billing;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Xunit;

namespace Telmera.Coworking.API.Connector.Tests
{
    public class BillingTests
    {
        [Fact]
        public void ABusinessChargeIsRequestedThenApproved()
        {
            StandIn.SignIn();
            var charge = BusinessCharges.Create(new BusinessCharge { BusinessId = 1, Description = "Hub fee" }).Value;

            Assert.True(BusinessCharges.Request(new ApiRecord<BusinessCharge>(charge)).WasSuccessful);
            // Requesting approval marks the charge approved by the sender, which the filtered list
            // shows, but leaves ApprovedByBusiness untouched.
            Assert.Contains(charge.Id, BusinessCharges.List(approvedbysender: true).Records.Select(c => c.Id));
            // NotEqual(true, ...) passes whether the flag is false or unset.
            Assert.NotEqual(true, BusinessCharges.Get(charge.Id).ApprovedByBusiness);

            Assert.True(BusinessCharges.Approve(charge).WasSuccessful);
            Assert.True(BusinessCharges.Get(charge.Id).ApprovedByBusiness);

            // An id no record has: both steps must report failure rather than throw.
            var unknown = new BusinessCharge { Id = 987654 };
            Assert.False(BusinessCharges.Request(new ApiRecord<BusinessCharge>(unknown)).WasSuccessful);
            Assert.False(BusinessCharges.Approve(unknown).WasSuccessful);
        }

        [Fact]
        public void UsingAnExtraServiceTakesItsUses()
        {
            StandIn.SignIn();
            var service = CoworkerExtraServices.Create(new CoworkerExtraService { RemainingUses = 3 }).Value;

            // 3 uses minus 2 leaves 1; asking for 2 more then fails and the count stays 1, so a
            // refused use takes nothing.
            Assert.True(CoworkerExtraServices.UseExtraService(service.Id, 2).WasSuccessful);
            Assert.Equal(1, CoworkerExtraServices.Get(service.Id).RemainingUses);
            Assert.False(CoworkerExtraServices.UseExtraService(service.Id, 2).WasSuccessful);
            Assert.Equal(1, CoworkerExtraServices.Get(service.Id).RemainingUses);
            // An unknown service id fails the same way.
            Assert.False(CoworkerExtraServices.UseExtraService(987654, 1).WasSuccessful);
        }

        [Fact]
        public void ListFiltersByExactDateAndAmountUnderAnyCulture()
        {
            StandIn.SignIn();
            var on = new DateTime(2026, 12, 1, 9, 30, 0);
            var deposit = ContractDeposits.Create(new ContractDeposit { Price = 12.5m, InvoicedOn = on }).Value;
            // Same price a day later, so only the date decides which deposit each filter returns.
            ContractDeposits.Create(new ContractDeposit { Price = 12.5m, InvoicedOn = on.AddDays(1) });

            // Invariant culture with ',' as decimal and '.' as time separator: if the price or
            // date were formatted with the current culture, 12.5 would read 12,5 and 09:30 would
            // read 09.30, and neither filter would match.
            var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = ",";
            culture.DateTimeFormat.TimeSeparator = ".";
            var before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = culture;
            try
            {
                Assert.Equal(new[] { deposit.Id }, ContractDeposits.List(price: 12.5m, invoicedon: on).Records.Select(d => d.Id));
                // A to_ bound at the same instant keeps the first deposit, since the bound is
                // inclusive, and drops the one a day later.
                Assert.Equal(new[] { deposit.Id }, ContractDeposits.List(price: 12.5m, to_ContractDeposit_invoicedon: on).Records.Select(d => d.Id));
            }
            finally
            {
                // Restore the culture so other tests run under the usual one.
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        [Fact]
        public void ExtensionsFollowTheLinks()
        {
            StandIn.SignIn();
            var tariff = Tariffs.Create(new Tariff { Name = "Monthly", BusinessId = 1, CurrencyId = 1 }).Value;
            // GetBusiness and GetCurrency resolve the tariff's BusinessId and CurrencyId to full
            // records.
            Assert.Equal("Telmera Demo Space", tariff.GetBusiness().Name);
            Assert.Equal("EUR", tariff.GetCurrency().Code);

            var proposal = Proposals.Create(new Proposal { TariffId = tariff.Id }).Value;
            var line = ProposalProducts.Create(new ProposalProduct { ProposalId = proposal.Id }).Value;
            // A product on the next proposal id, so GetProducts must filter by this proposal
            // rather than return every product.
            ProposalProducts.Create(new ProposalProduct { ProposalId = proposal.Id + 1 });
            Assert.Equal(new[] { line.Id }, proposal.GetProducts().Records.Select(p => p.Id));
            Assert.Equal("Monthly", proposal.GetTariff().Name);
        }
    }
}
