/*
 * Defines the in-memory tree of one layout condition. LayoutCondition holds a list of Layout
 * entries and a list of DisplayObject entries, each of those holds further typed lists, and the
 * tree ends in leaf records made of public numeric and string fields. Each list type declared here
 * wraps the objListMembers store inherited from CollectionRoot with a typed indexer plus Add,
 * Insert and RemoveAt, so it keeps no storage of its own. Container fields create their child list
 * objects inline, so a newly constructed container never starts with a null list.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4500DatasVer122129
{
    public partial class Calc
    {
                /// <summary>
                /// Calc fields mix long, short and float; long is the same 64-bit type that the
                /// other records write as Int64. None are initialised, so a new Calc holds zeros
                /// until filled.
                /// </summary>
                public long type;
        public short sourceMode;
        public long source1;
        public long source2;
        public float constVal;
        public float gain;
        public float upScale;
        public float lowScale;
        public short scaleLinLog;
        public short confidence;
        public short confidenceType;
        public short digit;
        public short digitLim;
        public short calcMode;
        public long calcNum;
        public float selPercent;
        public long selLineMode;
        public long selMyChannel;
        public long selCrossChannel;
        public short selPeakNoLVChange;
        public short selPeakNoHisChange;
        /// <summary>
        /// Upper and lower values such as ordLvlUp and ordLvlLow are stored exactly as given;
        /// nothing here checks that the upper one exceeds the lower.
        /// </summary>
        public float ordHz;
        public short ordHzMode;
        public float ordLvlUp;
        public float ordLvlLow;
        public float ordHis;
        };

       /// <summary>
       /// Calcs is the typed list of Calc records kept in DisplayObject.calc; it adds no storage
       /// and sends every operation to objListMembers from CollectionRoot.
       /// </summary>
       [Serializable]
      public class Calcs: CollectionRoot
    {
          public Calcs()
              : base()
          { }
          
          /// <summary>
          /// The getter casts the stored element to Calc, which throws InvalidCastException if
          /// objListMembers holds another type at that index; index range checks are left to
          /// objListMembers.
          /// </summary>
          public Calc this[int index]
           {
               get { return (Calc)objListMembers[index]; }
               // The setter replaces the element in place without checking for null; a null stored
               // here comes back as null from the getter, since casting null succeeds.
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(Calc newObj)
          {
              // Passes through whatever objListMembers.Add returns; no null or duplicate check is
              // made, so the same Calc instance can appear twice.
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, Calc newObj)
          {
              // The index goes straight to objListMembers, so the accepted range and any shifting
              // of later elements follow that list's rules.
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              // Removes by position only; Calc lists in other DisplayObject entries are separate
              // objects and are unaffected.
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// Graph holds one set of colours as Int64 fields and line, grid and cursor types as short
       /// fields; the numbers are kept exactly as assigned, with no decoding here.
       /// </summary>
       [Serializable]
    public class Graph
    {
                public Int64 colorBackGround;
        public Int64 colorFrameUpLine;
        public Int64 colorFrameLowLine;
        public Int64 colorFrameBackGround;
        public Int64 colorXYDotLine;
        public Int64 colorGridLine;
        public Int64 colorAnnoForeGround;
        public Int64 colorAnnoActive;
        public Int64 colorCursor;
        public Int64 colorDelta;
        public short typeFrameLine;
        public short typeXYDotLine;
        public short typeGridLine;
        public short typeCursor;
        public short typeDelta;
        public short gridStat;
        public Int64 colorOverlayLine;
        };

       /// <summary>
       /// Graphs is the typed list of Graph records kept in DisplayObject.graph, built on
       /// CollectionRoot the same way as Calcs.
       /// </summary>
       [Serializable]
      public class Graphs : CollectionRoot
    {
          public Graphs()
              : base()
          { }
          
          public Graph this[int index]
           {
               // Same cast rule as the other lists: a non-Graph element at this index makes the
               // getter throw InvalidCastException.
               get { return (Graph)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(Graph newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, Graph newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// Scale stores float Up/Low limit pairs, one pair per view kind named time, corr, fourier,
       /// cross, frf, coh, realImag, phase, power, hist and nyq; each pair is independent and no
       /// order between Up and Low is enforced.
       /// </summary>
       [Serializable]
    public class Scale
    {
                public float timeUpScale;
        public float timeLowScale;
        public float corrUpScale;
        public float corrLowScale;
        public float timeLinUpScale;
        public float timeLinLowScale;
        public float timeLogUpScale;
        public float timeLogLowScale;
        public float timeMagLogUpScale;
        public float timeMagLogLowScale;
        public float fourierLinUpScale;
        public float fourierLinLowScale;
        public float fourierLogUpScale;
        public float fourierLogLowScale;
        public float fourierMagLogUpScale;
        public float fourierMagLogLowScale;
        public float crossLinUpScale;
        public float crossLinLowScale;
        public float crossLogUpScale;
        public float crossLogLowScale;
        public float crossMagLogUpScale;
        public float crossMagLogLowScale;
        public float frfLinUpScale;
        public float frfLinLowScale;
        public float frfLogUpScale;
        public float frfLogLowScale;
        public float frfMagLogUpScale;
        public float frfMagLogLowScale;
        public float cohUpScale;
        public float cohLowScale;
        public float realImagUpScale;
        public float realImagLowScale;
        public float phaseUpScale;
        public float phaseLowScale;
        public float powerLinUpScale;
        public float powerLinLowScale;
        public float powerLogUpScale;
        public float powerLogLowScale;
        public float powerMagLogUpScale;
        public float powerMagLogLowScale;
        public float histUpScale;
        public float histLowScale;
        public float nyqXUpScale;
        public float nyqXLowScale;
        public float nyqYUpScale;
        public float nyqYLowScale;
        };

       /// <summary>
       /// Scales is the typed list of Scale records kept in DisplayObject.scale.
       /// </summary>
       [Serializable]
      public class Scales : CollectionRoot
    {
          public Scales()
              : base()
          { }
          
          public Scale this[int index]
           {
               get { return (Scale)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(Scale newObj)
          {
              // Adding does not copy the Scale; the list keeps the reference, so later edits to
              // the object show through the list.
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, Scale newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// XYUnit keeps axis settings: short flags and modes, float Y limits and XEU values, and
       /// Int64 zoom start, stop and XOrder. Assigning from int or wider values needs explicit
       /// casts into the short fields.
       /// </summary>
       [Serializable]
    public class XYUnit
    {
                public short attr;
        public short YGain;
        public float YUpScale;
        public float YLowScale;
        public short XZoomOnOff;
        public Int64 XZoomStart;
        public Int64 XZoomStop;
        public short scaleType;
        public short XLinLog;
        public short XEUOnOff;
        public float XEUFreqValue;
        public float XEUOffset;
        public short YLinLog;
        public short YMagMode;
        public short powerStat;
        public short Y2Scale;
        public short XScale;
        public Int64 XOrder;
        public short YvStat;
        public short YUnwrapOnOff;
        };

       /// <summary>
       /// XYUnits is the typed list of XYUnit records kept in DisplayObject.xyUnit.
       /// </summary>
       [Serializable]
      public class XYUnits : CollectionRoot
    {
          public XYUnits()
              : base()
          { }
          
          public XYUnit this[int index]
           {
               get { return (XYUnit)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(XYUnit newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, XYUnit newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// Cursor records search and delta modes as shorts and the base and delta start/stop
       /// positions as Int64; the positions are plain numbers with no link to any Scale or XYUnit
       /// range.
       /// </summary>
       [Serializable]
    public class Cursor
    {
                public short searchMode;
        public short XDeltaMode;
        public short YDeltaMode;
        public short searchEnhance;
        public short searchLineOnOff;
        public short timeMode;
        public short timeModeDisp;
        public Int64 baseCursorPos;
        public Int64 deltaStartPos;
        public Int64 deltaStopPos;
        public short showOverallOnOff;
        public short XTypeOnOff;
        public short YTypeOnOff;
        public short XUnit;
        public short YUnit;
        public short YUnitLog;
        };

       /// <summary>
       /// Cursors is the typed list of Cursor records kept in DisplayObject.cursor.
       /// </summary>
       [Serializable]
      public class Cursors : CollectionRoot
    {
          public Cursors()
              : base()
          { }
          
          public Cursor this[int index]
           {
               get { return (Cursor)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(Cursor newObj)
          {
              // As with every list here, Add appends without validation; any limit on the number
              // of cursors must come from the caller.
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, Cursor newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// One trace line setting of an OrdAnalysis: a short on/off flag, an Int64 colour, a line
       /// type, a band-width flag, and the floats lineHz and lineOrd.
       /// </summary>
       [Serializable]
    public class TraceSettingLine
    {
                public short lineOnOff;
        public Int64 lineColor;
        public short lineType;
        public short lineBandWidthFlag;
        public float lineHz;
        public float lineOrd;
        };

       /// <summary>
       /// TraceSettingLines is the typed list of TraceSettingLine records kept in
       /// OrdAnalysis.traceSettingLine.
       /// </summary>
       [Serializable]
      public class TraceSettingLines : CollectionRoot
    {
          public TraceSettingLines()
              : base()
          { }
          
          public TraceSettingLine this[int index]
           {
               get { return (TraceSettingLine)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(TraceSettingLine newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, TraceSettingLine newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// TraceSettingOverall has the same on/off, colour and line type trio as TraceSettingLine,
       /// without the band-width flag or the Hz and order values.
       /// </summary>
       [Serializable]
    public class TraceSettingOverall
    {
                public short overallOnOff;
        public Int64 overallColor;
        public short overallLineType;
        };

       /// <summary>
       /// TraceSettingOveralls is the typed list of TraceSettingOverall records kept in
       /// OrdAnalysis.traceSettingOverall.
       /// </summary>
       [Serializable]
      public class TraceSettingOveralls : CollectionRoot
    {
          public TraceSettingOveralls()
              : base()
          { }
          
          public TraceSettingOverall this[int index]
           {
               get { return (TraceSettingOverall)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(TraceSettingOverall newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, TraceSettingOverall newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// TraceSettingMaxOrd adds a band-width flag to the on/off, colour and line type fields.
       /// </summary>
       [Serializable]
    public class TraceSettingMaxOrd
    {
                public short maxOrdOnOff;
        public Int64 maxOrdColor;
        public short maxOrdLineType;
        public short maxOrdBandWidthFlag;
        };

       /// <summary>
       /// TraceSettingMaxOrds is the typed list of TraceSettingMaxOrd records kept in
       /// OrdAnalysis.traceSettingMaxOrd.
       /// </summary>
       [Serializable]
      public class TraceSettingMaxOrds : CollectionRoot
    {
          public TraceSettingMaxOrds()
              : base()
          { }
          
          public TraceSettingMaxOrd this[int index]
           {
               get { return (TraceSettingMaxOrd)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(TraceSettingMaxOrd newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, TraceSettingMaxOrd newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// OrdAnalysis combines scalar short and float settings, including the POverall start/stop
       /// pairs in both Hz and order, with three child lists of trace settings.
       /// </summary>
       [Serializable]
    public class OrdAnalysis
    {
                public short ordMode;
        public short octaveModeFlag;
        public short scanPeakOnOff;
        public short scanBandOnOff;
        public short POverallOnOff;
        public float POverallStartHz;
        public float POverallStopHz;
        public float POverallStartOrd;
        public float POverallStopOrd;
        public short showListOnOff;
        public short activeDataType;
        public short activeLineNo;
               /// <summary>
               /// The three child lists are created with each OrdAnalysis, so trace settings can be
               /// added at once; setting one of these fields to null would make later indexing
               /// throw NullReferenceException.
               /// </summary>
               public TraceSettingMaxOrds traceSettingMaxOrd = new TraceSettingMaxOrds();
        public TraceSettingOveralls traceSettingOverall = new TraceSettingOveralls();
        public TraceSettingLines traceSettingLine = new TraceSettingLines();
        };

       /// <summary>
       /// OrdAnalysiss is the typed list of OrdAnalysis entries kept in DisplayObject.ordAnalysis.
       /// </summary>
       [Serializable]
      public class OrdAnalysiss : CollectionRoot
    {
          public OrdAnalysiss()
              : base()
          { }
          
          public OrdAnalysis this[int index]
           {
               get { return (OrdAnalysis)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(OrdAnalysis newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, OrdAnalysis newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// Source holds short selectors for server type, unit channels, block number and file kind,
       /// plus one connected file name.
       /// </summary>
       [Serializable]
    public class Source
    {
                public short serverType;
        public short unitCurrntKind;
        public short unitCurrntMyChannel;
        public short unitCurrntMasterChannel;
        public short unitBlockMyChannel;
        public short unitBlockBlkNo;
        public short fileKind;
        public short unitTrackMyChannel;
        /// <summary>
        /// connectFileName starts as an empty string, so it is non-null even when never assigned;
        /// the short fields default to 0.
        /// </summary>
        public String connectFileName="";
        };

       /// <summary>
       /// Sources is the typed list of Source records kept in DisplayObject.source.
       /// </summary>
       [Serializable]
      public class Sources : CollectionRoot
    {
          public Sources()
              : base()
          { }
          
          public Source this[int index]
           {
               get { return (Source)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(Source newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, Source newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// DisplayObject groups eight list fields, one per kind of setting. Each field holds a
       /// reference, so assigning one DisplayObject's list to another shares that list rather than
       /// copying it.
       /// </summary>
       [Serializable]
    public class DisplayObject
    {
               public Sources source = new Sources();
        public OrdAnalysiss ordAnalysis = new OrdAnalysiss();
        public Cursors cursor = new Cursors();
        public XYUnits xyUnit = new XYUnits();
        public Scales scale = new Scales();
        public Graphs graph = new Graphs();
        public Calcs calc = new Calcs();
        public TrackDisplays trackDisplay = new TrackDisplays();
        };

       /// <summary>
       /// LayoutCalc carries only displayNum; LayoutNormal has a field of the same name, but the
       /// two are separate values.
       /// </summary>
       [Serializable]
    public class LayoutCalc
    {
                public short displayNum;
        };

       /// <summary>
       /// LayoutCalcs is the typed list of LayoutCalc records kept in Layout.layoutCalc.
       /// </summary>
       [Serializable]
      public class LayoutCalcs : CollectionRoot
    {
          public LayoutCalcs()
              : base()
          { }
          
          public LayoutCalc this[int index]
           {
               get { return (LayoutCalc)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(LayoutCalc newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, LayoutCalc newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// ListPosition wraps a single Int64 so that positions can be stored in a CollectionRoot
       /// list like the other records.
       /// </summary>
       [Serializable]
    public class ListPosition
    {
                public Int64 position;
        };

       /// <summary>
       /// ListPositions is the typed list of ListPosition records kept in LayoutList.listPosition.
       /// </summary>
       [Serializable]
      public class ListPositions : CollectionRoot
    {
          public ListPositions()
              : base()
          { }
          
          public ListPosition this[int index]
           {
               get { return (ListPosition)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(ListPosition newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, ListPosition newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// LayoutList holds peak and list settings as shorts, listNo and baseFreq as Int64, and its
       /// own list of positions.
       /// </summary>
       [Serializable]
    public class LayoutList
    {
                public short listType;
        public short peakLevelOnOff;
        public short peakOrderFreq;
        public short peakHysOnOff;
        public short peakLevel;
        public short peakHys;
        public Int64 listNo;
        public Int64 baseFreq;
        public short fitOnOff;
        public short peakListNum;
               /// <summary>
               /// Created with each LayoutList; peakListNum is a separate short and is not kept in
               /// step with this list's count by anything here.
               /// </summary>
               public ListPositions listPosition = new ListPositions();
        };

       /// <summary>
       /// LayoutLists is the typed list of LayoutList entries kept in Layout.layoutList.
       /// </summary>
       [Serializable]
      public class LayoutLists : CollectionRoot
    {
          public LayoutLists()
              : base()
          { }
          
          public LayoutList this[int index]
           {
               get { return (LayoutList)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(LayoutList newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, LayoutList newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// Tracking3D holds selection limits in three forms, block as Int64, rpm as float and sec as
       /// float, each with Up and Low values, plus a mode and automatic step settings.
       /// </summary>
       [Serializable]
    public class Tracking3D
    {
                public short maxOrderOnOff;
        public short trackCursorOnOff;
        public short selectLineOnOff;
        public Int64 selectBlockUp;
        public short selectMode;
        public Int64 selectBlockLow;
        public float selectRpmUp;
        public float selectRpmLow;
        public float selectSecUp;
        public float selectSecLow;
        public short stepAutoOnOff;
        public Int64 stepAutoNum;
        };

       /// <summary>
       /// Tracking3Ds is the typed list of Tracking3D records kept in Layout3D.tracking3D.
       /// </summary>
       [Serializable]
      public class Tracking3Ds : CollectionRoot
    {
          public Tracking3Ds()
              : base()
          { }
          
          public Tracking3D this[int index]
           {
               get { return (Tracking3D)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(Tracking3D newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, Tracking3D newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// Layout3D holds short mode, flag and format values and owns a list of Tracking3D records.
       /// </summary>
       [Serializable]
    public class Layout3D
    {
                public short mode;
        public short lineMemberFlag;
        public short angleFlag;
        public short heightFlag;
        public short dataDrawOnOff;
        public short colorType;
        public short format;
               /// <summary>
               /// Created with each Layout3D, so tracking records can be added without first
               /// creating the list.
               /// </summary>
               public Tracking3Ds tracking3D = new Tracking3Ds();
        };

       /// <summary>
       /// Layout3Ds is the typed list of Layout3D entries kept in Layout.layout3D.
       /// </summary>
       [Serializable]
      public class Layout3Ds : CollectionRoot
    {
          public Layout3Ds()
              : base()
          { }
          
          public Layout3D this[int index]
           {
               get { return (Layout3D)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(Layout3D newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, Layout3D newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// LayoutNormal holds four short values: displayNum and three on/off style settings.
       /// </summary>
       [Serializable]
    public class LayoutNormal
    {
                public short displayNum;
        public short overlayOnOff;
        public short displayVert4;
        public short selectFixOnOff;
        };

       /// <summary>
       /// LayoutNormals is the typed list of LayoutNormal records kept in Layout.layoutNormal.
       /// </summary>
       [Serializable]
      public class LayoutNormals : CollectionRoot
    {
          public LayoutNormals()
              : base()
          { }
          
          public LayoutNormal this[int index]
           {
               get { return (LayoutNormal)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(LayoutNormal newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, LayoutNormal newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// Layout groups four independent lists, one each for the normal, 3D, list and calc layout
       /// kinds; nothing here keeps their counts related.
       /// </summary>
       [Serializable]
    public class Layout
    {
               public LayoutNormals layoutNormal = new LayoutNormals();
        public Layout3Ds layout3D = new Layout3Ds();
        public LayoutLists layoutList = new LayoutLists();
        public LayoutCalcs layoutCalc = new LayoutCalcs();
        };

       /// <summary>
       /// Layouts is the typed list of Layout entries kept in LayoutCondition.layout.
       /// </summary>
       [Serializable]
      public class Layouts : CollectionRoot
    {
          public Layouts()
              : base()
          { }
          
          public Layout this[int index]
           {
               get { return (Layout)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(Layout newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, Layout newObj)
          {
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// DisplayObjects is the typed list of DisplayObject entries kept in
       /// LayoutCondition.displayObject.
       /// </summary>
       [Serializable]
      public class DisplayObjects : CollectionRoot
    {
          public DisplayObjects()
              : base()
          { }
          
          public DisplayObject this[int index]
           {
               get { return (DisplayObject)objListMembers[index]; }
               set { objListMembers[index] = value; }
           }

          /// <summary>
          /// オブジェクトの末尾に挿入
          /// </summary>
          /// <param name="newObj"></param>
          /// <returns></returns>
          public int Add(DisplayObject newObj)
          {
              return objListMembers.Add(newObj);
          }

          /// <summary>
          /// 指定されたオブジェクトを指定された位置へ挿入
          /// </summary>
          /// <param name="index"></param>
          /// <param name="newObj"></param>
          public void Insert(int index, DisplayObject newObj)
          {
              // Inserting an entry at a position does not renumber anything stored inside other
              // entries; any index held elsewhere must be updated by the caller.
              objListMembers.Insert(index, newObj);
          }

          /// <summary>
          /// 指定された位置から削除する
          /// </summary>
          /// <param name="index"></param>
          public void RemoveAt(int index)
          {
              objListMembers.RemoveAt(index);
          }

       }

       /// <summary>
       /// Root of the tree. Its two lists are filled independently, and nothing here keeps their
       /// counts or orders in step with each other.
       /// </summary>
       [Serializable]
    public class LayoutCondition
    {
               public Layouts layout = new Layouts();
        public DisplayObjects displayObject = new DisplayObjects(); 
    }
}
