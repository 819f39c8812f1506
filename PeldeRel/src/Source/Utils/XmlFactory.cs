using System.Xml.Serialization;
using PeldeRel.Source.UserLogs;

namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Builds each XmlSerializer once and hands out the same instance afterwards, since creating
    /// a serializer is costly.
    /// </summary>
    public class XmlFactory
    {
        private static readonly object LockObject = new object();
        private static volatile XmlFactory _instance;

        private readonly XmlSerializer _connectionInfoSerializer =
            new XmlSerializer(typeof(Profile.ConnectionInfo.MappableItem));
        private readonly XmlSerializer _setupInfoSerializer =
            new XmlSerializer(typeof(Profile.Setup.SetupMode));
        private readonly XmlSerializer _userLogsSerializer =
            new XmlSerializer(typeof(logs));

        private XmlFactory()
        {
        }

        public static XmlFactory GetInstance()
        {
            if (_instance == null)
            {
                lock (LockObject)
                {
                    if (_instance == null)
                    {
                        _instance = new XmlFactory();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Serializer of ConnectionInfo.xml.
        /// </summary>
        public XmlSerializer ConnectionInfoSerializer
        {
            get { return _connectionInfoSerializer; }
        }

        /// <summary>
        /// Serializer of Setup.xml.
        /// </summary>
        public XmlSerializer SetupInfoSerializer
        {
            get { return _setupInfoSerializer; }
        }

        /// <summary>
        /// Serializer of the activity log list the agent returns.
        /// </summary>
        public XmlSerializer UserLogsSerializer
        {
            get { return _userLogsSerializer; }
        }
    }
}
