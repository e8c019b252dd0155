/*
 * Holds the five file paths of one CF-4500 condition set, each starting as an empty string.
 * GetLabel derives a name from the info path's file name. GetFileNoZeroPadding reads a
 * three-character number near the end of the layout path, and GetFileNo parses that result.
 */
using System;
using System.IO;

namespace CF4700ConditionConverter.Datas.Apps
{
    /// <summary>
    /// CF-4500用のファイルパスを管理するクラスです。
    /// </summary>
    public class CF4500File
    {
        public string FilePathComparator
        {
            get;
            set;
        }
        public string FilePathInfo
        {
            get;
            set;
        }
        public string FilePathLayout
        {
            get;
            set;
        }
        public string FilePathMeasure
        {
            get;
            set;
        }
        public string FilePathRelay
        {
            get;
            set;
        }
        public CF4500File()
        {
            this.FilePathComparator = "";
            this.FilePathInfo = "";
            this.FilePathLayout = "";
            this.FilePathMeasure = "";
            this.FilePathRelay = "";
        }

        /// <summary>
        /// 測定条件ファイル名から連番を除いた部分を取得します。
        /// </summary>
        /// <returns>ファイル名文字列</returns>
        public string GetLabel()
        {
            var lineSeparator = "_";
            var filename = Path.GetFileName(this.FilePathInfo);          // ファイル名取得

            // Example: "ENGINE_A_001.txt" has its last "_" at index 8, giving "ENGINE_A"; a name
            // with no "_" (-1) or starting with "_" (0) returns empty.
            int labelLength = filename.LastIndexOf(lineSeparator);

            if (labelLength <= 0)
                return "";

            return filename.Substring(0, labelLength);
        }

        /// <summary>
        /// レイアウトファイルパスからゼロパディングを考慮した
        /// ファイル番号を取得します。
        /// </summary>
        /// <returns>ゼロパディングされた番号文字列</returns>
        public string GetFileNoZeroPadding()
        {
            var filelength = this.FilePathLayout.Length;
            if (filelength < 7)
                return "000";

            // 末尾から7文字目以降の3文字を取得
            return this.FilePathLayout.Substring(filelength - 7, 3);
        }

        /// <summary>
        /// ファイル番号を取得します。
        /// </summary>
        /// <returns></returns>
        public int GetFileNo()
        {
            var fileno = 1;
            // TryParse writes 0 when parsing fails, so non-digits give 0, not the initial 1; "000"
            // also gives 0.
            int.TryParse(this.GetFileNoZeroPadding(), out fileno);
            return fileno;

        }
    }
}
