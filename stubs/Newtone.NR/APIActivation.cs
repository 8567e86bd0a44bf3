// Stand-in for Newtone's licensing library (Newtone.NR) and its activation server, which cannot be had here.
// It keeps the registration in the registry and writes the proxy request files; the stand-in activation
// server always refuses: every online call ends in status 103.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace Newtone.NR
{
	public class APIActivation
	{
		public string APIEncryptionPassword { get; set; }
		public string APIEncryptionSaltString { get; set; }
		public string APILicenseKey { get; set; }
		public bool APIOverwriteModeOfExpirationDateUpdate { get; set; }
		public string APIProductID { get; set; }
		public string APIProxyDataPath { get; set; }
		public string APIReleaseKey { get; set; }
		public int APIRentalPeriod { get; set; }
		public int APITrialPeriod { get; set; }
		public bool APIUseCpuInfo { get; set; }
		public bool APIUseMacAddress { get; set; }
		public string APIVendorsProductStartRegistryKeyPath { get; set; }
		public bool APIWebServiceUseBasicAuthentication { get; set; }
		public string APIWebServiceBasicAuthenticationUserName { get; set; }
		public string APIWebServiceBasicAuthenticationPassword { get; set; }
		public string APIWebServiceCheckPassword { get; set; }
		public int APIWebServiceTimeout { get; set; }
		public string APIWebServiceURL { get; set; }
		public string APISerialNo { get; set; } = "";
		public string APICurrentExpirationDate { get; set; } = "";
		public int APIErrorStatus { get; private set; }

		// Reads the registration of this product; 101 when there is none, 174 when it was made on another PC.
		public bool APIGetRegisteredInfoFromRegistry2()
		{
			APISerialNo = APICurrentExpirationDate = "";
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(APIVendorsProductStartRegistryKeyPath))
			{
				string serialNo = key == null ? null : key.GetValue("SerialNo") as string;
				if (string.IsNullOrEmpty(serialNo))
					return Finish(101);
				if (key.GetValue("MachineCode") as string != MachineCode())
					return Finish(174);
				APISerialNo = serialNo;
				APICurrentExpirationDate = key.GetValue("ExpirationDate", "").ToString();
			}
			return Finish(0);
		}

		public bool APIProxyActivateRegisterPrepare()
		{
			return Finish(WriteRequestFile("Register") ? 0 : 102);
		}

		// Writes the removal file of the stored registration, then removes that registration from this PC.
		public bool APIProxyActivateRemovePrepare()
		{
			if (!APIGetRegisteredInfoFromRegistry2())
				return false;
			if (!WriteRequestFile("Remove"))
				return Finish(102);
			Registry.CurrentUser.DeleteSubKeyTree(APIVendorsProductStartRegistryKeyPath, false);
			return Finish(0);
		}

		public bool APIActivateRegister()
		{
			return Finish(103);
		}

		public bool APIActivateRemove()
		{
			return Finish(103);
		}

		public bool APIUpdateExpirationDate()
		{
			return Finish(103);
		}

		private bool Finish(int status)
		{
			APIErrorStatus = status;
			return status == 0;
		}

		private bool WriteRequestFile(string request)
		{
			try
			{
				File.WriteAllLines(APIProxyDataPath, new[] {
					"Request=" + request, "ProductID=" + APIProductID, "SerialNo=" + APISerialNo, "MachineCode=" + MachineCode() });
				return true;
			}
			catch (SystemException)
			{
				return false;
			}
		}

		// 16 hex digits of a SHA-256 over the CPU information and the MAC address of the first network interface that is up.
		private string MachineCode()
		{
			string info = "";
			if (APIUseCpuInfo)
				info += Environment.ProcessorCount + Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
			if (APIUseMacAddress)
				info += NetworkInterface.GetAllNetworkInterfaces()
					.Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
					.Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault();
			using (SHA256 sha = SHA256.Create())
				return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(info))).Replace("-", "").Substring(0, 16);
		}
	}
}
