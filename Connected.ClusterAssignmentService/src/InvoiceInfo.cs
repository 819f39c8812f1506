/*
 * Serializable invoice summary with nullable amount, discount, tax and total, plus a success flag.
 */
using System.Runtime.Serialization;
using System;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public  class InvoiceInfo
    {
        [DataMember]
        public Nullable<decimal> Amount { get; set; }

        [DataMember]
        public Nullable<decimal> Discount { get; set; }

        [DataMember]
        public Nullable<decimal> Tax { get; set; }

        [DataMember]
        public Nullable<decimal> TotalAmount { get; set; }

        [DataMember]
        public bool Success { get; set; }

        /// <summary>
        /// Writes all five values on one line. string.Format prints a null as nothing, so a missing
        /// tax appears as "Tax:," with no value after the colon.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Amount:{0}, Discount:{1}, Tax:{2}, TotalAmount:{3}, Success:{4}", Amount, Discount, Tax, TotalAmount, Success);
        }
    }

}
