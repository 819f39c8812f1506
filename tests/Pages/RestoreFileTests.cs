using System.Collections.Generic;
using Connected.Agent.Pages.Restore.Model;
using Xunit;

namespace PeldeRel.Tests
{
    // The 9-argument constructor and WholePath go through 002's DateTimeFormatter and FileUtil,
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

        [Fact]
        public void Setters_announce_only_real_changes_and_an_empty_list_has_no_children()
        {
            var file = new RestoreFile();
            var changed = new List<string>();
            file.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            var versions = new List<RestoreFile>();

            file.IsExpanded = false;
            file.IsLast = false;
            file.VersionNumber = 0;
            file.FileVersions = versions;
            file.FileVersions = versions;
            versions.Add(new RestoreFile());
            file.FileVersions = versions;

            Assert.Equal(new[] { "FileVersions" }, changed);
            Assert.True(file.HasChildren);
            file.FileVersions = new List<RestoreFile>();
            Assert.False(file.HasChildren);
            file.FileVersions = null;
            Assert.False(file.HasChildren);
        }

        [Fact]
        public void IsChecked_lives_in_its_dependency_property_apart_from_Checked()
        {
            var file = new RestoreFile();

            file.IsChecked = true;

            Assert.True((bool)file.GetValue(RestoreFile.PropertyIsChecked));
            Assert.False(file.Checked);
            file.Checked = true;
            file.IsChecked = false;
            Assert.True(file.Checked);
            Assert.False(file.IsChecked);
        }
    }
}
