/*
 * Describes one display as two short identifiers plus ten sub-collections that group its list,
 * scale, graph, cursor and other settings. Each collection is built by its field initializer, so a
 * new instance has no null collection.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class DisplayObject
    {
        public short displayNo;
        public short displayType;

        public Lists list = new Lists();
        public Scales scale = new Scales();
        public Graphs graph = new Graphs();
        public Cursors cursor = new Cursors();
        public Calcs calc = new Calcs();
        public XYUnits xYUnit = new XYUnits();
        public Sources source = new Sources();
        public OrdAnalysiss ordAnalysis = new OrdAnalysiss();
        public TrackDisplays trackDisplay = new TrackDisplays();
        public Files file = new Files();
    }
}
