/*
 * Holds one advanced log entry: the file name, a numeric file type and path id, a size kept as
 * text, and the time it was logged. Each property reads and writes its backing field with no
 * checks.
 */
using System;

namespace PeldeRel.Source.UserLogs.Adv
{
    /// <summary>
    ///	Class that contains a single adv log message
    /// </summary>
    class LogEventDetailsMessage
    {
        #region Membervariables

        private string fileName;
        private int fileType;
        private int filePathId;
        /// <summary>
        /// Size is held as a string, so no parsing or unit conversion happens here.
        /// </summary>
        private string fileSize;
        private DateTime logTime;

        #endregion

        #region Properties

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public int FileType
        {
            get { return fileType; }
            set { fileType = value; }
        }

        public int FilePathId
        {
            get { return filePathId; }
            set { filePathId = value; }
        }

        public string FileSize
        {
            get { return fileSize; }
            set { fileSize = value; }
        }

        public DateTime LogTime
        {
            get { return logTime; }
            set { logTime = value; }
        }

        #endregion
    }
}
