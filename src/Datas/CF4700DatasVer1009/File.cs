using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	/// <summary>
	/// The save-name field starts as an empty string so that serialization never meets null.
	/// </summary>
	[Serializable]
	public class File
	{
		public string fileSaveName = "";            // データ Save File Name
		
		public File()
		{
		}
	}
}
