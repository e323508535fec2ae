// Stand-in for the instrument I/O libraries host: the VISA options, persisted in
// <root>/state/visaoptions (line 1 the logging target, line 2 the default lock wait).
using System;
using System.IO;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The VISA options that the options dialog shows and changes.
	/// </summary>
	public static class VisaOption
	{
		#region Properties

		public static LoggingValue Logging
		{
			get
			{
				LoggingValue logging;
				if (Enum.TryParse(ReadLine(0), true, out logging) && Enum.IsDefined(typeof(LoggingValue), logging))
				{
					return logging;
				}
				return LoggingValue.Off;
			}
			set {Write(value, DefaultLockWait);}
		}

		public static bool DefaultLockWait
		{
			get
			{
				bool lockWait;
				return Boolean.TryParse(ReadLine(1), out lockWait) && lockWait;
			}
			set {Write(Logging, value);}
		}

		#endregion

		#region Private

		private static string ReadLine(int index)
		{
			string file = StandInInstall.StateFile("visaoptions");
			try
			{
				if (StandInInstall.Exists(file))
				{
					string[] lines = File.ReadAllLines(file);
					if (index < lines.Length)
					{
						return lines[index].Trim();
					}
				}
			}
			catch (IOException)
			{
			}
			return String.Empty;
		}

		private static void Write(LoggingValue logging, bool lockWait)
		{
			StandInInstall.WriteText(StandInInstall.StateFile("visaoptions"), logging.ToString() + "\n" + lockWait.ToString() + "\n");
		}

		#endregion
	}
}
