using System;
using System.Net;
using System.Text;

namespace Activation
{
	/// <summary>
	/// Proxy server settings of the activation web service.
	/// </summary>
	internal class AppOptions
	{
		public bool IsEnabled;
		public string HostName = "";
		public ushort PortNumber;
		public string UserName = "";
		public string Password = "";
	}

	static partial class AppStartup
	{
		static string FromRegistryBytes(byte[] bytes)
		{
			return Encoding.Unicode.GetString(bytes);
		}

		static byte[] ToRegistryBytes(string text)
		{
			return Encoding.Unicode.GetBytes(text);
		}

		/// <summary>
		/// Proxy server of the web requests: the settings' one, or the system's when it is not enabled.
		/// </summary>
		static void ApplyOptions(AppOptions options)
		{
			if (!options.IsEnabled || Uri.CheckHostName(options.HostName) == UriHostNameType.Unknown)
			{
				WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
				return;
			}
			WebProxy proxy = new WebProxy(options.HostName, options.PortNumber);
			if (options.UserName != "")
				proxy.Credentials = new NetworkCredential(options.UserName, options.Password);
			WebRequest.DefaultWebProxy = proxy;
		}
	}
}
