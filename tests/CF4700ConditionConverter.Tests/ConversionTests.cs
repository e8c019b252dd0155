/*
 * An xUnit test class that writes one set of CF4500 panel files into a temp folder, runs a single
 * conversion through the shared ConverterCore in its fixture, and lets every test read the
 * converted files back through XmlSerializer. The fixture is built once for the class, while the
 * constructor runs for each test and deserializes file 001's condition file, so each test starts
 * from its first measurement condition. The expected values are the ones the conversion rules
 * should produce from the inputs written here.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using CF4700ConditionConverter.Converters;
using CF4700ConditionConverter.Datas.Apps;
using CF4700ConditionConverter.Datas.CF4700DatasVer1009;
using Xunit;

namespace CF4700ConditionConverter.Tests
{
    /// <summary>
    /// Converts a folder with panel files 001 and 002 (002 with a label) once, through
    /// ConverterCore as the window does, and checks what the rules wrote.
    /// </summary>
    public class ConversionTests : IClassFixture<ConversionTests.Converted>
    {
        /// <summary>
        /// Shared fixture: the files are written and converted once, and Output holds the folder
        /// the converter wrote to.
        /// </summary>
        public class Converted
        {
            public readonly string Output;

            public Converted()
            {
                string source = PanelFolder.Create();
                // A peak list count of 25 and two negative Nyquist low scales; the tests later
                // expect code 2, and -5 and -7 each kept on its own axis.
                PanelFolder.Write(source, "PnlMemLayout001.xml",
                    "<LayoutCondition><layout><Layout><layoutList><LayoutList><peakListNum>25</peakListNum></LayoutList></layoutList></Layout></layout>" +
                    "<displayObject><DisplayObject><calc><Calc /></calc><scale><Scale><nyqXLowScale>-5</nyqXLowScale><nyqYLowScale>-7</nyqYLowScale></Scale></scale></DisplayObject></displayObject></LayoutCondition>");
                // A range of -40 dBVrms with trigger level 100 and hysteresis 50; the expected 1.0
                // and 0.5 equal these values times 0.01, which is 10^(-40/20). Two analog filter
                // entries carry HPF codes 3 and 2, one per channel.
                PanelFolder.Write(source, "PnlMemMeasure001.xml",
                    "<MeasurementCondition><analog><Analog><ampRangedBVrms>-40</ampRangedBVrms></Analog></analog>" +
                    "<trig><Trig><level>100</level><hist>50</hist></Trig></trig>" +
                    "<eu><EU><YEUGain>-45</YEUGain><YEUName>加速度</YEUName></EU></eu>" +
                    "<analogFiler><AnalogFiler><filterHPFlag>3</filterHPFlag></AnalogFiler><AnalogFiler><filterHPFlag>2</filterHPFlag></AnalogFiler></analogFiler></MeasurementCondition>");
                PanelFolder.Write(source, "PnlMemInfo001.xml", "<PanelMemoryCondition />");
                // Each detaInfo body starts with its own XML declaration, and the comparator test
                // later searches the output for these exact strings: the block one inside
                // comparatorBlock and the shape one after comparatorShape.
                PanelFolder.Write(source, "PnlMemComparator001.xml",
                    "<ComparatorCondition><comparatorBlock><ComparatorBlock><comparatorBlockData><ComparatorBlockData><comparatorDataCond><ComparatorDataCond>" +
                    "<detaInfo><?xml version='1.0' encoding='SHIFT_JIS'?><Area>block</Area></detaInfo>" +
                    "</ComparatorDataCond></comparatorDataCond></ComparatorBlockData></comparatorBlockData></ComparatorBlock></comparatorBlock>" +
                    "<comparatorShape><ComparatorShape><comparatorShapeData><ComparatorShapeData><comparatorDataCond><ComparatorDataCond>" +
                    "<detaInfo><?xml version='1.0' encoding='SHIFT_JIS'?><Line>shape</Line></detaInfo>" +
                    "</ComparatorDataCond></comparatorDataCond></ComparatorShapeData></comparatorShapeData></ComparatorShape></comparatorShape></ComparatorCondition>");
                PanelFolder.Write(source, "PnlMemRelay001.xml", "<Relay><relayInput><RelayInput><readCountNum>3</readCountNum></RelayInput></relayInput></Relay>");
                // File number 002 has only a layout file, a measurement file and a Press_-prefixed
                // info file, yet the first test also expects a comparator file, a relay file and a
                // Press_ condition file for it.
                PanelFolder.Write(source, "PnlMemLayout002.xml", "<LayoutCondition />");
                PanelFolder.Write(source, "PnlMemMeasure002.xml", "<MeasurementCondition />");
                PanelFolder.Write(source, "Press_PnlMemInfo002.xml", "<PanelMemoryCondition />");

                var dataPack = new CF4500ToCF4700DataPack();
                dataPack.CF4500ConditionFolder = source;
                // The out folder is not created here, so the conversion has to create it before
                // writing.
                dataPack.SaveFolderPath = Path.Combine(PanelFolder.Create(), "out");
                // Blocks until the conversion thread reports ThreadFinished, so the files exist
                // before any test reads them.
                PanelFolder.RunToEnd(() => ConverterCore.GetInstance().Convert(dataPack));
                Output = dataPack.SaveFolderPath;
            }

            public T Read<T>(string fileName)
            {
                // XmlReader honours the encoding the file declares.
                using (XmlReader reader = XmlReader.Create(Path.Combine(Output, fileName)))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                }
            }
        }

        readonly Converted converted;
        readonly DS0320ConditionFile condition;
        readonly MeasurementCondition measurement;

        public ConversionTests(Converted converted)
        {
            this.converted = converted;
            condition = converted.Read<DS0320ConditionFile>("001_ConditionFile.c4p");
            measurement = condition.measurementCondition[0];
        }

        [Fact]
        public void EachFileNumberGivesThreeFilesAndTheInfoLabelNamesTheCondition()
        {
            // Ordinal ordering gives a fixed order under any culture, and the exact list also
            // proves that no other files were written.
            Assert.Equal(new[]
            {
                "001_Comparator.xml", "001_ConditionFile.c4p", "001_Relay.xml",
                "002_Comparator.xml", "002_Press_ConditionFile.c4p", "002_Relay.xml",
            }, Directory.GetFiles(converted.Output).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
            Assert.Equal((short)3, converted.Read<Relay>("001_Relay.xml").relayInput[0].readCountNum);
            Assert.Equal(1009L, converted.Read<DS0320ConditionFile>("002_Press_ConditionFile.c4p").FormatNo);
        }

        [Fact]
        public void TriggerLevelAndHysteresisAreScaledByTheFirstChannelsRange()
        {
            Assert.Equal(1.0f, measurement.trig[0].level, 4);
            Assert.Equal(0.5f, measurement.trig[0].hist, 4);
            // The range itself is expected back as 0 once the trigger values have been scaled.
            Assert.Equal(0.0, measurement.analog[0].ampRangedBVrms);
        }

        [Fact]
        public void EuGainBecomesItsTenDecibelBandAndHpfCodeThreeBecomesFour()
        {
            Assert.Equal((short)1, measurement.eu[0].YEUGain);
            Assert.Equal((short)4, measurement.analog[0].inputHPFilterFlag);
            // The second channel's code 2 passes through unchanged.
            Assert.Equal((short)2, measurement.analog[1].inputHPFilterFlag);
        }

        [Fact]
        public void PeakListCountBecomesItsCode()
        {
            Assert.Equal((short)2, condition.layoutCondition[0].displayObject[0].list[0].peakListNum);
        }

        [Fact]
        public void NyquistScalesKeepBothAxes()
        {
            Scale scale = condition.layoutCondition[0].displayObject[0].scale[0];
            Assert.Equal(-5f, scale.nyqXLowScale);
            Assert.Equal(-7f, scale.nyqYLowScale);
        }

        [Fact]
        public void JapaneseTextReadsBackInTheEncodingTheFileDeclares()
        {
            Assert.Equal("加速度", measurement.eu[0].YEUName);
        }

        [Fact]
        public void ComparatorKeepsTheFirstDetaInfoForTheBlockAndTheLastForTheShape()
        {
            // Decodes the output as Shift_JIS before searching it for the input strings.
            string text = System.IO.File.ReadAllText(Path.Combine(converted.Output, "001_Comparator.xml"), PanelFolder.ShiftJis);
            int block = text.IndexOf("<detaInfo><?xml version='1.0' encoding='SHIFT_JIS'?><Area>block</Area></detaInfo>");
            int shape = text.IndexOf("<detaInfo><?xml version='1.0' encoding='SHIFT_JIS'?><Line>shape</Line></detaInfo>");
            // Testing block > 0 rather than >= 0 also fails when the string is missing, because
            // IndexOf then returns -1; the text is passed as the failure message.
            Assert.True(block > 0 && block < text.IndexOf("<comparatorShape>"), text);
            Assert.True(shape > text.IndexOf("<comparatorShape>"), text);
        }
    }
}
