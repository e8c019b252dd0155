/*
 * Helpers shared by the tests: unique temp folders, Shift_JIS panel files, and a loop that keeps
 * the UI thread pumping until ConverterCore signals the end of its background work. Parallel runs
 * are turned off for the assembly because the tests share the ConverterCore and UIOperator
 * singletons and close every open dialog form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CF4700ConditionConverter.Converters;
using CF4700ConditionConverter.UIs.Dialogs;
using CF4700ConditionConverter.Utilities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CF4700ConditionConverter.Tests
{
    /// <summary>
    /// Writes CF4500 panel files into a fresh folder and runs background work to its end.
    /// </summary>
    static class PanelFolder
    {
        public static readonly Encoding ShiftJis = Encoding.GetEncoding("Shift_JIS");

        public static string Create()
        {
            // A new GUID for each call, in N format without hyphens, keeps each folder unique.
            string folder = Path.Combine(Path.GetTempPath(), "cf4500-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static void Write(string folder, string fileName, string body)
        {
            // The declaration names the same encoding the bytes are written in.
            System.IO.File.WriteAllText(Path.Combine(folder, fileName), "<?xml version=\"1.0\" encoding=\"shift_jis\"?>\n" + body, ShiftJis);
        }

        /// <summary>
        /// Starts the work, pumps the UI thread until ThreadFinished arrives, then closes the
        /// dialogs the work opened so that they stop listening.
        /// </summary>
        public static void RunToEnd(Action start)
        {
            var finished = new ManualResetEventSlim();
            Action<object, ExtendedEventArgs> handler = (sender, e) =>
            {
                if (e.EventType == EventTypes.ThreadFinished) finished.Set();
            };
            // Subscribed before start, so a ThreadFinished raised early is not missed.
            ConverterCore.GetInstance().EventRequestToUIOperator += handler;
            try
            {
                start();
                var watch = Stopwatch.StartNew();
                // Gives up after 30 seconds, and the short sleep keeps the loop from spinning
                // while it waits.
                while (!finished.IsSet && watch.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.True(finished.IsSet, "ThreadFinished did not arrive");
            }
            finally
            {
                ConverterCore.GetInstance().EventRequestToUIOperator -= handler;
                CloseDialogs();
            }
        }

        public static int CloseDialogs()
        {
            int count = 0;
            // Copies OpenForms first, because disposing a form removes it from that collection
            // while the loop is walking it.
            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
            {
                if (form is UIDialogBase)
                {
                    form.Dispose();
                    count++;
                }
            }
            // The count lets tests assert how many dialogs the code under test opened.
            return count;
        }
    }
}
