using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtone.NR;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Activation.Tests
{
	/// <summary>
	/// Starts the program as the host application does, and works its windows as a user would: each step is
	/// handed the window on top each time that window changes (a window or message box opens, or one closes).
	/// </summary>
	internal static class Ui
	{
		public static readonly string Folder = Path.Combine(Path.GetTempPath(), "activation-tests");

		static Ui()
		{
			// The proxy settings (HKEY_LOCAL_MACHINE) go to a registry of the tests' own.
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
			Directory.CreateDirectory(Folder);
		}

		public static int Start(string productId, params Action<Form>[] steps)
		{
			return Run(productId == null ? new string[0] : new[] { productId }, steps);
		}

		public static int Run(string[] args, params Action<Form>[] steps)
		{
			Form shown = null, lastTop = null;
			int next = 0;
			DateTime deadline = DateTime.Now.AddSeconds(30);
			string stuck = null;
			Exception failure = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				// Mono leaves its file dialogs out of OpenForms: the active window is one of them when it is not listed.
				Form[] open = Application.OpenForms.Cast<Form>().Concat(new[] { Form.ActiveForm })
					.Where(f => f != null && f.Visible).Distinct().ToArray();
				if (DateTime.Now > deadline || failure != null)
				{
					stuck = stuck ?? string.Join(" / ", open.Select(f => f.Text + ": " + MessageText(f)));
					// One window a tick, the top one first: a window closed under a modal loop would leave that loop running.
					if (open.Length > 0) open.Last().Close();
					return;
				}
				// The closing pass of a dialog shows the window under it for a moment: a window gets its step after two ticks on top.
				Form top = open.LastOrDefault();
				bool settled = top == lastTop;
				lastTop = top;
				if (top == null || !settled || top == shown || next == steps.Length) return;
				shown = top;
				Action<Form> step = steps[next++];
				top.BeginInvoke((Action)(() =>
				{
					try { step(top); }
					catch (Exception ex) { failure = ex; }
				}));
			};
			timer.Start();
			try
			{
				int exitCode = (int)typeof(ActivationForm).Assembly.EntryPoint.Invoke(null, new object[] { args });
				Assert.True(failure == null, "A step failed: " + failure);
				Assert.True(stuck == null, "Windows left open: " + stuck);
				Assert.Equal(steps.Length, next);
				return exitCode;
			}
			finally
			{
				timer.Dispose();
			}
		}

		public static T Get<T>(object owner, string field)
		{
			Type type = owner.GetType();
			while (type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
				type = type.BaseType;
			return (T)type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public static void Click(Form form, string button)
		{
			Get<Button>(form, button).PerformClick();
		}

		public static string Text(Form form, string control)
		{
			return Get<Control>(form, control).Text;
		}

		/// <summary>The text of a message box (Mono's message box form keeps it in msgbox_text).</summary>
		public static string MessageText(Form messageBox)
		{
			FieldInfo text = messageBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			return text == null ? null : (string)text.GetValue(messageBox);
		}

		/// <summary>Types the file name into a file dialog and clicks its Open/Save button.</summary>
		public static void ChooseFile(Form fileDialog, string path)
		{
			object dialog = Get<object>(fileDialog, "owner");
			Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
			Get<Button>(dialog, "openSaveButton").PerformClick();
		}

		public static string NewProductId()
		{
			return "9" + DateTime.Now.Ticks.ToString().Substring(8);
		}

		public static string RegistrationKey(string productId)
		{
			return (IntPtr.Size == 8 ? @"Software\Wow6432Node\LicenseTool\" : @"Software\LicenseTool\") + productId;
		}

		/// <summary>Writes a registration as the licensing library keeps it; machineCode null: this PC's.</summary>
		public static void Register(string productId, string serialNo, string expirationDate, string machineCode = null)
		{
			APIActivation library = new APIActivation { APIUseCpuInfo = true, APIUseMacAddress = true };
			machineCode = machineCode ?? (string)typeof(APIActivation).GetMethod("MachineCode", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(library, null);
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistrationKey(productId)))
			{
				key.SetValue("SerialNo", serialNo);
				key.SetValue("ExpirationDate", expirationDate);
				key.SetValue("MachineCode", machineCode);
			}
		}

		public static void Unregister(string productId)
		{
			Registry.CurrentUser.DeleteSubKeyTree(RegistrationKey(productId), false);
		}
	}
}
