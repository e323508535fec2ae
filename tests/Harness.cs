using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace Agilent.TMFramework.Connectivity.Tests
{
	/// <summary>
	/// Runs the program's own start-up code in the test process, answers the modal dialogs it
	/// opens, and starts the built program as a separate process.
	/// </summary>
	public static class Harness
	{
		/// <summary>The services as ApplicationMain builds them (settings, help, log).</summary>
		public static ApplicationServices NewServices()
		{
			MethodInfo init = typeof(ApplicationMain).GetMethod("InitializeApplicationServices", BindingFlags.NonPublic | BindingFlags.Static);
			return (ApplicationServices) init.Invoke(null, null);
		}

		/// <summary>
		/// The main window as Main opens it, once its start-up (discovery, root selection) has run;
		/// the welcome window is turned off first unless the test wants it.
		/// </summary>
		public static ApplicationWindow StartWindow(ApplicationServices services)
		{
			ApplicationWindow window = new ApplicationWindow(services);
			window.InitializeDiscovery();
			window.Show();
			Pump(delegate {return window.Controller.SelectedIxTreeNode != null;});
			return window;
		}

		public static ApplicationWindow StartWindow()
		{
			ApplicationServices services = NewServices();
			services.SettingsManager.UserSettings.SetValue(SettingsConstants.UserSetting_ShowWelcomeWindow, "False");
			return StartWindow(services);
		}

		/// <summary>Ends the window without the exit event: watchers stopped, nothing saved.</summary>
		public static void Stop(ApplicationWindow window)
		{
			window.Controller.Dispose();
			window.Dispose();
			Application.DoEvents();
		}

		public static void Send(ApplicationWindow window, ApplicationEventType type, object payload)
		{
			window.Controller.ReceiveApplicationEvent(window, new ApplicationEventArgs(type, payload));
		}

		/// <summary>Runs the message loop until the condition holds (fails after 20 s).</summary>
		public static void Pump(Func<bool> condition)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition())
			{
				Assert.Less(watch.ElapsedMilliseconds, 20000, "timed out");
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
		}

		/// <summary>
		/// Answers the next modal dialogs in order: each answer gets the dialog (and may fill it in)
		/// and returns the result that closes it. Returns the list of the dialogs' texts.
		/// </summary>
		public static List<string> Answer(params Func<Form, DialogResult>[] answers)
		{
			List<string> seen = new List<string>();
			Queue<Func<Form, DialogResult>> queue = new Queue<Func<Form, DialogResult>>(answers);
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form form in new ArrayList(Application.OpenForms))
				{
					if (form.Modal && form.Visible && form.Tag as string != "answered" && queue.Count > 0)
					{
						form.Tag = "answered";
						seen.Add(form.Text + ": " + TextOf(form));
						form.DialogResult = queue.Dequeue()(form);
					}
				}
				if (queue.Count == 0)
				{
					timer.Stop();
				}
			};
			timer.Start();
			return seen;
		}

		/// <summary>
		/// Subscribes the window to the running watcher's event and takes it off again, from
		/// another thread; fails when that waits for the watcher's thread to end.
		/// </summary>
		public static void SubscribeFromAnotherThread(ApplicationWindow window, string watcherField)
		{
			object watcher = typeof(ApplicationController).GetField(watcherField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window.Controller);
			EventInfo sent = watcher.GetType().GetEvent("SendApplicationEvent");
			ApplicationEventHandler handler = window.ReceiveApplicationEvent;
			System.Threading.Thread other = new System.Threading.Thread(delegate()
			{
				sent.AddEventHandler(watcher, handler);
				sent.RemoveEventHandler(watcher, handler);
			});
			other.Start();
			Assert.IsTrue(other.Join(2000), watcherField + " held its event while running");
		}

		public static Func<Form, DialogResult> Reply(DialogResult result)
		{
			return delegate {return result;};
		}

		/// <summary>Fills the dialog's text boxes in order, then presses OK.</summary>
		public static Func<Form, DialogResult> Fill(params string[] texts)
		{
			return delegate(Form form)
			{
				int i = 0;
				foreach (Control control in Controls(form))
				{
					if (control is TextBox && !((TextBox) control).ReadOnly && i < texts.Length)
					{
						control.Text = texts[i++];
					}
				}
				return DialogResult.OK;
			};
		}

		public static List<Control> Controls(Control parent)
		{
			List<Control> all = new List<Control>();
			foreach (Control control in parent.Controls)
			{
				all.Add(control);
				all.AddRange(Controls(control));
			}
			return all;
		}

		/// <summary>
		/// The dialog's message: Mono's message box draws its text itself, so it is read from the
		/// box; other dialogs give the texts of their controls.
		/// </summary>
		public static string TextOf(Form form)
		{
			FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return (text != null) ? (string) text.GetValue(form) : String.Join(" ", Controls(form).ConvertAll(c => c.Text));
		}

		/// <summary>The node whose text starts with the given text, anywhere below the node.</summary>
		public static IxTreeNode Find(TreeNode node, string text)
		{
			if (node.Text.StartsWith(text))
			{
				return (IxTreeNode) node;
			}
			foreach (TreeNode child in node.Nodes)
			{
				IxTreeNode found = Find(child, text);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>The saved configuration's values, flattened into one text.</summary>
		public static string SavedConfiguration()
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Agilent\IO Libraries\CurrentVersion\Configuration"))
			{
				return key == null ? String.Empty : Flatten(key);
			}
		}

		static string Flatten(RegistryKey key)
		{
			string text = String.Empty;
			foreach (string name in key.GetValueNames())
			{
				text += name + "=" + key.GetValue(name) + "\n";
			}
			foreach (string name in key.GetSubKeyNames())
			{
				using (RegistryKey sub = key.OpenSubKey(name))
				{
					text += Flatten(sub);
				}
			}
			return text;
		}

		/// <summary>
		/// Starts the built program with the words given; the action runs while it is up (it may
		/// answer its windows). Returns the exit code.
		/// </summary>
		public static int RunProgram(string arguments, Action<Process> whileRunning)
		{
			string exe = System.IO.Path.Combine(TestContext.CurrentContext.TestDirectory, "Connectivity.exe");
			return TestEnvironment.RunWhile("mono", exe + " " + arguments, whileRunning);
		}

		/// <summary>Clicks at a point of the window with exactly this title, as a user would.</summary>
		public static void Click(string title, int x, int y, int clicks = 1)
		{
			Xdotool(title, "mousemove --window {} " + x + " " + y + " click --repeat " + clicks + " --delay 80 1");
		}

		/// <summary>Presses a key in the window with exactly this title, as a user would.</summary>
		public static void PressKey(string title, string key)
		{
			Xdotool(title, "key --window {} " + key);
		}

		static void Xdotool(string title, string command)
		{
			WaitForWindow(title);
			System.Threading.Thread.Sleep(500);
			TestEnvironment.Run("sh", "-c \"xdotool search --name '^" + title + "$' | tail -1 | xargs -I{} xdotool " + command + "\"");
		}

		/// <summary>Waits for a top-level window with exactly this title and returns it.</summary>
		public static int WaitForWindow(string title)
		{
			int hwnd = 0;
			Stopwatch watch = Stopwatch.StartNew();
			while ((hwnd = Win32ApiWrapper.FindWindow(null, title)) == 0)
			{
				Assert.Less(watch.ElapsedMilliseconds, 30000, "no window " + title);
				System.Threading.Thread.Sleep(100);
			}
			return hwnd;
		}

	}
}
