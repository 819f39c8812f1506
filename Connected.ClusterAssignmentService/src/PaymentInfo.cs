/*
 * Serializable payment request carrying the credit card type, billing address parts, holder name,
 * number, expiration and security code, along with the account's email, password hash and device
 * id.
 */
using System.Runtime.Serialization;


namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class PaymentInfo
    {               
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
        /// Expiration year and month are nullable, so an omitted value arrives as null rather than
        /// 0. This type does not check their ranges.
        /// </summary>
        [DataMember]
        public int? CreditCardExpirationYear { get; set; }

        [DataMember]
        public int? CreditCardExpirationMonth { get; set; }

        [DataMember]
        public string CreditCardSecurityCode { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string PasswordHash { get; set; }

        [DataMember]
        public string DeviceId { get; set; }
    }
}
