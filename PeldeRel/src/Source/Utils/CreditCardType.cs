namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Card brands told apart by the number prefix. UNKNOWN is a card whose brand is not known
    /// (a card on file); UNSUPPORTED a number that matches no accepted brand.
    /// </summary>
    public enum CreditCardType
    {
        UNKNOWN,
        UNSUPPORTED,
        VISA,
        MASTER_CARD,
        AMEX,
        DISCOVER
    }
}
