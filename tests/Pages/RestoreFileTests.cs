using System.Collections.Generic;
using Connected.Agent.Pages.Restore.Model;
using Xunit;

namespace PeldeRel.Tests
{
    // The 9-argument constructor and WholePath go through PeldeRel's DateTimeFormatter and FileUtil,
    // whose type initialisers need a Windows time-zone id and desktop folder: not tested here.
    public class RestoreFileTests
    {
        [Fact]
        public void A_file_collects_its_versions_and_tells_bindings_of_its_state()
        {
            var file = new RestoreFile { FilePath = @"C:\Users\a\Documents", FileName = "report.doc", TDate = 7 };
            var changed = new List<string>();
            file.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            Assert.False(file.HasChildren);
            var older = new RestoreFile { FileName = "report.doc", TDate = 3, VersionNumber = 2 };
            file.AddVersion(older);
            file.AddVersion(new RestoreFile { FileName = "report.doc", TDate = 1, VersionNumber = 3 });
            file.IsExpanded = true;
            file.IsLast = true;
            file.VersionNumber = 1;

            Assert.True(file.HasChildren);
            Assert.Equal(2, file.FileVersions.Count);
            Assert.Same(older, file.FileVersions[0]);
            // AddVersion writes the list directly: only the three setters were announced.
            Assert.Equal(new[] { "IsExpanded", "IsLast", "VersionNumber" }, changed);
        }
    }
}
