namespace PeldeRel.Controls.CredentialControls.ViewModel
{
    /// <summary>
    /// Which service checks the ID and password typed into the login window.
    /// </summary>
    public enum AuthenticationMode
    {
        /// <summary>
        /// The account e-mail and password, checked by the billing service together with this
        /// device's id.
        /// </summary>
        Account,

        /// <summary>
        /// A technician ID and password, checked by the local agent service.
        /// </summary>
        Technician
    }
}
