namespace PeldeRel.Source.SOAP
{
    /// <summary>
    /// Outcome of one SOAP call: Success, a SOAP fault from the agent, or any other failure.
    /// </summary>
    public enum SoapOperationResultCode
    {
        Success,
        SoapFailure,
        Failure
    }

    /// <summary>
    /// One call on the agent service stub, run by AgentServiceConnection.ExecuteSoapCall.
    /// </summary>
    public delegate T AgentServiceDelegate<T>();
}
