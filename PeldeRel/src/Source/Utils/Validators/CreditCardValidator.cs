using System;

namespace PeldeRel.Source.Utils.Validators
{
    /// <summary>
    /// Checks a card number with the Luhn (mod 10) check digit.
    /// </summary>
    public static class CreditCardValidator
    {
        /// <summary>
        /// True when the number is made of digits only and its Luhn sum is a multiple of 10.
        /// </summary>
        public static bool IsValid(string cardNumber)
        {
            if (string.IsNullOrEmpty(cardNumber))
            {
                return false;
            }

            int sum = 0;
            bool doubleDigit = false;
            // From the rightmost digit, every second digit is doubled.
            for (int i = cardNumber.Length - 1; i >= 0; i--)
            {
                char c = cardNumber[i];
                if (c < '0' || c > '9')
                {
                    return false;
                }
                int digit = c - '0';
                if (doubleDigit)
                {
                    digit *= 2;
                    if (digit > 9)
                    {
                        digit -= 9;
                    }
                }
                sum += digit;
                doubleDigit = !doubleDigit;
            }
            return sum % 10 == 0;
        }
    }
}
