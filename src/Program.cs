/*
 * Enables visual styles and sets the text-rendering default, which must happen before any control
 * is created, then runs MainForm's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

using CF4700ConditionConverter.UIs;

namespace CF4700ConditionConverter
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
