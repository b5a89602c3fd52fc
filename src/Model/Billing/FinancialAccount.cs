using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Used by Xero to assign certain charges to specific revenue accounts
	/// </summary>
	public class FinancialAccount : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public FinancialAccount()
		{
		}
		
		/// <summary>
		/// The business in which the tax will be active
		/// </summary>
		public int BusinessId { get; set; }
		/// <summary>
		/// The business in which the tax will be active
		/// </summary>
		public Business Business { get; set; }
		
		/// <summary>
		/// Name of the account
		/// </summary>
		public string Name { get; set; }
		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Prints the account Name as stored, or an empty string when it is null. Code is not
			// included, so two accounts with the same name but different codes print alike.
			return string.Format("{0}", this.Name);
		}

		/// <summary>
		/// Code of the account
		/// </summary>
		public string Code { get; set; }
		/// <summary>
		/// Description of the account
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// Type of account
		/// </summary>
		public string AccountType { get; set; }
	}
}
