/*
 * Holds the fixed serial-port setting choices, one index-to-text dictionary per setting, each
 * paired with a constant default index. The dictionaries have the same Dictionary<int, string>
 * shape that UIComboBox.BindToDataSource takes, so a chosen entry's integer key is what comes back
 * as the selection.
 */
using System.Collections.Generic;

namespace CF4700ConditionConverter.Datas.Apps
{
	public class CF4700EnvironmentChoices
	{
		public readonly Dictionary<int, string> ChoicesBPS = new Dictionary<int, string>()
		{
			{ 0, "1200" },
			{ 1, "2400" },
			{ 2, "4800" },
			{ 3, "9600" },
			{ 4, "19200" },
			{ 5, "38400" },
			{ 6, "57600" },
			{ 7, "115200" },
		};
		/// <summary>
		/// A default is a key of the dictionary above it, not text: key 3 maps to "9600".
		/// </summary>
		public const int DefaultIndexBPS = 3;

		public readonly Dictionary<int, string> ChoicesCharacterBit = new Dictionary<int, string>()
		{
			{ 0, "7" },
			{ 1, "8" },
		};
		/// <summary>
		/// Key 1 selects "8".
		/// </summary>
		public const int DefaultIndexCharacterBit = 1;

		public readonly Dictionary<int, string> ChoicesParityCheck = new Dictionary<int, string>()
		{
			{ 0, "None" },
			{ 1, "Odd" },
			{ 2, "Even" },
		};
		public const int DefaultIndexParityCheck = 0;

		public readonly Dictionary<int, string> ChoicesStopBit = new Dictionary<int, string>()
		{
			{ 0, "1" },
			{ 1, "2" },
		};
		public const int DefaultIndexStopBit = 0;

		public readonly Dictionary<int, string> ChoicesFlowControl = new Dictionary<int, string>()
		{
			{ 0, "None" },
			{ 1, "XON/OFF" },
			{ 2, "Hardware" },
		};
		public const int DefaultIndexFlowControl = 0;

		public readonly Dictionary<int, string> ChoicesTerminator = new Dictionary<int, string>()
		{
			{ 0, "CR" },
			{ 1, "CRLF" },
		};
		public const int DefaultIndexTerminator = 0;
	}
}
