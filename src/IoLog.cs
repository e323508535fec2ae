using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The program's log file: one line per entry, "date level source: message". When the file
	/// would grow past MaxLogFileSize it is renamed to "&lt;file&gt;.old" and a new one is started.
	/// Before Initialize (and after Uninitialize) entries go to standard error.
	/// </summary>
	public static class IoLog
	{
		#region Properties

		/// <summary>The size limit of the log file in bytes; 0 or less means no limit.</summary>
		public static int MaxLogFileSize
		{
			get {return s_maxLogFileSize;}
			set {s_maxLogFileSize = value;}
		}

		public static bool FlushAfterWriteToFile
		{
			get {return s_flushAfterWriteToFile;}
			set {s_flushAfterWriteToFile = value;}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Opens the log file for appending (creating it if needed). When it cannot be opened,
		/// entries keep going to standard error.
		/// </summary>
		public static void Initialize(string file)
		{
			lock (s_lock)
			{
				Close();
				s_fileName = file;
				try
				{
					Open();
				}
				catch (Exception e)
				{
					Console.Error.WriteLine("IoLog: cannot open " + file + ": " + e.Message);
				}
			}
		}

		public static void Uninitialize()
		{
			lock (s_lock)
			{
				Close();
				s_fileName = null;
			}
		}

		public static void Error(string message, string source)
		{
			Write("Error", message, source);
		}

		public static void Message(string message, string source)
		{
			Write("Message", message, source);
		}

		/// <summary>True when the event viewer is installed.</summary>
		public static bool TestEventViewer()
		{
			return File.Exists(IoPaths.EventViewer);
		}

		public static Process StartEventViewer()
		{
			return Process.Start(IoPaths.EventViewer);
		}

		#endregion

		#region Private

		private static void Write(string level, string message, string source)
		{
			string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + level + " " + source + ": " + message;
			lock (s_lock)
			{
				try
				{
					if (s_writer == null)
					{
						Console.Error.WriteLine(line);
						return;
					}
					long lineSize = s_writer.Encoding.GetByteCount(line + s_writer.NewLine);
					if (s_maxLogFileSize > 0 && s_size > 0 && s_size + lineSize > s_maxLogFileSize)
					{
						Close();
						string oldFile = s_fileName + ".old";
						if (File.Exists(oldFile))
						{
							File.Delete(oldFile);
						}
						File.Move(s_fileName, oldFile);
						Open();
					}
					s_writer.WriteLine(line);
					s_size += lineSize;
					if (s_flushAfterWriteToFile)
					{
						s_writer.Flush();
					}
				}
				catch (Exception e)
				{
					Console.Error.WriteLine(line);
					Console.Error.WriteLine("IoLog: " + e.Message);
				}
			}
		}

		private static void Open()
		{
			FileStream stream = new FileStream(s_fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			s_size = stream.Length;
			s_writer = new StreamWriter(stream, new UTF8Encoding(false));
		}

		private static void Close()
		{
			if (s_writer != null)
			{
				s_writer.Close();
				s_writer = null;
			}
		}

		#endregion

		private static readonly object s_lock = new object();
		private static StreamWriter s_writer = null;
		private static string s_fileName = null;
		private static long s_size = 0;
		private static int s_maxLogFileSize = 1048576;
		private static bool s_flushAfterWriteToFile = true;
	}
}
