/*
 * Tests for UIOperator calls, each checking both the operator's state and the events it raises to
 * the window, which every test instance records from construction until Dispose. The operator is a
 * singleton, so state from one test carries into the next, and Dispose closes any dialogs a test
 * left open.
 */
using System.Collections.Generic;
using System.IO;
using CF4700ConditionConverter.UIs;
using CF4700ConditionConverter.Utilities;
using Xunit;

namespace CF4700ConditionConverter.Tests
{
    /// <summary>
    /// The calls the window's controls make on the shared operator.
    /// </summary>
    public class UIOperatorTests : System.IDisposable
    {
        readonly UIOperator uIOperator = UIOperator.GetInstance();
        readonly List<EventTypes> raised = new List<EventTypes>();

        public UIOperatorTests()
        {
            uIOperator.EventRequestToUI += record;
        }

        public void Dispose()
        {
            uIOperator.EventRequestToUI -= record;
            PanelFolder.CloseDialogs();
        }

        void record(object sender, ExtendedEventArgs e)
        {
            raised.Add(e.EventType);
        }

        [Fact]
        public void SetTabSwitchesTheTabAndTellsTheWindow()
        {
            uIOperator.SetTab(UIOperator.Tabs.Environment);
            Assert.Equal(UIOperator.Tabs.Environment, uIOperator.Tab);
            uIOperator.SetTab(UIOperator.Tabs.Condition);
            Assert.Equal(UIOperator.Tabs.Condition, uIOperator.Tab);
            Assert.Equal(new[] { EventTypes.TabChanged, EventTypes.TabChanged }, raised.ToArray());
        }

        [Fact]
        public void OnlyAFolderThatExistsIsTakenAsTheSource()
        {
            string folder = PanelFolder.Create();
            // Only the first path of the array is taken, and the missing folder that follows is
            // refused without replacing it or raising a second event.
            uIOperator.SetCF4500Folder(new[] { folder, "ignored" });
            uIOperator.SetCF4500Folder(Path.Combine(folder, "missing"));

            Assert.Equal(folder, uIOperator.CF4500ConditionFolder);
            Assert.Equal(new[] { EventTypes.ConvertFolderInput }, raised.ToArray());
        }

        [Fact]
        public void ADroppedFileLandsInTheRowItsNameNamesAndTwoFilesAreRefused()
        {
            string comparator = Path.Combine(PanelFolder.Create(), "Press_PnlMemComparator003.xml");
            // The Press_ prefix and the number 003 in the name still route the file to the
            // comparator row.
            uIOperator.SetCF4500FileByDragDrop(new[] { comparator });
            Assert.Equal(comparator, uIOperator.GetCF4500File(FileTypes.Comparator));

            // Two files at once are refused with one dialog and leave the relay row empty.
            uIOperator.SetCF4500FileByDragDrop(new[] { "PnlMemRelay003.xml", "PnlMemLayout003.xml" });
            Assert.Equal("", uIOperator.GetCF4500File(FileTypes.Relay));
            Assert.Equal(new[] { EventTypes.ConvertFileInput }, raised.ToArray());
            Assert.Equal(1, PanelFolder.CloseDialogs());
        }

        [Fact]
        public void TheExportNumberStaysWithinOneToFifty()
        {
            uIOperator.SetExportFileNo("50");
            // Incrementing at the upper bound of 50 leaves the number at 50.
            uIOperator.IncrementExportFileNo();
            Assert.Equal(50, uIOperator.ExportFileNo);

            // 51 and 0 are each refused with a dialog, so the number stays at 50 and two dialogs
            // are counted.
            uIOperator.SetExportFileNo("51");
            uIOperator.SetExportFileNo("0");
            Assert.Equal(50, uIOperator.ExportFileNo);
            Assert.Equal(2, PanelFolder.CloseDialogs());

            uIOperator.SetExportFileNo("1");
            // Decrementing at 1 leaves the number at 1.
            uIOperator.DecrementExportFileNo();
            Assert.Equal(1, uIOperator.ExportFileNo);
        }

        [Fact]
        public void ExportToASelectedFolderNeedsASourceFolder()
        {
            uIOperator.cF4500ToCF4700DataPack.CF4500ConditionFolder = Path.Combine(PanelFolder.Create(), "missing");
            // With a missing source folder the export stops at one dialog and raises no event to
            // the window.
            uIOperator.ConvertCF4500ToCF4700WithSelectFolder();
            Assert.Equal(1, PanelFolder.CloseDialogs());
            Assert.Empty(raised);
        }
    }
}
