/*
 * Tests for writing CF4700_Environment.xml: once through ConverterCore into a chosen folder, and
 * once through UIOperator's export, which writes to the desktop even when the shared pack names
 * another folder. Both tests read the file back with XmlSerializer.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using CF4700ConditionConverter.Converters;
using CF4700ConditionConverter.Datas.Apps;
using CF4700ConditionConverter.Datas.CF4700Environments;
using CF4700ConditionConverter.UIs;
using Xunit;

namespace CF4700ConditionConverter.Tests
{
    public class EnvironmentTests
    {
        static CF4700Environment read(string folder)
        {
            using (XmlReader reader = XmlReader.Create(Path.Combine(folder, "CF4700_Environment.xml")))
            {
                return (CF4700Environment)new XmlSerializer(typeof(CF4700Environment)).Deserialize(reader);
            }
        }

        [Fact]
        public void CreateWritesTheChosenSettingsIntoANewFolder()
        {
            var dataPack = new CF4700EnvironmentDataPack();
            // Settings are stored as strings; CharacterBit is left unset here and is expected back
            // as "1".
            dataPack.Condition.BPS = "7";
            dataPack.Condition.FlowControl = "2";
            dataPack.SaveFolderPath = Path.Combine(PanelFolder.Create(), "env");

            PanelFolder.RunToEnd(() => ConverterCore.GetInstance().Create(dataPack));

            CF4700Environment written = read(dataPack.SaveFolderPath);
            Assert.Equal("7", written.BPS);
            Assert.Equal("2", written.FlowControl);
            Assert.Equal("1", written.CharacterBit);
        }

        [Fact]
        public void ExportToDesktopWritesOnTheDesktopAfterAFolderWasChosen()
        {
            UIOperator uIOperator = UIOperator.GetInstance();
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string chosen = PanelFolder.Create();
            uIOperator.cF4700EnvironmentDataPack.SaveFolderPath = chosen;

            PanelFolder.RunToEnd(() => uIOperator.CreateCF4700Environment());

            Assert.False(System.IO.File.Exists(Path.Combine(chosen, "CF4700_Environment.xml")));
            // BPS is not set in this test, so "3" is the value the operator's shared pack holds.
            Assert.Equal("3", read(desktop).BPS);
            // Removes the desktop file so the test leaves nothing behind there.
            System.IO.File.Delete(Path.Combine(desktop, "CF4700_Environment.xml"));
        }
    }
}
