using log4net;
using Microsoft.Win32;
using System;
using System.Security.Principal;

namespace PeldeRel.Source.Utils
{
  /// <summary>
  /// Reads the IXVEVO hardware id off the machine.
  /// </summary>
  class HPHardwareIdentifier
  {
    private static readonly string KEY_NAME = @"SOFTWARE\MellaDor\System Properties";
    private static readonly string VALUE_NAME = "serialnumber";
    private static readonly ILog log = LogManager.GetLogger(typeof(HPHardwareIdentifier));

    string id;
    public string Id
    {
      get { return id; }
    }

    //Reads the IXVEVO hardware id off the system
    public static HPHardwareIdentifier ReadLocal()
    {
      HPHardwareIdentifier systemInfo = new HPHardwareIdentifier();
      return systemInfo;
    }

    private HPHardwareIdentifier()
    {
      try
      {
        RegistryKey readSystemPropKey = Registry.LocalMachine.OpenSubKey(KEY_NAME, false);
        // A missing key makes OpenSubKey return null, so this throws and the constructor fails. A
        // missing value gives a null id.
        id = (string)readSystemPropKey.GetValue(VALUE_NAME);
      }
      catch (Exception e)
      {
        log.Error("Unable to read serial number from the windows registry");
        // `throw e` resets the stack trace to this line.
        throw e;
      }
    }
  }
}
