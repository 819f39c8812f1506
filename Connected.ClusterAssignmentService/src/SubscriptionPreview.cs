/*
 * Holds login, device, card billing and rate plan identifiers as one data contract. The type does
 * no validation, so any string member may arrive null or empty.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
	[DataContract]
    public class SubscriptionPreview
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing, so it sets no
        /// defaults for received objects.
        /// </summary>
        public SubscriptionPreview()
        {
        }

		[DataMember]
		public string Email { get; set; }

        [DataMember]
        public string PasswordHash { get; set; }

        [DataMember]
        public string DeviceId { get; set; }

		[DataMember]
		public string CreditCardType { get; set; }

		[DataMember]
		public string CreditCardAddress1 { get; set; }

		[DataMember]
		public string CreditCardAddress2 { get; set; }

		[DataMember]
		public string CreditCardCity { get; set; }

		[DataMember]
		public string CreditCardState { get; set; }

		[DataMember]
		public string CreditCardPostalCode { get; set; }

		[DataMember]
		public string CreditCardCountry { get; set; }

		[DataMember]
		public string CreditCardHolderName { get; set; }

		[DataMember]
		public string CreditCardNumber { get; set; }

		/// <summary>
		/// Expiration year and month are nullable, so a missing value stays null rather than
		/// becoming 0. No range is enforced here.
		/// </summary>
		[DataMember]
		public int? CreditCardExpirationYear { get; set; }

		[DataMember]
		public int? CreditCardExpirationMonth { get; set; }

		[DataMember]
		public string CreditCardSecurityCode { get; set; }

		/// <summary>
		/// A plain bool, so an omitted value deserializes as false.
		/// </summary>
		[DataMember]
		public bool AutoRenew { get; set; }

		[DataMember]
		public string ProductRatePlanChargeId { get; set; }

		[DataMember]
		public string ProductRatePlanId { get; set; }

		[DataMember]
		public string ProductRatePlanChargeDiscountId { get; set; }
    }
}
