using System;
using System.Text;
using log4net;
using System.Xml.Serialization;
using System.IO;
using PeldeRel.Source.Profile.Setup;
using PeldeRel.Source.Utils;

namespace PeldeRel.Source.Profile
{
    /// <summary>
    /// A data object representing the Setup data specific to a DeviceComponent.
    /// </summary>
    /// <remarks>
    /// The DeviceComponenThis structure is partly derived from an "callhome" (UploadProfile) structure which does cross platforms.
    /// The structure has a set of minor changes to support the DeviceComponentAgent App.
    /// </remarks>
    public class DCSetupInfo
    {
        private static readonly ILog log =
            LogManager.GetLogger(typeof(DCSetupInfo));

        private PeldeRel.Source.Profile.Setup.SetupMode setupModel;

        #region String Constant
        /// <summary>
        /// Setup file name.
        /// </summary>
        private static readonly string SETUPINFO_FILE_NAME
            = "Setup.xml";
        #endregion String Constant

        #region Property

        /// <summary>
        /// Getter and setter for community id.
        /// </summary>
        public string CommunityId
        {
            get
            {
                // Only the first registration entry is read or written; an empty or null
                // RegistrationInfo array throws here instead of returning null.
                return setupModel.RegistrationInfo[0].CommunityID;
            }
            set
            {
                setupModel.RegistrationInfo[0].CommunityID = value;
            }
        }

        /// <summary>
        /// Getter and setter for configuration id.
        /// </summary>
        public string ConfigurationId
        {
            get
            {
                // Reads the same first registration entry as CommunityId, so both values always
                // come from one record.
                return setupModel.RegistrationInfo[0].ConfigurationID;
            }
            set
            {
                setupModel.RegistrationInfo[0].ConfigurationID = value;
            }
        }
        #endregion Property

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="setupModel">
        /// setup model xml object.
        /// </param>
        private DCSetupInfo(SetupMode setupModel)
        {
            // The wrapped model is kept by reference, so changes made through the properties reach
            // whatever later serializes this model.
            this.setupModel = setupModel;
        }
        #endregion Constructor

        #region Public Methods
        /// <summary>
        /// Factory method to create application setup information 
        /// object from the xml file
        /// </summary>
        /// <returns></returns>
        public static DCSetupInfo CreateFromFile()
        {
            // The default file sits under the application data folder, the same path that Save()
            // writes to, so a Save followed by a load sees the same file.
            string filePath =
                Path.Combine(
                ApplicationInfo.ApplicationDataPath,
                SETUPINFO_FILE_NAME);

            return CreateFromFile(filePath);
        }

        /// <summary>
        /// Factory method to create application setup information 
        /// object from the xml file
        /// </summary>
        /// <returns>
        /// setup file path.
        /// </returns>
        public static DCSetupInfo CreateFromFile(string setupFilePath)
        {
            // A missing file is logged and raised as FileNotFoundException instead of yielding an
            // empty setup, so callers must handle the absent-file case.
            if (File.Exists(setupFilePath))
            {
                XmlSerializer ser = XmlFactory.GetInstance().SetupInfoSerializer;
                // Opened read-only with FileShare.Read, so other readers may hold the file at the
                // same time, but a writer that holds it open makes this call fail.
                FileStream fs = new FileStream(
                    setupFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                SetupMode setupModel =
                    (SetupMode)ser.Deserialize(fs);
                // If Deserialize throws, this Close is skipped and the stream stays open until it
                // is collected.
                fs.Close();

                return new DCSetupInfo(setupModel);
            }
            else
            {
                String message = "Failed to open file:" +
                    setupFilePath;
                log.Error(message);
                throw new FileNotFoundException(message);
            }
        }

        /// <summary>
        /// This method gets connection info
        /// from a string and then returns the
        /// object after storing it in a file
        /// </summary>
        /// <param name="connectionInfoString">
        /// connection info string
        /// </param>
        /// <returns>
        /// connection info object
        /// </returns>
        public static DCSetupInfo CreateFromXml(
            string connectionInfoString)
        {
            // The serializer comes from the shared factory, so the XML shape used here matches the
            // one used for file loads and saves.
            XmlSerializer ser = XmlFactory.GetInstance().SetupInfoSerializer;
            
            StringReader reader = new StringReader(
                connectionInfoString);
            // Malformed XML surfaces as the serializer's InvalidOperationException; this method
            // only parses and does not write any file.
            SetupMode setupModel =
                (SetupMode) ser.Deserialize(reader);
            return new DCSetupInfo(setupModel);
        }

        /// <summary>
        /// Method to serialize the model to xml.
        /// </summary>
        /// <returns>
        /// setup info xml.
        /// </returns>
        public string SerializeToXML()
        {
            // Create a serializer for the Request class
            XmlSerializer ser = XmlFactory.GetInstance().SetupInfoSerializer;

            // Create a writer to hold the received xml
            Utf8StringWriter sw = new Utf8StringWriter();

            // Serialize the request into a C# readable form.
            NakedStringWriter nsw = new NakedStringWriter(sw);
            // The NakedStringWriter writes through to sw, so the finished XML is read back from sw
            // and not from nsw.
            ser.Serialize(nsw, setupModel);

            return sw.ToString();
        }

        /// <summary>
        /// Saves the current profile into the default
        /// location.
        /// </summary>
        public void Save()
        {
            // Builds the same path as CreateFromFile(), so a profile saved here is the one loaded
            // next time.
            string registrationFilePath = Path.Combine(
                ApplicationInfo.ApplicationDataPath,
                SETUPINFO_FILE_NAME);

            Save(registrationFilePath);
        }

        /// <summary>
        /// Saves the current profile as UTF-8 xml
        /// into the given file.
        /// </summary>
        public void Save(string registrationFilePath)
        {
            // The XML string is encoded to UTF-8 bytes before writing, so the bytes on disk match
            // the UTF-8 text the writer produced.
            string serializedString = this.SerializeToXML();
            byte[] byteArray =
                Encoding.UTF8.GetBytes(serializedString);

            // FileMode.Create truncates any existing file; an exception from Write leaves the
            // writer open and the file may be partly written.
            BinaryWriter bw = new BinaryWriter(File.Open(
                registrationFilePath, FileMode.Create));
            bw.Write(byteArray);
            bw.Flush();
            bw.Close();
        }
        #endregion Public Methods
    }
}
