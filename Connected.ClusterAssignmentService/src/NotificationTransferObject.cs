/*
 * Bundles account, billing and subscription details into one serializable notification payload.
 * Every member is a public field rather than a property. Amounts and dates travel as unformatted
 * strings, so this type neither parses nor validates them. ToString writes all of them in
 * declaration order.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
	[DataContract]
    public class NotificationTransferObject
    {
		/// <summary>
		/// Without an explicit Name, each field's name is its serialized member name, so renaming a
		/// field changes the contract.
		/// </summary>
		[DataMember]
		public string AccountName;

		[DataMember]
		public string FirstName;

		[DataMember]
		public string LastName;

		[DataMember]
		public string EmailAddress;

		/// <summary>
		/// Amounts are strings here, so no numeric check or rounding happens in this type.
		/// </summary>
		[DataMember]
		public string TaxAmount;

		[DataMember]
		public string InvoiceAmount;

		[DataMember]
		public string AmountWithoutTax;

		[DataMember]
		public string SubscriptionStartDate;

		[DataMember]
		public string SubscriptionEndDate;

		[DataMember]
		public string AmendmentContractEffectiveDate;

		[DataMember]
		public string AmendmentDescription;

		[DataMember]
		public string SubcriptionInitialTermLength;

		[DataMember]
		public string SubscriptionStatus;

		[DataMember]
		public string RatePlanChargeModel;

		[DataMember]
		public string RatePlanType;

		[DataMember]
		public string AccountMigrateTimeStamp;

        [DataMember]
        public bool AccountOptIn;

        [DataMember]
        public bool AutoRenew;

		[DataMember]
		public bool SubscriptionAutoRenew;

		[DataMember]
		public bool IsFree;

		[DataMember]
		public string Discount;

		public override string ToString()
		{
			// Placeholders {0} to {20} map to the 21 arguments in order. A placeholder with no
			// matching argument makes string.Format throw a FormatException, while an argument
			// with no placeholder is silently dropped.
			return string.Format("AccountName: {0}, FirstName: {1}, LastName: {2}, EmailAddress: {3}, TaxAmount: {4}, InvoiceAmount: {5}, AmountWithoutTax: {6}, SubscriptionStartDate: {7}, SubscriptionEndDate: {8}, AmendmentContractEffectiveDate: {9}, AmendmentDescription: {10}, SubcriptionInitialTermLength: {11}, SubscriptionStatus: {12}, RatePlanChargeModel: {13}, RatePlanType: {14}, AccountMigrateTimeStamp: {15}, AccountOptIn: {16}, AutoRenew: {17}, SubscriptionAutoRenew: {18}, IsFree: {19}, Discount: {20}",
				AccountName, FirstName, LastName, EmailAddress, TaxAmount, InvoiceAmount, AmountWithoutTax, SubscriptionStartDate, SubscriptionEndDate,
				AmendmentContractEffectiveDate, AmendmentDescription, SubcriptionInitialTermLength, SubscriptionStatus, RatePlanChargeModel, RatePlanType, AccountMigrateTimeStamp, AccountOptIn, AutoRenew, SubscriptionAutoRenew, IsFree, Discount);
		}
	}
}
