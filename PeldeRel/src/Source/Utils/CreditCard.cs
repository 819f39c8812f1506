using System;
using PeldeRel.Source.Utils;
using PeldeRel.Source.Utils.Validators;

namespace PeldeRel.Source.Utils
{
    using Resources=PeldeRel.Resources.Resources;

    /// <summary>
    /// Keeps two forms of the number: the text as given, for display, and a copy with hyphens
    /// removed, used for every check. Spaces and other separators are kept in both.
    /// </summary>
    public class CreditCard
    {
        #region Constants

        private const string HYPHEN_CHAR = @"-";

        #endregion

        #region Properties

        /// <summary>
        /// Gets whether the credit card number is valid
        /// </summary>
        /// <value>True if valid; false otherwise</value>
        public bool IsValid
        {
            get
            {
                // Any number of 8 characters or fewer is invalid, whatever the validator says.
                bool isvalid = (cardNumber.Length > 8);

                // Any exception from the validator counts as invalid instead of reaching the
                // caller.
                try
                {
                    isvalid &= CreditCardValidator.IsValid(this.cardNumber);
                }
                catch
                {
                    return false;
                }

                return isvalid;
            }
        }

        /// <summary>
        /// Gets a string that is suitable for displaying in the UI
        /// </summary>
        /// <value>The card number as it was given</value>
        public string DisplayString
        {
            get
            {
                return displayString;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the card type based on the credit card number
        /// </summary>
        /// <returns>The type of the credit card</returns>
        public virtual CreditCardType GetCardType()
        {
            CreditCardType ctype = CreditCardType.UNSUPPORTED;

            // Matching is on the leading characters of the hyphen-stripped number. A number with
            // leading spaces or an unlisted prefix falls through to UNSUPPORTED.
            if (cardNumber.StartsWith("34") || cardNumber.StartsWith("37"))
            {
                ctype = CreditCardType.AMEX;
            }
            else if (cardNumber.StartsWith("4"))
            {
                ctype = CreditCardType.VISA;
            }
            else if (cardNumber.StartsWith("51") || 
                cardNumber.StartsWith("52") ||
                cardNumber.StartsWith("53") ||
                cardNumber.StartsWith("54") ||
                cardNumber.StartsWith("55") )
            {
                ctype = CreditCardType.MASTER_CARD;
            }
            else if (cardNumber.StartsWith("6011"))
            {
                ctype = CreditCardType.DISCOVER;
            }

            return ctype;
        }

        /// <summary>
        /// Returns the resource string associated with the credit card type.
        /// </summary>
        /// <returns>The resource string for the card type</returns>
        public string GetCreditCardTypeResourceString()
        {            

            string resourceKey;

            CreditCardType type = GetCardType();

            if (type == CreditCardType.MASTER_CARD)
            {
                resourceKey = Resources.CreditCardTypeMastercard;
            }
            else if (type == CreditCardType.DISCOVER)
            {
                resourceKey = Resources.CreditCardDiscover;
            }
            else if (type == CreditCardType.AMEX)
            {
                resourceKey = Resources.CreditCardTypeAmex;
            }
            else if (type == CreditCardType.VISA)
            {
                resourceKey = Resources.CreditCardTypeVisa;
            }
            else
            {
                // UNSUPPORTED and UNKNOWN both end up here, so existing cards show the unavailable
                // text.
                resourceKey = Resources.CreditCardTypeUnavailable;
            }

            return resourceKey;

        }

        /// <summary>
        /// Gets the safe display string.
        /// </summary>
        /// <returns>Text safe for display; i.e. will not be recorded in system logs</returns>
        public virtual string GetSafeDisplayString()
        {
            // IsValid guarantees more than 8 characters, so the Substring start is never negative.
            // For example, "4111-1111-1111-1111" gives "1111".
            if (IsValid)
            {
                return cardNumber.Substring(cardNumber.Length - 4);
            }

            return Resources.CreditCard_GetSafeDisplayString_INVALID_CARD_NUMBER;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cardNumber">The credit card number</param>
        public CreditCard(string cardNumber)
        {
            this.displayString = cardNumber;
            // A null cardNumber throws here. Only hyphens are removed, so "4111 1111" keeps its
            // space.
            this.cardNumber = cardNumber.Replace(HYPHEN_CHAR, "");
        }

        #endregion

        #region Private Members

        protected string cardNumber;
        protected string displayString;

        #endregion
    }
}
