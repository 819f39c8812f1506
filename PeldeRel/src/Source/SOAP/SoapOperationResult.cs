namespace PeldeRel.Source.SOAP
{
    /// <summary>
    /// Pairs a SOAP result code with an optional payload; any code other than Success counts as a
    /// failure.
    /// </summary>
    public class SoapOperationResult<T>
    {
        private readonly SoapOperationResultCode _resultCode;

        private readonly T _returnObject;

        public SoapOperationResult(SoapOperationResultCode code, T result)
        {
            _resultCode = code;
            _returnObject = result;
        }

        public SoapOperationResultCode GetCode()
        {
            return _resultCode;
        }

        public bool Failed()
        {
            return _resultCode != SoapOperationResultCode.Success;
        }

        /**
         * Returns a reference to the return parameter associated with this object.  
         * Generally, this should only be called when Failed() == false.
         */

        public T GetReturnParameter()
        {
            return _returnObject;
        }
    }
}
