/*
 * Groups numbered CF4500 condition files by number and reads each one back as a typed condition
 * object. AddFiles scans numbers 1 to 50 and, for each number that some given path ends with,
 * builds a CF4500File holding up to five paths picked by the label written just before the number.
 * Numbers with no match add no entry, so list positions are packed and are not file numbers. The
 * Get* methods take a list position and return a new default object when the position is past the
 * list or the chosen path does not exist; otherwise they return what FileAgent.GetObject reads
 * from that path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CF4700ConditionConverter.Datas.CF4500DatasVer122129;
using System.IO;
using CF4700ConditionConverter.Utilities;
using CF4700ConditionConverter.Properties;

namespace CF4700ConditionConverter.Datas.Apps
{
    public class CF4500ToCF4700DataPack
    {
        public int SaveNo { get; set; }
        public string SaveFolderPath { get; set; }
        public string CF4500ConditionFolder { get; set; }
        /// <summary>
        /// Inclusive range of file numbers that AddFiles searches; the constructor also uses the
        /// lower bound as the starting SaveNo.
        /// </summary>
        private const int fileNoMin = 1;
        private const int fileNoMax = 50;

        /// <summary>
        /// Position i is the i-th number found by AddFiles in ascending order, so gaps in numbering
        /// are closed up.
        /// </summary>
        public List<CF4500File> CF4500Files = new List<CF4500File>();

        /// <summary>
        /// Seeds one empty entry, so Count is 1 and position 0 is valid before any AddFiles call.
        /// </summary>
        public CF4500ToCF4700DataPack()
        {
            SaveNo = fileNoMin;
            SaveFolderPath = "";
            CF4500ConditionFolder = "";
            CF4500Files.Clear();
            CF4500Files.Add(new CF4500File());
        }

        /// <summary>
        /// Replaces the whole list; an empty array leaves it empty, so every getter then returns
        /// defaults. Example: paths for 003 and 007 only give two entries, position 0 for 003 and
        /// position 1 for 007. A null array throws when Where runs.
        /// </summary>
        public void AddFiles(string[] files)
        {
            CF4500Files.Clear();
            string fileNoSearch = "";

            // "D3" pads to three digits: 1 becomes "001" and 50 becomes "050", so numbers above
            // 999 cannot occur.
            for (int index = fileNoMin; index <= fileNoMax; index++)
            {
                // 検索するファイル番号
                fileNoSearch = index.ToString("D3") + Resources.FileExtensionXML;

                // 該当するファイルパスを探す
                var query = files.Where(item => item.EndsWith(fileNoSearch));
                // A path that ends with the number but carries none of the five labels still
                // creates an entry, with none of its paths set.
                if (query.Count() > 0)
                {
                    CF4500File cf4500File = new CF4500File();
                    // The label must come directly before the number, and EndsWith is
                    // case-sensitive; if several paths match one label, the first in the input
                    // order wins.
                    var queryWithLabel = query.Where(item => item.EndsWith("Layout" + fileNoSearch));
                    if (queryWithLabel.Count() > 0)
                    {
                        cf4500File.FilePathLayout = queryWithLabel.First();
                    }
                    queryWithLabel = query.Where(item => item.EndsWith("Measure" + fileNoSearch));
                    if (queryWithLabel.Count() > 0)
                    {
                        cf4500File.FilePathMeasure = queryWithLabel.First();
                    }
                    queryWithLabel = query.Where(item => item.EndsWith("Info" + fileNoSearch));
                    if (queryWithLabel.Count() > 0)
                    {
                        cf4500File.FilePathInfo = queryWithLabel.First();
                    }
                    queryWithLabel = query.Where(item => item.EndsWith("Comparator" + fileNoSearch));
                    if (queryWithLabel.Count() > 0)
                    {
                        cf4500File.FilePathComparator = queryWithLabel.First();
                    }
                    queryWithLabel = query.Where(item => item.EndsWith("Relay" + fileNoSearch));
                    if (queryWithLabel.Count() > 0)
                    {
                        cf4500File.FilePathRelay = queryWithLabel.First();
                    }
                    CF4500Files.Add(cf4500File);
                }
            }
        }

        /// <summary>
        /// The index must be zero or more, because a negative value passes the Count check and then
        /// fails when the list is indexed.
        /// </summary>
        public Datas.CF4500DatasVer122129.ComparatorCondition GetConditionComparator(int index)
        {
            ComparatorCondition condition = new ComparatorCondition();
            if (CF4500Files.Count > index)
            {
                // File.Exists returns false for a null or empty path, so a label that was never
                // matched falls back to the default object.
                condition = File.Exists(CF4500Files[index].FilePathComparator) ? FileAgent.GetObject(CF4500Files[index].FilePathComparator) : condition;
            }
            return condition;
        }

        public PanelMemoryCondition GetConditionInfo(int index)
        {
            PanelMemoryCondition condition = new PanelMemoryCondition();
            if (CF4500Files.Count > index)
            {
                condition = File.Exists(CF4500Files[index].FilePathInfo) ? FileAgent.GetObject<PanelMemoryCondition>(CF4500Files[index].FilePathInfo) : condition;
            }
            return condition;
        }

        public LayoutCondition GetConditionLayout(int index)
        {
            LayoutCondition condition = new LayoutCondition();
            if (CF4500Files.Count > index)
            {
                condition = File.Exists(CF4500Files[index].FilePathLayout) ? FileAgent.GetObject<LayoutCondition>(CF4500Files[index].FilePathLayout) : condition;
            }
            return condition;
        }

        public MeasurementCondition GetConditionMeasure(int index)
        {
            MeasurementCondition condition = new MeasurementCondition();
            if (CF4500Files.Count > index)
            {
                condition = File.Exists(CF4500Files[index].FilePathMeasure) ? FileAgent.GetObject<MeasurementCondition>(CF4500Files[index].FilePathMeasure) : condition;
            }
            return condition;
        }

        public Relay GetConditionRelay(int index)
        {
            Relay condition = new Relay();
            if (CF4500Files.Count > index)
            {
                condition = File.Exists(CF4500Files[index].FilePathRelay) ? FileAgent.GetObject<Relay>(CF4500Files[index].FilePathRelay) : condition;
            }
            return condition;
        }

        /// <summary>
        /// Past the end gives an empty string rather than throwing, matching GetFileNoZeroPadding.
        /// </summary>
        public string GetLabel(int index)
        {
            if (CF4500Files.Count <= index)
            {
                return "";
            }
            return CF4500Files[index].GetLabel();
        }

        public string GetFileNoZeroPadding(int index)
        {
            if (CF4500Files.Count <= index)
            {
                return "";
            }
            return CF4500Files[index].GetFileNoZeroPadding();
        }
    }
}
