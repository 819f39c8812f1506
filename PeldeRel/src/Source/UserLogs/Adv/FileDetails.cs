/*
 * Holds a file's path, name, numeric type, size and timestamp as plain settable properties.
 */
using System;

namespace PeldeRel.Source.UserLogs.Adv
{
    public class FileDetails
    {
        public String Path { get; set; }
        public String Name { get; set; }
        public int Type { get; set; }
        public long Size { get; set; }
        public DateTime Time { get; set; }
    }
}
