using System;
using System.Linq;
using PeldeRel.Source;
using PeldeRel.Source.Service;
using Xunit;

// Tests of several classes put a new MockAgentService behind the one SoapAgentServiceApi instance:
// they must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PeldeRel.Tests.Core
{
    /// <summary>
    /// Mock mode as /mock starts it: SoapAgentServiceApi.SetUnitTestMode puts MockAgentService
    /// behind GetInstance, and the explorer services browse it.
    /// </summary>
    public class MockModeTests
    {
        private const string User = @"C:\Users\Al";
        private const string Documents = @"C:\Users\Al\Documents";
        private const string Letter = @"C:\Users\Al\Documents\Letter.docx";

        private static FOLDERSELECTEDSTATE StateOf(IExplorerService explorer, string parent, string folder)
        {
            return explorer.GetChildDirectories(parent).Single(f => StringEncoder.DecodeString(f.msPath) == folder).mnSelected;
        }

        private static FILESELECTEDSTATE StateOfFile(IExplorerService explorer, string parent, string file)
        {
            return explorer.GetChildFiles(parent).Single(f => StringEncoder.DecodeString(f.msName) == file).mnSelected;
        }

        [Fact]
        public void BackupTreeIsBrowsedAndASelectionChangeIsReadBack()
        {
            SoapAgentServiceApi.SetUnitTestMode();
            IAgentServiceApi api = SoapAgentServiceApi.GetInstance();
            var explorer = ExplorerServiceFactory.GetInstance().GetExplorerService(TreeViewModelMode.Backup);

            var drive = explorer.GetRootDirectories().Single();
            Assert.Equal("C:", StringEncoder.DecodeString(drive.msPath));
            var user = explorer.GetUserHomeFolders(true, true).Single();
            Assert.Equal(User, StringEncoder.DecodeString(user.msPath));
            Assert.Contains(user.mlibraries.mLibraries, l => StringEncoder.DecodeString(l.msDisplayName) == "Documents");
            Assert.Equal(FOLDERSELECTEDSTATE.FOLDERSELECTEDSTATE_SELECTED, StateOf(explorer, User, Documents));
            var selectedBefore = api.GetBackupFileSelectionSummary().nFilesSelected;

            // Leaving one file out makes its folder partly selected.
            api.ExcludeFile(Letter);

            Assert.Equal(FOLDERSELECTEDSTATE.FOLDERSELECTEDSTATE_PARTIAL, StateOf(explorer, User, Documents));
            Assert.NotEqual(FILESELECTEDSTATE.FILESELECTEDSTATE_SELECTED, StateOfFile(explorer, Documents, Letter));
            Assert.Equal(selectedBefore - 1, api.GetBackupFileSelectionSummary().nFilesSelected);

            // A folder comes from the selection list with a trailing separator; taking it whole
            // overrides the file's exclusion.
            api.IncludeFolder(Documents + @"\");

            Assert.Equal(FOLDERSELECTEDSTATE.FOLDERSELECTEDSTATE_SELECTED, StateOf(explorer, User, Documents));
            Assert.Equal(FILESELECTEDSTATE.FILESELECTEDSTATE_SELECTED, StateOfFile(explorer, Documents, Letter));
            Assert.Equal(selectedBefore, api.GetBackupFileSelectionSummary().nFilesSelected);
        }

        [Fact]
        public void RestoreTreeShowsOnlyWhatWasBackedUpByTheAsOfDate()
        {
            SoapAgentServiceApi.SetUnitTestMode();
            IAgentServiceApi api = SoapAgentServiceApi.GetInstance();
            var explorer = ExplorerServiceFactory.GetInstance().GetExplorerService(TreeViewModelMode.Restore);

            var folders = explorer.GetChildDirectories(User).Select(f => StringEncoder.DecodeString(f.msPath)).ToList();
            Assert.Contains(Documents, folders);
            Assert.DoesNotContain(@"C:\Users\Al\Music", folders);
            var files = explorer.GetChildFiles(Documents);
            var newest = files.Max(f => f.mTDate);
            Assert.True(files.Count > 1);

            api.SetRestoreAsOfDate(TdateToDate(newest - 1));

            Assert.All(explorer.GetChildFiles(Documents), f => Assert.True(f.mTDate < newest));
            api.SetRestoreAsOfDate(null);
            Assert.Equal(files.Count, explorer.GetChildFiles(Documents).Count);
        }

        [Fact]
        public void ALibraryTickedForRestoreTakesItsFolderAndReadsBackTicked()
        {
            SoapAgentServiceApi.SetUnitTestMode();
            IAgentServiceApi api = SoapAgentServiceApi.GetInstance();
            var explorer = ExplorerServiceFactory.GetInstance().GetExplorerService(TreeViewModelMode.Restore);
            Func<CNSLibraryInfo> documents = () => explorer.GetUserLibraries(User, true, false).mLibraries
                .Single(l => StringEncoder.DecodeString(l.msDisplayName) == "Documents");

            // The restore explorer ticks a library as a folder (MainWindow.RestoreSelections).
            api.IncludeRestoreFolder(StringEncoder.DecodeString(documents().msPath), 0);

            Assert.Equal(FOLDERSELECTEDSTATE.FOLDERSELECTEDSTATE_SELECTED, documents().mnSelected);
            Assert.Equal(FOLDERSELECTEDSTATE.FOLDERSELECTEDSTATE_SELECTED, StateOf(explorer, User, Documents));
            // Budget, Letter and Taxes\Return.
            Assert.Equal(3ul, api.GetRestoreFileSelectionSummary().nFilesSelected);
        }

        private static DateTime TdateToDate(uint tdate)
        {
            return PeldeRel.Source.SOAP.Protocol.TdateConverter.FromTdate(tdate);
        }
    }
}
