/*
 * Tests for two custom controls, each disposed after use: the selection callback of a combo box
 * and the empty message of a label text box.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CF4700ConditionConverter.UIs.CustomUIs;
using Xunit;

namespace CF4700ConditionConverter.Tests
{
    /// <summary>
    /// The custom controls' own rules for what they show and report.
    /// </summary>
    public class CustomUITests
    {
        [Fact]
        public void AComboBoxWhoseSelectionIsClearedReportsNoKey()
        {
            using (Form form = new Form())
            {
                UIComboBox comboBox = new UIComboBox();
                form.Controls.Add(comboBox);
                // Keys 0 and 5 are not consecutive, so the test can tell that the callback reports
                // the dictionary key as a string rather than the list index.
                comboBox.BindToDataSource(new Dictionary<int, string> { { 0, "1200" }, { 5, "38400" } });
                List<string> keys = new List<string>();
                comboBox.SelectedChangedCallback += keys.Add;

                comboBox.SelectedIndex = 1;
                // The bound list takes the first -1 back to its first item; the second one stays.
                comboBox.SelectedIndex = -1;
                comboBox.SelectedIndex = -1;

                Assert.Equal(-1, comboBox.SelectedIndex);
                // Distinct keeps only first appearances, so the callback may repeat a key; the
                // assertion proves it reported key 5, then key 0 from the snap back, and nothing
                // else for the cleared selection.
                Assert.Equal(new[] { "5", "0" }, keys.Distinct().ToArray());
            }
        }

        [Fact]
        public void ALabelTextBoxEmptiedFromOutsideShowsTheEmptyMessage()
        {
            using (UILabelTextBox labelTextBox = new UILabelTextBox())
            {
                labelTextBox.EmptyValueMessage = "-";
                labelTextBox.DisplayText = "12";
                labelTextBox.DisplayText = "";

                // Single also asserts that the control holds exactly one Label.
                Assert.Equal("-", labelTextBox.Controls.OfType<Label>().Single().Text);
            }
        }
    }
}
