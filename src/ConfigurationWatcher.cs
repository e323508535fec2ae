/*
 * Runs a background thread that first flushes any queued configuration change messages, then reads
 * new ones and raises SendApplicationEvent with a ConfigurationChanged event for each message.
 * Start clears the flags and launches the thread. Stop sets m_stop and spins until the thread has
 * exited. Handlers therefore run on the worker thread, not the caller's.
 */
namespace Agilent.TMFramework.Connectivity
{
	internal class ConfigurationWatcher
	{
		public ConfigurationWatcher()
		{
		}

		public void Start()
		{
			m_stop = false;
			m_fail = false;
			m_thread = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc));
			m_thread.Start();
		}

		public void Stop()
		{
			if((m_thread != null) && m_thread.IsAlive)
			{
				m_stop = true;

				while(m_thread.IsAlive)
				{
					;
				}
			}
		}

		private void ThreadProc()
		{
			// The lock is held for the whole loop. If Start is called again before the old thread
			// ends, the new thread waits until the old one exits.
			lock (m_lock)
			{
				// Flush configuration change event queue
				IocUtility.ConfigEventQueue_Flush();

				// Check for configuration change events and notify
				// the Ace Basic Application when one is received
				while (!m_stop && !m_fail)
				{
					string message;

					// The 250 ms timeout lets the loop re-check m_stop between reads instead of
					// blocking until a message arrives.
					if (IocUtility.ConfigEventQueue_ReadMessageBlock(out message, waitIntervalInMs))
					{
						IoLog.Message(string.Format("{0}", message), "Configuration Event");

						string[] dataArray = new string[1];
						dataArray[0] = message;

						OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.ConfigurationChanged, dataArray));
					}
				}
			}
		}

		private const int waitSignaled  = 1;
		private const int waitTimedOut  = 0;
		private const int waitFailed    = -1;
		private const int waitIntervalInMs = 250;

		private object m_lock = new object();
		private bool m_stop;
		private bool m_fail;
		private System.Threading.Thread m_thread;

		// *************************************************
		// Events
		// *************************************************
		public event ApplicationEventHandler SendApplicationEvent;
		private void OnApplicationEvent(ApplicationEventArgs e)
		{
			if (SendApplicationEvent != null)
				SendApplicationEvent(this, e);
		}
	}
}
