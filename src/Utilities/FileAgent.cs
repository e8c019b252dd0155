/*
 * Reads and writes condition files as XML text in Shift_JIS. GetContents loads the raw text and
 * Deserialize turns it into an object with XmlSerializer, while Serialize and the private Export
 * go the other way. Comparator files take an extra pass that cuts embedded XML out of detaInfo
 * elements before parsing and puts it back into the first block and shape conditions afterwards.
 * The default condition comes from an embedded resource, and a helper lists the drives that hold a
 * CF4500 panel folder.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using CF4700ConditionConverter.Datas.CF4500DatasVer122129;
using CF4700ConditionConverter.Datas.CF4700DatasVer1009;
using CF4700ConditionConverter.Properties;
using ComparatorCondition = CF4700ConditionConverter.Datas.CF4500DatasVer122129.ComparatorCondition;
using File = System.IO.File;
namespace CF4700ConditionConverter.Utilities
{
    /// <summary>
    /// ファイル操作
    /// </summary>
    public class FileAgent
    {
        /// <summary>
        /// Shared by every read, write, resource load and byte conversion in this class, so text
        /// written by Export decodes the same way GetContents reads it back.
        /// </summary>
        static readonly Encoding DefaultEncoding = Encoding.GetEncoding("Shift_JIS");

        #region 公開メソッド

        /// <summary>
        /// ファイルを開く
        /// </summary>
        /// <typeparam name="Type">
        /// 出力される型
        /// </typeparam>
        /// <param name="filePath">
        /// ファイルのフルバス名
        /// </param>
        /// <returns>
        /// ファイルからデシリアライズした変数
        /// </returns>
        static public Type GetObject<Type>(string filePath)
        {
            // For a missing file, GetContents returns an empty string, which is passed to
            // Deserialize unchanged; existence is not checked here.
            return Deserialize<Type>(GetContents(filePath));
        }

        #region ComparatorCondition GetObject
        /// <summary>
        /// ファイルを開く
        /// </summary>
        /// <param name="filePath">
        /// ファイルのフルバス名
        /// </param>
        /// <returns>
        /// ファイルからデシリアライズした変数
        /// </returns>
        static public ComparatorCondition GetObject(string filePath)
        {
            string dataInfoBlock = "";
            string dataInfoShape = "";
            // The detaInfo text is cut out before parsing because it starts with an XML
            // declaration, which may not appear inside an element. The stripped file has empty
            // detaInfo elements that are refilled below.
            ComparatorCondition comparator = Deserialize<ComparatorCondition>(GetContentsComparatorCondition(filePath, out dataInfoBlock, out dataInfoShape));
            // A single embedded section (dataInfoShape empty) goes to both the first block
            // condition and the first shape condition; two sections go first to block, second to
            // shape. dataInfoShape is only filled when dataInfoBlock is, so an empty dataInfoBlock
            // leaves the object as parsed.
            if (dataInfoBlock != "" && dataInfoShape == "")
            {
                // The Count checks keep an empty block, data or condition list from throwing, and
                // only element [0] at each level is refilled.
                if (comparator.comparatorBlock.Count > 0 && comparator.comparatorBlock[0].comparatorBlockData.Count > 0 && comparator.comparatorBlock[0].comparatorBlockData[0].comparatorDataCond.Count > 0)
                {
                    comparator.comparatorBlock[0].comparatorBlockData[0].comparatorDataCond[0].detaInfo = dataInfoBlock;
                }
                if (comparator.comparatorShape.Count > 0 && comparator.comparatorShape[0].comparatorShapeData.Count > 0 && comparator.comparatorShape[0].comparatorShapeData[0].comparatorDataCond.Count > 0)
                {
                    comparator.comparatorShape[0].comparatorShapeData[0].comparatorDataCond[0].detaInfo = dataInfoBlock;
                }
            }
            else if (dataInfoBlock != "" && dataInfoShape != "")
            {
                if (comparator.comparatorBlock.Count > 0 && comparator.comparatorBlock[0].comparatorBlockData.Count > 0 && comparator.comparatorBlock[0].comparatorBlockData[0].comparatorDataCond.Count > 0)
                {
                    comparator.comparatorBlock[0].comparatorBlockData[0].comparatorDataCond[0].detaInfo = dataInfoBlock;
                }
                if (comparator.comparatorShape.Count > 0 && comparator.comparatorShape[0].comparatorShapeData.Count > 0 && comparator.comparatorShape[0].comparatorShapeData[0].comparatorDataCond.Count > 0)
                {
                    comparator.comparatorShape[0].comparatorShapeData[0].comparatorDataCond[0].detaInfo = dataInfoShape;
                }
            }
            return comparator;
        }
        #endregion ComparatorCondition GetObject

        /// <summary>
        /// シリアライズ化して外部ファイルに出力する
        /// </summary>
        /// <typeparam name="Type">シリアライズ化する型</typeparam>
        /// <param name="filePath">外部ファイルのフルバス名</param>
        /// <param name="contentsObject">シリアライズ化する変数</param>
        /// <returns>
        /// 処理が正常に行われたらtrue
        /// 処理が正しく行われなかったらfalse</returns>
        static public bool Export<Type>(string filePath, Type contentsObject)
        {
            // Serialize returns an empty string for a type without [Serializable], so in that case
            // Export writes an empty file if the folder exists.
            return Export(filePath, Serialize(contentsObject));
        }

        static public DS0320ConditionFile GetDefaultCondition()
        {
            string content = "";
            Assembly a = Assembly.GetExecutingAssembly();
            string targetFileName = "CF4700ConditionConverter.Datas.CF4700DatasVer1009.CF4700Ver1009.c4p";

            // The resource name must match the embedded file's namespace-qualified name; if it
            // does not, GetManifestResourceStream returns null and the StreamReader constructor
            // throws.
            using (StreamReader sr = new StreamReader(a.GetManifestResourceStream(targetFileName),DefaultEncoding))
            {
                content = sr.ReadToEnd();
            }

            // リソースから取得したDefsultファイルをTypeにして返答
            return Deserialize<DS0320ConditionFile>(content);
        }

        /// <summary>
        /// 指定フォルダが無ければ作成する
        /// </summary>
        /// <param name="folderPath">作成するか確認するフォルダフルパス名</param>
        static public void CheckAndCreateFolder(string folderPath)
        {
            // Directory.CreateDirectory also creates any missing parent folders, so a deep path is
            // handled in one call.
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }
        }

        /// <summary>
        /// CF4500のパネルファイルが存在するフォルダのリストを返す
        /// </summary>
        /// <returns>CF4500のパネルファイルが存在するフォルダのリスト</returns>
        static public List<string> GetCF4500Folders()
        {
            // 返り値格納
            List<string> folderList = new List<string>();
            
            // CF4500の条件フォルダの存在をチェック
            string[] driveNames = Directory.GetLogicalDrives();
            string panelFolderPath = "";
            foreach (string driveName in driveNames)
            {
                // Each logical drive root, such as C:\, is prefixed to the panel path from
                // resources, so a folder present on two drives yields two entries, and with none
                // the list is empty.
                panelFolderPath = driveName + Resources.FilePathCF4500Panel;
                if (Directory.Exists(panelFolderPath))
                {
                    folderList.Add(panelFolderPath);
                }
            }
            return folderList;
        }

        #endregion 公開メソッド

        #region 非公開メソッド

        #region ファイル操作

        /// <summary>
        /// ファイルの文字列を取得する
        /// </summary>
        /// <param name="filePath">読み込む対象のファイルパス</param>
        /// <returns>ファイルの内容の文字列</returns>
        static private string GetContents(string filePath)
        {
            string contents = "";
            // An absent file yields an empty string instead of an exception.
            if (File.Exists(filePath))
            {
                using (StreamReader sr = new StreamReader(filePath, DefaultEncoding))
                {
                    contents = sr.ReadToEnd();
                }
            }

            return contents;
        }

        static private string GetContentsComparatorCondition(string filePath, out string dataInfo1, out string dataInfo2)
        {
            string contents = GetContents(filePath);

            // Only detaInfo elements that begin with exactly this declaration, including the
            // single quotes and the upper-case encoding name, are found; any other form stays in
            // the text and reaches the parser.
            string dataInfoTag = "<detaInfo><?xml version='1.0' encoding='SHIFT_JIS'?>";
            string dataInfoCloseTag = "</detaInfo>";

            // The offset is the length of "<detaInfo>", so the cut starts right after that opening
            // tag and the inline XML header stays inside the extracted text.
            int dataInfoTagLength = "<detaInfo>".Length;
            dataInfo1 = "";
            dataInfo2 = "";

            string newContents = "";
            int dataInfoStart1 = contents.IndexOf(dataInfoTag);
            // dataInfo1が存在したら
            if (dataInfoStart1 >= 0)
            {
                // Example: with the opening tag at 100, the cut starts at 110, and a close tag at
                // 160 gives 50 characters, declaration included. The rebuilt text keeps
                // "<detaInfo>" and continues from "</detaInfo>", leaving an empty element.
                int dataInfoEnd1 = contents.IndexOf(dataInfoCloseTag);
                dataInfo1 = contents.Substring(dataInfoStart1 + dataInfoTagLength, dataInfoEnd1 - (dataInfoStart1 + dataInfoTagLength));
                newContents = contents.Substring(0, dataInfoStart1 + dataInfoTagLength) + contents.Substring(dataInfoEnd1);
                contents = newContents;

                // After the first cut, the first element no longer contains the declaration and so
                // no longer matches. A single section therefore gives LastIndexOf -1, and only a
                // real second section lands beyond dataInfoStart1.
                int dataInfoStart2 = contents.LastIndexOf(dataInfoTag);
                // dataInfo2が存在したら
                if (dataInfoStart2 > dataInfoStart1)
                {
                    int dataInfoEnd2 = contents.LastIndexOf(dataInfoCloseTag);
                    // At this point newContents and contents are the same string, so indexes found
                    // in one apply to the other.
                    dataInfo2 = newContents.Substring(dataInfoStart2 + dataInfoTagLength, dataInfoEnd2 - (dataInfoStart2 + dataInfoTagLength));
                    newContents = contents.Substring(0, dataInfoStart2 + dataInfoTagLength) + contents.Substring(dataInfoEnd2);
                    contents = newContents;
                }
            }

            return contents;
        }

        /// <summary>
        /// 外部ファイルに出力する
        /// </summary>
        /// <param name="filePath">外部ファイルのフルバス名</param>
        /// <param name="contents">出力する文字列</param>
        /// <returns>
        /// 処理が正常に行われたらtrue
        /// 処理が正しく行われなかったらfalse</returns>
        static private bool Export(string filePath, string contents)
        {
            bool result = true;

            // A missing target folder makes this return false without creating the folder;
            // CheckAndCreateFolder can be called first.
            if (Directory.Exists(Path.GetDirectoryName(filePath)))
            {
                // CF4500の書き込みで使った置き換えを逆転させる
                contents = contents.Replace("&lt;", "<");
                // XmlSerializer escapes the angle brackets in string fields such as detaInfo.
                // Together with the line above, this turns every &lt; and &gt; in the whole
                // document back into raw characters, so embedded XML is written out as markup.
                contents = contents.Replace("&gt;", ">");
                // The false argument overwrites an existing file instead of appending to it.
                using (StreamWriter sw = new StreamWriter(filePath, false, DefaultEncoding))
                {
                    try
                    {
                        sw.Write(contents);
                    }
                    catch
                    {
                        result = false;
                    }
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 指定した型を文字列に変換する
        /// </summary>
        /// <typeparam name="Type">文字列に変換を行う型</typeparam>
        /// <param name="obj">変換を行う変数</param>
        /// <returns>変換された文字列</returns>
        static private string Serialize<Type>(Type obj)
        {
            string contents = "";
            // IsSerializable is true only for types marked [Serializable]; any other type yields
            // an empty string and nothing is serialized.
            if (typeof(Type).IsSerializable)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (XmlTextWriter writer = new XmlTextWriter(ms, DefaultEncoding))
                    {
                        // シリアル化・逆シリアル化する時に使用するクラスを作成する
                        writer.Formatting = Formatting.Indented;
                        XmlSerializer xsSerializer = new XmlSerializer(typeof(Type));

                        // シリアル化を行い、フォームのバイト配列を作成する
                        xsSerializer.Serialize(writer, obj);
                        // writer.BaseStream is the same MemoryStream as ms, and its bytes are
                        // decoded with the encoding the writer declared, so the string matches the
                        // encoding named in its own header.
                        using (MemoryStream rsms = (MemoryStream)writer.BaseStream)
                        {
                            contents = DefaultEncoding.GetString(rsms.ToArray());
                        }
                    }
                }
            }
            return contents;
        }

        /// <summary>
        /// 文字列を指定した型に逆シリアライズする
        /// </summary>
        /// <typeparam name="Type">変換される型</typeparam>
        /// <param name="xml">文字列</param>
        /// <returns>変換された変数</returns>
        static private Type Deserialize<Type>(string xml)
        {
            // Non-serializable types return default, which is null for class types.
            Type obj = default(Type);
            if (typeof(Type).IsSerializable)
            {
                // Xmlをバイト配列に変換する
                using (MemoryStream ms = new MemoryStream(DefaultEncoding.GetBytes(xml)))
                {
                    // シリアル化・逆シリアル化する時に使用するクラスを作成する
                    XmlSerializer xsSerializer = new XmlSerializer(typeof(Type));
                    // 外部エンティティを解決しない
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.DtdProcessing = DtdProcessing.Ignore;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(ms, settings))
                    {
                        // 逆シリアル化 
                        obj = (Type)xsSerializer.Deserialize(reader);
                    }
                }
            }
            return obj;
        }

        #endregion ファイル操作

        #endregion 非公開メソッド
    }
}
