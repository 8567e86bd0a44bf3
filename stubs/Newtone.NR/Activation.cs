// Stand-in for Newtone's licensing library (Newtone.NR) and its activation server, which cannot be had here.
// The stand-in activation server always refuses: no response file that it gives is ever accepted.
using System.Windows.Forms;

namespace Newtone.NR
{
	public class Activation
	{
		public string EncryptionPassword { get; set; }
		public string EncryptionSaltString { get; set; }
		public string SetProductID { get; set; }
		public bool UseCpuInfo { get; set; }
		public bool UseMacAddress { get; set; }
		public string VendorsProductStartRegistryKeyPath { get; set; }
		public bool WebServiceUseBasicAuthentication { get; set; }
		public string WebServiceCheckPassword { get; set; }
		public int WebServiceTimeout { get; set; }
		public string WebServiceURL { get; set; }
		public int ProductIdNumberOfDigits { get; set; }
		public int SerialNoNumberOfDigits { get; set; }
		public string TelephoneNumber { get; set; }

		// Asks for the activation server's response file; the stand-in server's answer is never verified.
		public bool ProxyActivateRegisterFix()
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				if (dialog.ShowDialog() != DialogResult.OK)
					return false;
			}
			MessageBox.Show("The activation server's response could not be verified: the server refused this activation.\n"
				+ "Please call " + TelephoneNumber + ".", "Activation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return false;
		}
	}
}
