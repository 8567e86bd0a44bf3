using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using App.Strings;
using Xunit;

namespace Activation.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartWithoutProductIdShowsTheErrorAndExitsMinusOne()
		{
			string message = null;
			int exitCode = Ui.Start(null, box => { message = Ui.MessageText(box); box.Close(); });

			Assert.Equal(-1, exitCode);
			Assert.Equal(StringTable.DecodeTextAt888Len32(), message);
		}

		[Fact]
		public void UnregisteredProductShowsThePlaceholderAndOnlyActivate()
		{
			string productId = Ui.NewProductId();
			int exitCode = Ui.Start(productId, main =>
			{
				Assert.Equal(productId, Ui.Text(main, "textBoxProductId"));
				Assert.Equal(StringTable.DecodeTextAt3044Len68(), Ui.Text(main, "textBoxSerialNo"));
				Assert.Equal("", Ui.Text(main, "textBoxExpirationDate"));
				Assert.True(Ui.Get<Button>(main, "buttonActivate").Enabled);
				Assert.False(Ui.Get<Button>(main, "buttonDeregister").Enabled);
				Assert.False(Ui.Get<Button>(main, "buttonRenew").Enabled);
				Assert.Equal(StringTable.DecodeTextAt7010Len10(), Ui.Text(main, "btnClose"));
				Ui.Click(main, "btnClose");
			});

			Assert.Equal(0, exitCode);
		}

		[Fact]
		public void RegisteredProductShowsItsSerialNoAndDateInJapanese()
		{
			string productId = Ui.NewProductId();
			Ui.Register(productId, "1234567890123456789012", "2027/03/31");
			TextLookup.IsLocaleMatched = true;
			try
			{
				Ui.Start(productId, main =>
				{
					Assert.Equal("1234567890123456789012", Ui.Text(main, "textBoxSerialNo"));
					Assert.Equal("2027/03/31", Ui.Text(main, "textBoxExpirationDate"));
					Assert.False(Ui.Get<Button>(main, "buttonActivate").Enabled);
					Assert.True(Ui.Get<Button>(main, "buttonDeregister").Enabled);
					Assert.True(Ui.Get<Button>(main, "buttonRenew").Enabled);
					Assert.Equal(StringTable.DecodeTextAt1456Len6(), Ui.Text(main, "btnClose"));
					main.Close();
				});
			}
			finally
			{
				TextLookup.IsLocaleMatched = false;
				Ui.Unregister(productId);
			}
		}

		[Fact]
		public void RegistrationWithoutExpirationDateCannotBeRenewed()
		{
			string productId = Ui.NewProductId();
			Ui.Register(productId, "1234567890123456789012", "");
			try
			{
				Ui.Start(productId, main =>
				{
					Assert.True(Ui.Get<Button>(main, "buttonDeregister").Enabled);
					Assert.False(Ui.Get<Button>(main, "buttonRenew").Enabled);
					main.Close();
				});
			}
			finally
			{
				Ui.Unregister(productId);
			}
		}

		[Fact]
		public void RegistrationMadeOnAnotherPcEndsTheStartWithMinusOne()
		{
			string productId = Ui.NewProductId();
			Ui.Register(productId, "1234567890123456789012", "", "0123456789ABCDEF");
			try
			{
				Assert.Equal(-1, Ui.Start(productId));
			}
			finally
			{
				Ui.Unregister(productId);
			}
		}

		[Fact]
		public void HelpHandsTheHelpAddressToProcessStart()
		{
			// Mono's Process.Start runs a program found at the address under the current folder: one that notes its start.
			Uri help = new Uri(AppStartup.HelpUrl);
			string folder = Path.Combine(Ui.Folder, "help");
			string page = Path.Combine(folder, help.Scheme + ":", help.Host) + help.AbsolutePath;
			string started = Path.Combine(folder, "started");
			Directory.CreateDirectory(Path.GetDirectoryName(page));
			File.Delete(started);
			File.WriteAllText(page, "#!/bin/sh\necho \"$0\" > " + started + "\n");
			Process.Start("chmod", "+x " + page).WaitForExit();
			string current = Environment.CurrentDirectory;
			Environment.CurrentDirectory = folder;
			try
			{
				Ui.Start(Ui.NewProductId(), main => { Ui.Click(main, "buttonHelp"); main.Close(); });
			}
			finally
			{
				Environment.CurrentDirectory = current;
			}

			for (int i = 0; i < 50 && !File.Exists(started); i++) Thread.Sleep(100);
			Assert.Equal(Path.Combine(folder, AppStartup.HelpUrl), File.ReadAllText(started).Trim());
		}
	}
}
