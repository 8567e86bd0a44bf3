using System.IO;
using System.Windows.Forms;
using App.Strings;
using Microsoft.Win32;
using Xunit;

namespace Activation.Tests
{
	/// <summary>
	/// The proxy flows, with the check box of the main window ticked: request files carried to another PC.
	/// </summary>
	public class ProxyTests
	{
		[Fact]
		public void ActivationWritesTheRequestFileAndTheServersResponseIsRefused()
		{
			string productId = Ui.NewProductId();
			string requestFile = Path.Combine(Ui.Folder, productId + ".txt");
			string saved = null, refusal = null;
			Ui.Start(productId,
				main =>
				{
					Ui.Get<CheckBox>(main, "checkBoxProxyMode").Checked = true;
					Ui.Click(main, "buttonActivate");
				},
				proxy => Ui.Click(proxy, "activateButton"),
				save => Ui.ChooseFile(save, requestFile),
				box => { saved = Ui.MessageText(box); box.Close(); },
				proxy => Ui.Click(proxy, "registerButton"),
				open => Ui.ChooseFile(open, requestFile),
				box => { refusal = Ui.MessageText(box); box.Close(); },
				proxy => Ui.Click(proxy, "closeButton"),
				main => main.Close());

			Assert.Equal(StringTable.DecodeTextAt14136Len60() + "\n" + requestFile, saved);
			string request = File.ReadAllText(requestFile);
			Assert.Contains("Request=Register", request);
			Assert.Contains("ProductID=" + productId, request);
			Assert.Contains("SerialNo=", File.ReadAllLines(requestFile));
			Assert.Matches("MachineCode=[0-9A-F]{16}", request);
			Assert.Contains(StringTable.DecodeTextAt11192Len24(), refusal);
		}

		[Fact]
		public void DeregistrationWritesTheRemovalFileAndRemovesTheRegistration()
		{
			string productId = Ui.NewProductId();
			string removalFile = Path.Combine(Ui.Folder, productId + "-remove.txt");
			Ui.Register(productId, "1234567890123456789012", "2027/03/31");
			string saved = null;
			Ui.Start(productId,
				main =>
				{
					Ui.Get<CheckBox>(main, "checkBoxProxyMode").Checked = true;
					Ui.Click(main, "buttonDeregister");
				},
				proxy =>
				{
					Assert.Equal("1234567890123456789012", Ui.Text(proxy, "serialNoTextBox"));
					Ui.Click(proxy, "browseButton");
				},
				save => Ui.ChooseFile(save, removalFile),
				box => { saved = Ui.MessageText(box); box.Close(); },
				proxy => Ui.Click(proxy, "closeButton"),
				main =>
				{
					Assert.Equal(StringTable.DecodeTextAt3044Len68(), Ui.Text(main, "textBoxSerialNo"));
					Assert.False(Ui.Get<Button>(main, "buttonDeregister").Enabled);
					main.Close();
				});

			Assert.Equal(StringTable.DecodeTextAt14136Len60() + "\n" + removalFile, saved);
			Assert.Contains("Request=Remove", File.ReadAllText(removalFile));
			Assert.Contains("SerialNo=1234567890123456789012", File.ReadAllText(removalFile));
			Assert.Null(Registry.CurrentUser.OpenSubKey(Ui.RegistrationKey(productId)));
		}

		[Fact]
		public void DeregistrationThatCannotWriteTheFileKeepsTheRegistration()
		{
			string productId = Ui.NewProductId();
			Ui.Register(productId, "1234567890123456789012", "");
			string warning = null;
			try
			{
				Ui.Start(productId,
					main =>
					{
						Ui.Get<CheckBox>(main, "checkBoxProxyMode").Checked = true;
						Ui.Click(main, "buttonDeregister");
					},
					proxy => Ui.Click(proxy, "browseButton"),
					save => Ui.ChooseFile(save, Path.Combine(Ui.Folder, "missing", "remove.txt")),
					box => { warning = Ui.MessageText(box); box.Close(); },
					proxy => Ui.Click(proxy, "closeButton"),
					main =>
					{
						Assert.Equal("1234567890123456789012", Ui.Text(main, "textBoxSerialNo"));
						main.Close();
					});
			}
			finally
			{
				Ui.Unregister(productId);
			}

			Assert.Equal(StringTable.DecodeTextAt7966Len76(), warning);
		}

		[Fact]
		public void RenewalNeedsTheOnlineRoute()
		{
			string productId = Ui.NewProductId();
			Ui.Register(productId, "1234567890123456789012", "2027/03/31");
			string message = null;
			try
			{
				Ui.Start(productId,
					main =>
					{
						Ui.Get<CheckBox>(main, "checkBoxProxyMode").Checked = true;
						Ui.Click(main, "buttonRenew");
					},
					box => { message = Ui.MessageText(box); box.Close(); },
					main => main.Close());
			}
			finally
			{
				Ui.Unregister(productId);
			}

			Assert.Equal(StringTable.DecodeTextAt8786Len104() + "\n" + StringTable.DecodeTextAt6242Len92(), message);
		}
	}
}
