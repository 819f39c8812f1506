namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// A card already on file, held in the obscured form the caller supplies. It is shown as
    /// stored, and its type is never worked out from the characters.
    /// </summary>
    public class ExistingCreditCard : CreditCard
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obscuredCardNumber">The card number</param>
        public ExistingCreditCard(string obscuredCardNumber) : base(obscuredCardNumber)
        {         
        }
        
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the safe display string.
        /// </summary>
        /// <returns>Text safe for display; i.e. will not be recorded in system logs</returns>
        public override string GetSafeDisplayString()
        {
            // Unlike the base class, there is no validity check. The stored text, less hyphens, is
            // returned whatever its length.
            return this.cardNumber;
        }

        /// <summary>
        /// Returns the credit card type based on the credit card number.
        /// </summary>
        /// <returns>The credit card type</returns>
        public override CreditCardType GetCardType()
        {
            // Always UNKNOWN, so the base class resource lookup yields the unavailable text.
            return CreditCardType.UNKNOWN;
        }

        #endregion

        #region Private Members

        private const string STAR_CHAR = @"*";

        #endregion
    }
}
