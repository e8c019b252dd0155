/*
 * Event payload that carries an event type plus either a string argument or a file type. The
 * type-only constructor sets Arg1 to an empty string. The file-type constructor leaves Arg1 null,
 * and the other two constructors leave FileType at its enum default.
 */
using System;

namespace CF4700ConditionConverter.Utilities
{
	public class ExtendedEventArgs : EventArgs
	{
		public EventTypes EventType { get; private set; }
		public string Arg1 { get; private set; }
		public FileTypes FileType { get; private set; }

		public ExtendedEventArgs(EventTypes eventType)
		{
			EventType = eventType;
			Arg1 = "";
		}

		public ExtendedEventArgs(EventTypes eventType, string arg1)
		{
			EventType = eventType;
			Arg1 = arg1;
		}

		public ExtendedEventArgs(EventTypes eventType, FileTypes fileType)
		{
			EventType = eventType;
			FileType = fileType;
		}
	}
}
