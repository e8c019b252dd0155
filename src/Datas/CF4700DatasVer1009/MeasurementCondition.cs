/*
 * Forms the root of one measurement's settings: eighteen typed collections, one per settings
 * group, running from signal output and tracking through sampling and servo to controlCommon1.
 * Each field is created by its initializer, so a new instance has no null collection, while a
 * deserialized instance takes its collection references from the stored data.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class MeasurementCondition
    {
        public Sigouts sigout = new Sigouts();
        public Trackings tracking = new Trackings();
        public RTAs rta = new RTAs();
        public InputCHs inputCH = new InputCHs();
        public Averages average = new Averages();
        public TimePres timePre = new TimePres();
        public Freqs freq = new Freqs();
        public Windows window = new Windows();
        public Trigs trig = new Trigs();
        public ExtSamples extSample = new ExtSamples();
        public Samples sample = new Samples();
        public EUs eu = new EUs();
        public Analogs analog = new Analogs();
        public Throughputs throughput = new Throughputs();
        public MasterCHs masterCH = new MasterCHs();
        public Servos servo = new Servos();
        public TrackingCalcs trackingCalc = new TrackingCalcs();
        public ControlCommon1s controlCommon1 = new ControlCommon1s();
    }
}
