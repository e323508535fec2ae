/*
 * Runs a background thread that reports remote LAN I/O server starts and stops as
 * RemoteIoStatusChanged events, carrying true when the server starts and false when it stops. If
 * the server is already running when the thread begins, it reports true once. It then waits in 250
 * ms slices, so m_stop is re-checked between waits. When a wait reports a start or a stop, it
 * resets the matching startup or shutdown event before raising the notification. Stop sets m_stop
 * and spins until the thread has exited.
 */
namespace Agilent.TMFramework.Connectivity
{
	internal class RemoteIoWatcher
	{
		public RemoteIoWatcher()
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
			lock (this)
			{
				if (IocUtility.LanServerRunning())
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.RemoteIoStatusChanged, true));

				while (!m_stop && !m_fail)
				{
					switch(IocUtility.LanServerStartupShutdownWait(waitIntervalInMs))
					{
						case waitServerStarted:
						{
							IocUtility.ResetLanServerStartupEvent();
							OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.RemoteIoStatusChanged, true));
							break;
						}

						case waitServerStopped:
						{
							IocUtility.ResetLanServerShutdownEvent();
							OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.RemoteIoStatusChanged, false));
							break;
						}

						case waitTimedOut:
						{
							break;
						}

						// Any return value other than 0, 1 or 2, such as -1, sets m_fail and ends
						// the loop. After that, no further status events are raised until Start is
						// called again.
						default:
   						{
							m_fail = true;
							break;
						}
					}
				}
			}
		}

		private const int waitServerStarted = 1;
		private const int waitServerStopped = 2;
		private const int waitTimedOut      = 0;
		private const int waitFailed        = -1;
		private const int waitIntervalInMs  = 250;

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
