namespace PeldeRel.Source
{
    /// <summary>
    /// State of the transfer (backup or restore) the agent is running.
    /// </summary>
    public class TransferStatus
    {
        private readonly CNSTransferStatus _status;

        private TransferStatus(CNSTransferStatus status)
        {
            _status = status;
        }

        public static TransferStatus FromCnsTransferStatus(CNSTransferStatus status)
        {
            return new TransferStatus(status);
        }

        /// <summary>
        /// Kind of transfer, as the agent reports it.
        /// </summary>
        public SOAPLOGINTYPE GetTransferType()
        {
            return _status.eTransferType;
        }
    }
}
