using System;
using System.Net;
using System.Windows.Forms;
using App.Strings;
using Microsoft.Win32;
using Xunit;

namespace Activation.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void ProxySettingsAreCheckedSavedAndUsedAfterARestart()
		{
			string productId = Ui.NewProductId();
			Uri webService = new Uri(StringTable.DecodeTextAt12052Len72());
			string warning = null;
			try
			{
				Ui.Start(productId,
					main => Ui.Click(main, "buttonProxySettings"),
					settings =>
					{
						Ui.Get<CheckBox>(settings, "enabledCheckBox").Checked = true;
						Ui.Get<TextBox>(settings, "hostNameTextBox").Text = "proxy.example.com";
						Ui.Get<TextBox>(settings, "portNumberTextBox").Text = "65536";
						Ui.Get<TextBox>(settings, "userNameTextBox").Text = "user1";
						Ui.Get<TextBox>(settings, "passwordTextBox").Text = "secret";
						Ui.Click(settings, "okButton");
					},
					box => { warning = Ui.MessageText(box); box.Close(); },
					settings =>
					{
						Ui.Get<TextBox>(settings, "portNumberTextBox").Text = "8080";
						Ui.Click(settings, "okButton");
					},
					main => main.Close());
				Assert.Equal(StringTable.DecodeTextAt14978Len86(), warning);

				WebRequest.DefaultWebProxy = null;
				Ui.Start(productId,
					main =>
					{
						Assert.Equal(new Uri("http://proxy.example.com:8080/"), WebRequest.DefaultWebProxy.GetProxy(webService));
						Assert.Equal("user1", ((WebProxy)WebRequest.DefaultWebProxy).Credentials.GetCredential(webService, "Basic").UserName);
						Ui.Click(main, "buttonProxySettings");
					},
					settings =>
					{
						Assert.True(Ui.Get<CheckBox>(settings, "enabledCheckBox").Checked);
						Assert.Equal("proxy.example.com", Ui.Text(settings, "hostNameTextBox"));
						Assert.Equal("8080", Ui.Text(settings, "portNumberTextBox"));
						Assert.Equal("secret", Ui.Text(settings, "passwordTextBox"));
						Ui.Get<CheckBox>(settings, "enabledCheckBox").Checked = false;
						Ui.Click(settings, "okButton");
					},
					main => main.Close());
				Assert.Equal(webService, WebRequest.DefaultWebProxy.GetProxy(webService));
			}
			finally
			{
				Registry.LocalMachine.DeleteSubKeyTree(AppStartup.RegistryKeyPath, false);
			}
		}
	}
}
