/*
 * Supplies a WebClient whose requests carry a configurable timeout, plus a JSON error payload for
 * web failures. TimedWebClient sets its Timeout, in milliseconds, on each request the base class
 * creates, and exposes GetWebResponse publicly. WebErrorInfo holds a code, a message and
 * name/value detail pairs, and converts to and from JSON through DataContractJsonSerializer.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Collections.Generic;

namespace Connected.Shared.Utils.Net
{
    public class TimedWebClient : WebClient
    {
        public int Timeout { get; set; }

        /// <summary>
        /// The default of 60000 ms gives each request a one-minute limit.
        /// </summary>
        public TimedWebClient(int timeout = 60000)
        {
            this.Timeout = timeout;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = base.GetWebRequest(address);
            // The base may return null, so that case is guarded; Timeout is read for each new
            // request, so changing it later affects only requests made afterwards.
            if (request != null)
            {
                request.Timeout = this.Timeout;
            }
            return request;
        }

        /// <summary>
        /// Hides the protected base method with a public one, so callers can get a response for a
        /// request they built themselves.
        /// </summary>
        public new WebResponse GetWebResponse(WebRequest request)
        {
            return base.GetWebResponse(request);
        }
    }


    [DataContract(Name = "Error")]
    public class WebErrorInfo
    {
        [DataMember(Name = "ErrorCode", Order = 0)]
        public string ErrorCode { get; set; }

        [DataMember(Order = 1)]
        public string ErrorMessage { get; set; }

        private IList<NameValue> _errorDetails = null;
        [DataMember(Order = 2)]
        public IList<NameValue> ErrorDetails
        {
            // Returns a new empty list instead of null when nothing was set, so readers and the
            // serializer see an empty collection.
            get { return _errorDetails ?? new List<NameValue>(); }
            set { _errorDetails = value; }
        }

        public override string ToString()
        {
            return String.Format("ErrorCode: {0}, ErrorMessage: {1}", this.ErrorCode, this.ErrorMessage);
        }

        public static Stream SerializeErrorInfo(WebErrorInfo errorInfo)
        {
            DataContractJsonSerializer ds = new DataContractJsonSerializer(typeof(WebErrorInfo));
            Stream stream = new MemoryStream();
            ds.WriteObject(stream, errorInfo);
            // Rewinds the stream so the caller reads the JSON from the start; the caller owns the
            // stream and should dispose it.
            stream.Seek(0, SeekOrigin.Begin);
            return stream;
        }

        public static WebErrorInfo DeserializeErrorInfo(Stream stream)
        {
            DataContractJsonSerializer ds = new DataContractJsonSerializer(typeof(WebErrorInfo));
            return (WebErrorInfo)ds.ReadObject(stream);
        }
    }

    [DataContract]
    public class NameValue
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Value { get; set; }
    }
}
