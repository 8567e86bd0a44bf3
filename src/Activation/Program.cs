/*
 * Starts an activation window from the command line. Main reads a product identifier and an
 * optional owner window handle, then builds the registry paths kept in the static fields. It gives
 * the same settings to both activation handles and loads saved connection options. It then checks
 * registered info and runs the form. LoadRegistrySettings and SaveRegistrySettings both use
 * RegistryKeyPath, so Main must build that path before either is called. The user name and
 * password are stored as binary values through ToRegistryBytes and FromRegistryBytes.
 */
using System;
using System.Windows.Forms;
using Newtone.NR;
using Microsoft.Win32;  //RegistryKey class is in this namespace
using App.Strings;

namespace Activation
{

	static partial class AppStartup 
	{

	  /// <summary>
	  /// Set from the first argument in Main and appended to VendorKeyPath to form the product
	  /// start key path.
	  /// </summary>
	  public static string ProductId = "";
	  public static string VendorKeyPath = "";
	  /// <summary>
	  /// Read by both the load and the save methods, so it stays empty until Main has built it.
	  /// </summary>
	  public static string RegistryKeyPath = "";
	  public static string HelpUrl = StringTable.DecodeTextAt9448Len110();

    /// <summary>
    /// メインエントリポイント
    /// </summary>
		[STAThread]
		static int Main(string[] args) 
		 {
		  // Stays null without a second argument, and the form then runs with no owner.
		  WindowHandle owner = null;  //HWND value of the owner window

      // With no arguments it shows an error box and returns -1 before anything is configured.
      if (args.Length < 1)
      {
        MessageBox.Show(StringTable.DecodeTextAt888Len32(),
          StringTable.DecodeTextAt116Len6(), 
          MessageBoxButtons.OK, 
          MessageBoxIcon.Error);
        return -1;
      }
      ProductId = args[0];
      // The second argument is parsed as a 64-bit integer, so a non-numeric value makes
      // Int64.Parse throw.
      if (args.Length >= 2) owner = new WindowHandle(new IntPtr(
          Int64.Parse(args[1])));
      VendorKeyPath = StringTable.DecodeTextAt4Len16();
      // IntPtr.Size is 8 only in a 64-bit process, which adds one more path segment.
      if (IntPtr.Size == 8) 
        VendorKeyPath = VendorKeyPath + StringTable.DecodeTextAt1120Len24();
      VendorKeyPath = VendorKeyPath + StringTable.DecodeTextAt1144Len26();
      RegistryKeyPath = VendorKeyPath + StringTable.DecodeTextAt14196Len30();

      // Chained assignment is right-associative, so both handles get the same value.
      TextLookup.ActivationHandle.EncryptionPassword 
        = TextLookup.ApiActivationHandle.APIEncryptionPassword 
        = StringTable.DecodeTextAt13568Len36();
      TextLookup.ActivationHandle.EncryptionSaltString 
        = TextLookup.ApiActivationHandle.APIEncryptionSaltString 
        = StringTable.DecodeTextAt13158Len22();
      TextLookup.ApiActivationHandle.APILicenseKey = "";
      TextLookup.ApiActivationHandle.APIOverwriteModeOfExpirationDateUpdate = true;
      TextLookup.ActivationHandle.SetProductID = TextLookup.ApiActivationHandle.APIProductID = ProductId;
      TextLookup.ApiActivationHandle.APIProxyDataPath = "";
      TextLookup.ApiActivationHandle.APIReleaseKey = "";
      TextLookup.ApiActivationHandle.APIRentalPeriod = 0;
      TextLookup.ApiActivationHandle.APITrialPeriod = 0;
      TextLookup.ActivationHandle.UseCpuInfo = TextLookup.ApiActivationHandle.APIUseCpuInfo = true;
      TextLookup.ActivationHandle.UseMacAddress = TextLookup.ApiActivationHandle.APIUseMacAddress = true;
      // For example, a ProductId of "X" gives a start key path of VendorKeyPath followed by "X".
      string startKeyPath = VendorKeyPath + ProductId;
      TextLookup.ActivationHandle.VendorsProductStartRegistryKeyPath 
        = TextLookup.ApiActivationHandle.APIVendorsProductStartRegistryKeyPath = startKeyPath;
      TextLookup.ActivationHandle.WebServiceUseBasicAuthentication 
        = TextLookup.ApiActivationHandle.APIWebServiceUseBasicAuthentication = false;
      TextLookup.ApiActivationHandle.APIWebServiceBasicAuthenticationUserName = "";
      TextLookup.ApiActivationHandle.APIWebServiceBasicAuthenticationPassword = "";
      TextLookup.ActivationHandle.WebServiceCheckPassword = TextLookup.ApiActivationHandle.APIWebServiceCheckPassword 
        = StringTable.DecodeTextAt12610Len36();
      TextLookup.ActivationHandle.WebServiceTimeout = TextLookup.ApiActivationHandle.APIWebServiceTimeout = 60;
      TextLookup.ActivationHandle.WebServiceURL = TextLookup.ApiActivationHandle.APIWebServiceURL 
        = StringTable.DecodeTextAt12052Len72();
      TextLookup.ActivationHandle.ProductIdNumberOfDigits = 11;
      TextLookup.ActivationHandle.SerialNoNumberOfDigits = 22;
      TextLookup.ActivationHandle.TelephoneNumber = StringTable.DecodeTextAt11192Len24();
      // Runs after RegistryKeyPath is built, which it reads; the returned options are discarded.
      LoadRegistrySettings();

      // Visual styles must be enabled before the first window is created.
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      TextLookup.ApiActivationHandle.APIGetRegisteredInfoFromRegistry2();
      // Status 174 ends the program with -1 and no form; any other status continues.
      if (TextLookup.ApiActivationHandle.APIErrorStatus == 174)
        return -1;
      
      Form form = new ActivationForm();
      // When an owner handle was given, the form is shown as owned by that window first;
      // Application.Run then runs the message loop until the form closes.
      if (owner != null) form.Show(owner);
      Application.Run(form);
      return 0;
		}

    /// <summary>
    /// Registry情報を読み込む
    /// </summary>
    public static AppOptions LoadRegistrySettings()
    {
      // These defaults are returned unchanged when the key is missing.
      AppOptions options = new AppOptions();
      RegistryKey key = Registry.LocalMachine.OpenSubKey(
        RegistryKeyPath, false);
      try 
      { 
        if (key == null) return options;
        // Missing values fall back to false, an empty string and 0. A stored port outside 0 to
        // 65535 makes Convert.ToUInt16 throw.
        options.IsEnabled = Convert.ToBoolean(key.GetValue(
            StringTable.DecodeTextAt7952Len14(), false));
        options.HostName = key.GetValue(
            StringTable.DecodeTextAt1470Len14(), string.Empty
            ).ToString();
        options.PortNumber = Convert.ToUInt16(key.GetValue(
            StringTable.DecodeTextAt6020Len8(), 0
            ));
        // A value of another registry kind would fail this cast.
        byte[] bytes = (byte[])key.GetValue(
            StringTable.DecodeTextAt2504Len16(), null);
        if (bytes != null)
        {
          options.UserName = FromRegistryBytes(bytes);
        }
        bytes = (byte[])key.GetValue(
            StringTable.DecodeTextAt3134Len16(), null);
        if (bytes != null)
        {
          options.Password = FromRegistryBytes(bytes);
        }
        // Reached only when the key exists, so a missing key returns defaults without applying
        // them.
        ApplyOptions(options);
      }
      finally 
      {
        // Also runs after the early return, which is why it checks for null.
        if (key != null) key.Dispose();
      }
      return options;
    } //End of LoadRegistrySettings

    /// <summary>
    /// Registry情報を保存する
    /// </summary>
    public static void SaveRegistrySettings(AppOptions options)
    {
      // Opens the existing key for writing, or creates it.
      RegistryKey key = Registry.LocalMachine.CreateSubKey(RegistryKeyPath);
      try
      {
        // The flag is stored as DWORD 1 or 0, which Convert.ToBoolean turns back into true or
        // false on load.
        int enabled = Convert.ToInt32(options.IsEnabled);
        key.SetValue(
          StringTable.DecodeTextAt7952Len14(), enabled, RegistryValueKind.DWord);
        key.SetValue(
          StringTable.DecodeTextAt1470Len14(), options.HostName, RegistryValueKind.String);
        key.SetValue(
          StringTable.DecodeTextAt6020Len8(), options.PortNumber, RegistryValueKind.DWord);
        byte[] bytes = ToRegistryBytes(options.UserName);
        key.SetValue(
          StringTable.DecodeTextAt2504Len16(), bytes, RegistryValueKind.Binary);
        bytes = ToRegistryBytes(options.Password);
        key.SetValue(
          StringTable.DecodeTextAt3134Len16(), bytes, RegistryValueKind.Binary);
      }
      finally 
      {
        if (key != null) key.Dispose();
      }
      // Runs after the key is closed and only if every write succeeded, because an exception
      // leaves the method first.
      ApplyOptions(options);
    } //End of SaveRegistrySettings
	} //End of AppStartup

}
