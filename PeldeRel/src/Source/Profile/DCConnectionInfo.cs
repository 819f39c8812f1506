using log4net;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using PeldeRel.Source.Utils;

namespace PeldeRel.Source.Profile
{
  /// <summary>
  /// Holder for data center specific connection info.  
  /// </summary>
  public class DCConnectionInfo
  {
    public string AccountNumber { get { return accountNumber; } set { accountNumber = value; } }
    public string PrimaryServerPort { get { return primaryServerPort; } set { primaryServerPort = value; } }
    public string PrimaryServerHost { get { return primaryServerHost; } set { primaryServerHost = value; } }
    public string SecondaryServerPort { get { return secondaryServerPort; } set { secondaryServerPort = value; } }
    public string SecondaryServerHost { get { return secondaryServerHost; } set { secondaryServerHost = value; } }

    private string accountNumber;
    private string primaryServerPort;
    private string primaryServerHost;
    private string secondaryServerPort;
    private string secondaryServerHost;
    readonly string CONNECTIONINFO_FILE_NAME = "ConnectionInfo.xml";
    private static ILog log = LogManager.GetLogger(typeof(DCConnectionInfo));

    public DCConnectionInfo(string accountNumber, string primaryServerHost, string primaryServerPort, string secondaryServerHost, string secondaryServerPort)
    {
      this.accountNumber = accountNumber;
      this.primaryServerPort = primaryServerPort;
      this.primaryServerHost = primaryServerHost;
      this.secondaryServerPort = secondaryServerPort;
      this.secondaryServerHost = secondaryServerHost;
    }

    /// <summary>
    /// A missing primary server leaves host and port null; the error is only logged.
    /// </summary>
    private DCConnectionInfo(ConnectionInfo.MappableItem info)
    {
      accountNumber = info.AccountNumber;

      if (info.PrimaryServer != null)
      {
        primaryServerPort = info.PrimaryServer.Port;
        primaryServerHost = info.PrimaryServer.Host;
      }
      else
      {
        log.Error("Primary server is not set in XML");
      }

      if (info.SecondaryServer != null)
      {
        secondaryServerPort = info.SecondaryServer.Port;
        secondaryServerHost = info.SecondaryServer.Host;
      }
    }

    /// <summary>
    /// Returns true if the DC is a standalone server
    /// </summary>
    /// <returns></returns>
    public bool IsStandalone()
    {
      // Only a null host counts; an empty secondary host read back from XML would not make the
      // info standalone.
      return (secondaryServerHost == null);
    }

    /// <summary>
    /// Returns an XML string representation of the connection info
    /// </summary>
    /// <returns></returns>
    public string SerializeToXML()
    {
      XmlSerializer serializer = XmlFactory.GetInstance().ConnectionInfoSerializer;

      Utf8StringWriter writer = new Utf8StringWriter();

      ConnectionInfo.MappableItem item = new ConnectionInfo.MappableItem();
      item.AccountNumber = accountNumber;
      // Empty or null hosts drop the whole server element, port included, so a port set without a
      // host is not saved.
      if (primaryServerHost != null && primaryServerHost.Length > 0)
      {
        item.PrimaryServer = new ConnectionInfo.MappableItemPrimaryServer();
        item.PrimaryServer.Host = primaryServerHost;
        item.PrimaryServer.Port = PrimaryServerPort;
      }
      if (secondaryServerHost != null && secondaryServerHost.Length > 0)
      {
        item.SecondaryServer = new ConnectionInfo.MappableItemSecondaryServer();
        item.SecondaryServer.Host = secondaryServerHost;
        item.SecondaryServer.Port = secondaryServerPort;
      }

      // The UTF-8 writer makes the XML declaration say utf-8, matching the bytes Save writes.
      serializer.Serialize(writer, item);
      return writer.ToString();
    }

    public static DCConnectionInfo CreateFromXml(string connectionInfoString)
    {
      XmlSerializer serializer = XmlFactory.GetInstance().ConnectionInfoSerializer;
      StringReader stringReader = new StringReader(connectionInfoString);
      XmlReader xmlReader = XmlReader.Create(stringReader);
      ConnectionInfo.MappableItem item = (ConnectionInfo.MappableItem)serializer.Deserialize(xmlReader);
      return new DCConnectionInfo(item);
    }

    public void Save()
    {
      string connectionFilePath = Path.Combine(ApplicationInfo.ApplicationDataPath, CONNECTIONINFO_FILE_NAME);
      Save(connectionFilePath);
    }

    public void Save(string registrationFilePath)
    {
      string xmlString = SerializeToXML();
      byte[] file_bytes = System.Text.Encoding.UTF8.GetBytes(xmlString);

      // FileMode.Create truncates an existing file. An exception during the write skips Close and
      // leaves the handle open.
      BinaryWriter wf = new BinaryWriter(File.Open(registrationFilePath, FileMode.Create));
      wf.Write(file_bytes);
      wf.Flush();
      wf.Close();
    }

  }
}
