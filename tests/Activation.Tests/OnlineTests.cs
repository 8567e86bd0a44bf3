using System.Windows.Forms;
using App.Strings;
using Xunit;

namespace Activation.Tests
{
	/// <summary>
	/// The online dialogs; the activation server refuses every request.
	/// </summary>
	public class OnlineTests
	{
		[Fact]
		public void ActivationRefusesAnEmptySerialNoThenShowsTheServersRefusal()
		{
			string productId = Ui.NewProductId();
			string empty = null, refusal = null;
			Ui.Start(productId,
				main => Ui.Click(main, "buttonActivate"),
				login =>
				{
					Assert.Equal(productId, Ui.Text(login, "productIdTextBox"));
					Ui.Click(login, "okButton");
				},
				box => { empty = Ui.MessageText(box); box.Close(); },
				login =>
				{
					Ui.Get<TextBox>(login, "serialNoTextBox").Text = "1234567890123456789012";
					Ui.Click(login, "okButton");
				},
				box => { refusal = Ui.MessageText(box); box.Close(); },
				login => Ui.Click(login, "closeButton"),
				main =>
				{
					Assert.Equal(StringTable.DecodeTextAt3044Len68(), Ui.Text(main, "textBoxSerialNo"));
					main.Close();
				});

			Assert.Equal(StringTable.DecodeTextAt15304Len54(), empty);
			Assert.Equal(TextLookup.GetText(103), refusal);
		}

		[Fact]
		public void DeregistrationSendsTheRegisteredSerialNoAndShowsTheServersRefusal()
		{
			string productId = Ui.NewProductId();
			Ui.Register(productId, "1234567890123456789012", "");
			string refusal = null;
			try
			{
				Ui.Start(productId,
					main => Ui.Click(main, "buttonDeregister"),
					login =>
					{
						Assert.Equal(productId, Ui.Text(login, "productIdTextBox"));
						Assert.Equal("1234567890123456789012", Ui.Text(login, "serialNoTextBox"));
						Ui.Click(login, "okButton");
					},
					box => { refusal = Ui.MessageText(box); box.Close(); },
					login => Ui.Click(login, "closeButton"),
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

			Assert.Equal(TextLookup.GetText(103), refusal);
		}

		[Fact]
		public void RenewalShowsTheRegistrationAndTheServersRefusal()
		{
			string productId = Ui.NewProductId();
			Ui.Register(productId, "1234567890123456789012", "2027/03/31");
			string refusal = null;
			try
			{
				Ui.Start(productId,
					main => Ui.Click(main, "buttonRenew"),
					renewal =>
					{
						Assert.Equal(productId, Ui.Text(renewal, "productIdTextBox"));
						Assert.Equal("1234567890123456789012", Ui.Text(renewal, "serialNoTextBox"));
						Assert.Equal("2027/03/31", Ui.Text(renewal, "expirationDateTextBox"));
						Ui.Click(renewal, "okButton");
					},
					box => { refusal = Ui.MessageText(box); box.Close(); },
					renewal => Ui.Click(renewal, "closeButton"),
					main => main.Close());
			}
			finally
			{
				Ui.Unregister(productId);
			}

			Assert.Equal(TextLookup.GetText(103), refusal);
		}
	}
}
