/*
 * Shows the product's license registration state in a fixed dialog and sends the user to other
 * dialogs to activate, deregister or renew. On load, and again after each of those dialogs closes,
 * GetRegisteredInfoFromRegistry re-reads the registration through TextLookup.ApiActivationHandle.
 * It then sets the serial number, the expiration date and which buttons are enabled, so the view
 * follows whatever the child dialog changed. The proxy-mode check box decides which child dialog
 * each action opens. When TextLookup.IsLocaleMatched is false, the load handler replaces the
 * designer captions with alternative texts from StringTable.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using App.Strings;

namespace Activation
{
	/// <summary>
	/// License registration information dialog.
	/// </summary>
	public partial class ActivationForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// These action buttons are internal rather than private, so other code in the assembly can
		/// reach them; their Enabled states are reset on every call to
		/// GetRegisteredInfoFromRegistry.
		/// </summary>
		internal System.Windows.Forms.Button buttonDeregister;
		internal System.Windows.Forms.Button buttonActivate;
		internal System.Windows.Forms.Button buttonRenew;
		private System.Windows.Forms.Button	btnClose;
		private System.Windows.Forms.GroupBox groupBoxRegistration;
		internal System.Windows.Forms.Button buttonProxySettings;
		internal System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.TextBox textBoxSerialNo;
		private System.Windows.Forms.Label labelSerialNo;
		private System.Windows.Forms.TextBox textBoxProductId;
		private System.Windows.Forms.Label labelProductId;
		private System.Windows.Forms.CheckBox checkBoxProxyMode;
		private System.Windows.Forms.Label labelExpire;
		private System.Windows.Forms.TextBox textBoxExpirationDate;

		public ActivationForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Registration information.
		//
		// Get registered information from registry,
		// or show the evaluation mode items when nothing is registered.
		//
		private void GetRegisteredInfoFromRegistry()
		{
			textBoxProductId.Text				= AppStartup.ProductId;
			// A found registration shows the serial in normal text colour, disables Activate and
			// enables Deregister.
			if(TextLookup.ApiActivationHandle.APIGetRegisteredInfoFromRegistry2())
			{
				textBoxSerialNo.Text			= TextLookup.ApiActivationHandle.APISerialNo.Trim();
				textBoxSerialNo.ForeColor		= System.Drawing.SystemColors.WindowText;
				buttonActivate.Enabled			= false;
				buttonDeregister.Enabled		= true;
				// An empty expiration date leaves Renew disabled; any other value enables it.
				if(TextLookup.ApiActivationHandle.APICurrentExpirationDate != string.Empty)
				{
					buttonRenew.Enabled			= true;
				}
				else
				{
					buttonRenew.Enabled			= false;
				}
				//
				// Get expiration date time string from registry.
				//
				textBoxExpirationDate.Text		= TextLookup.ApiActivationHandle.APICurrentExpirationDate.Trim();
				// Returning here keeps the evaluation-mode branch below, including the registry
				// deletion, from running for a registered product.
				return;
			}
			//
			// Not found a registration: clear the registry keys
			// and set evaluation mode items of license information dialog.
			//
			JustDeleteRegistryKeys();
			textBoxSerialNo.Text				= TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt2184Len24() : StringTable.DecodeTextAt3044Len68();
			textBoxSerialNo.ForeColor			= System.Drawing.Color.Gray;
			buttonActivate.Enabled				= true;
			buttonDeregister.Enabled			= false;
			buttonRenew.Enabled					= false;
			textBoxExpirationDate.Clear();
		}

		//
		// Delete registry sub keys.
		//
		private void JustDeleteRegistryKeys()
		{
			// With false, DeleteSubKeyTree ignores a missing key instead of throwing, so this can
			// run repeatedly when nothing is stored.
			const bool throwOnMissingSubKey		= false;
			// Each key path is a fixed prefix followed by the product id.
			string firstKeyToDelete				= StringTable.DecodeTextAt1578Len42() + AppStartup.ProductId;
			string secondKeyToDelete			= StringTable.DecodeTextAt1104Len66() + AppStartup.ProductId;
			// Both paths are removed under CurrentUser and then under LocalMachine; nothing here
			// catches exceptions, so a failure such as denied access to LocalMachine reaches the
			// caller and skips the later deletions.
			Registry.CurrentUser.DeleteSubKeyTree(			firstKeyToDelete,	throwOnMissingSubKey);
			Registry.CurrentUser.DeleteSubKeyTree(			secondKeyToDelete,	throwOnMissingSubKey);
			Registry.LocalMachine.DeleteSubKeyTree(			firstKeyToDelete,	throwOnMissingSubKey);
			Registry.LocalMachine.DeleteSubKeyTree(			secondKeyToDelete,	throwOnMissingSubKey);
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Base disposal runs on both the disposing and finalizer paths.
			base.Dispose( disposing );
		}

		#region Event handler functions of controls on license information dialog box.
		//
		// Form load time event handler function
		//
		private void ActivationForm_Load(object sender, EventArgs e)
		{
			// Registration state is loaded first; the captions below are swapped only for the
			// non-matching locale.
			GetRegisteredInfoFromRegistry();
			if(!TextLookup.IsLocaleMatched)
			{
				this.Text						= StringTable.DecodeTextAt15836Len38();
				groupBoxRegistration.Text		= StringTable.DecodeTextAt15874Len40();
				buttonActivate.Text				= StringTable.DecodeTextAt15446Len16();
				buttonDeregister.Text			= StringTable.DecodeTextAt15914Len20();
				buttonRenew.Text				= StringTable.DecodeTextAt15664Len42();
				buttonProxySettings.Text		= StringTable.DecodeTextAt15064Len28();
				buttonHelp.Text					= StringTable.DecodeTextAt1448Len8();
				btnClose.Text					= StringTable.DecodeTextAt7010Len10();
				labelProductId.Text				= StringTable.DecodeTextAt14226Len24();
				labelSerialNo.Text				= StringTable.DecodeTextAt9658Len24();
				labelExpire.Text				= StringTable.DecodeTextAt15770Len34();
				checkBoxProxyMode.Text			= StringTable.DecodeTextAt15934Len104();
			}
		}
		//
		// Button [Activate] click time event handler function
		//
		private void buttonActivate_Click(object sender, EventArgs e)
		{
			// Unchecked proxy mode opens LoginForm2 and checked opens ActivationForm2; the dialog
			// is modal and disposed once it closes.
			if(!checkBoxProxyMode.Checked)
			{
				LoginForm2 loginForm = new LoginForm2();
				loginForm.ShowDialog();
				loginForm.Dispose();
			}
			else
			{
				ActivationForm2 activationForm = new ActivationForm2();
				activationForm.ShowDialog();
				activationForm.Dispose();
			}
			// The registration is re-read afterwards, so the fields and buttons reflect any
			// activation done in the dialog.
			GetRegisteredInfoFromRegistry();
		}
		//
		// Button [Deregister] click time event handler function
		//
		private void buttonDeregister_Click(object sender, EventArgs e)
		{
			// The same pattern applies: LoginForm normally, ProxyConfigForm in proxy mode,
			// followed by a refresh.
			if(!checkBoxProxyMode.Checked)
			{
				LoginForm loginForm = new LoginForm();
				loginForm.ShowDialog();
				loginForm.Dispose();
			}
			else
			{
				ProxyConfigForm proxyForm = new ProxyConfigForm();
				proxyForm.ShowDialog();
				proxyForm.Dispose();
			}
			GetRegisteredInfoFromRegistry();
		}
		//
		// Button [Renew expiration date] click time event handler function
		//
		private void buttonRenew_Click(object sender, EventArgs e)
		{
			if(!checkBoxProxyMode.Checked)
			{
				MainForm mainForm = new MainForm();
				mainForm.ShowDialog();
				mainForm.Dispose();
			}
			else
			{
				// In proxy mode no renewal dialog opens; a head and body message joined by a
				// separator text is shown, and the state is still refreshed afterwards.
				string messageHead	= TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt6950Len34() : StringTable.DecodeTextAt8786Len104();
				string messageBody	= TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt4788Len50() : StringTable.DecodeTextAt6242Len92();
				MessageBox.Show(messageHead + StringTable.DecodeTextAt196Len2() + messageBody);
			}
			GetRegisteredInfoFromRegistry();
		}
		#region Button [Close] event handler.
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion
		#region Button [Proxy settings] event handler.
		private void buttonProxySettings_Click(object sender, EventArgs e)
		{
			// Changing connection settings does not re-read the registration.
			ConnectionDialog connectionDialog = new ConnectionDialog();
			connectionDialog.ShowDialog();
			connectionDialog.Dispose();
		}
		#endregion
		#region Button [Help] event handler.
		///
		/// Open the help document.
		///
		private void buttonHelp_Click(object sender, EventArgs e)
		{
			// Process.Start hands HelpUrl to the operating system to open.
			Process.Start(AppStartup.HelpUrl);
		}
		#endregion
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
			this.buttonDeregister = new System.Windows.Forms.Button();
			this.buttonActivate = new System.Windows.Forms.Button();
			this.buttonRenew = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.groupBoxRegistration = new System.Windows.Forms.GroupBox();
			this.buttonProxySettings = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.textBoxSerialNo = new System.Windows.Forms.TextBox();
			this.labelSerialNo = new System.Windows.Forms.Label();
			this.textBoxProductId = new System.Windows.Forms.TextBox();
			this.labelProductId = new System.Windows.Forms.Label();
			this.checkBoxProxyMode = new System.Windows.Forms.CheckBox();
			this.labelExpire = new System.Windows.Forms.Label();
			this.textBoxExpirationDate = new System.Windows.Forms.TextBox();
			this.groupBoxRegistration.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonDeregister
			// 
			this.buttonDeregister.Font = new System.Drawing.Font((string)StringTable.DecodeTextAt1838Len8(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonDeregister.Location = new System.Drawing.Point(36, 156);
			this.buttonDeregister.Name = (string)StringTable.DecodeTextAt3112Len14();
			this.buttonDeregister.Size = new System.Drawing.Size(267, 75);
			this.buttonDeregister.TabIndex = 1;
			this.buttonDeregister.Text = (string)StringTable.DecodeTextAt1996Len8();
			this.buttonDeregister.UseVisualStyleBackColor = true;
			this.buttonDeregister.Click += new System.EventHandler(this.buttonDeregister_Click);
			// 
			// buttonActivate
			// 
			this.buttonActivate.Font = new System.Drawing.Font((string)StringTable.DecodeTextAt1838Len8(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonActivate.Location = new System.Drawing.Point(36, 37);
			this.buttonActivate.Name = (string)StringTable.DecodeTextAt2744Len14();
			this.buttonActivate.Size = new System.Drawing.Size(267, 75);
			this.buttonActivate.TabIndex = 0;
			this.buttonActivate.Text = (string)StringTable.DecodeTextAt1170Len8();
			this.buttonActivate.UseVisualStyleBackColor = true;
			this.buttonActivate.Click += new System.EventHandler(this.buttonActivate_Click);
			// 
			// buttonRenew
			// 
			this.buttonRenew.Font = new System.Drawing.Font((string)StringTable.DecodeTextAt1838Len8(), 9.75F);
			this.buttonRenew.Location = new System.Drawing.Point(99, 385);
			this.buttonRenew.Name = (string)StringTable.DecodeTextAt2456Len16();
			this.buttonRenew.Size = new System.Drawing.Size(198, 34);
			this.buttonRenew.TabIndex = 5;
			this.buttonRenew.Text = (string)StringTable.DecodeTextAt2208Len18();
			this.buttonRenew.UseVisualStyleBackColor = true;
			this.buttonRenew.Click += new System.EventHandler(this.buttonRenew_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(446, 432);
			this.btnClose.Name = (string)StringTable.DecodeTextAt1706Len14();
			this.btnClose.Size = new System.Drawing.Size(101, 32);
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = (string)StringTable.DecodeTextAt1456Len6();
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// groupBoxRegistration
			// 
			this.groupBoxRegistration.Controls.Add(this.buttonActivate);
			this.groupBoxRegistration.Controls.Add(this.buttonDeregister);
			this.groupBoxRegistration.Location = new System.Drawing.Point(26, 94);
			this.groupBoxRegistration.Name = (string)StringTable.DecodeTextAt1430Len18();
			this.groupBoxRegistration.Size = new System.Drawing.Size(354, 265);
			this.groupBoxRegistration.TabIndex = 4;
			this.groupBoxRegistration.TabStop = false;
			this.groupBoxRegistration.Text = (string)StringTable.DecodeTextAt1846Len26();
			// 
			// buttonProxySettings
			// 
			this.buttonProxySettings.Font = new System.Drawing.Font((string)StringTable.DecodeTextAt1838Len8(), 9.75F);
			this.buttonProxySettings.Location = new System.Drawing.Point(414, 199);
			this.buttonProxySettings.Name = (string)StringTable.DecodeTextAt874Len14();
			this.buttonProxySettings.Size = new System.Drawing.Size(146, 34);
			this.buttonProxySettings.TabIndex = 7;
			this.buttonProxySettings.Text = (string)StringTable.DecodeTextAt3436Len16();
			this.buttonProxySettings.UseVisualStyleBackColor = true;
			this.buttonProxySettings.Click += new System.EventHandler(this.buttonProxySettings_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Font = new System.Drawing.Font((string)StringTable.DecodeTextAt1838Len8(), 9.75F);
			this.buttonHelp.Location = new System.Drawing.Point(414, 132);
			this.buttonHelp.Name = (string)StringTable.DecodeTextAt96Len20();
			this.buttonHelp.Size = new System.Drawing.Size(146, 34);
			this.buttonHelp.TabIndex = 6;
			this.buttonHelp.Text = (string)StringTable.DecodeTextAt14796Len6();
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// textBoxSerialNo
			// 
			this.textBoxSerialNo.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.textBoxSerialNo.Location = new System.Drawing.Point(321, 22);
			this.textBoxSerialNo.MaxLength = 22;
			this.textBoxSerialNo.Name = (string)StringTable.DecodeTextAt14732Len24();
			this.textBoxSerialNo.ReadOnly = true;
			this.textBoxSerialNo.Size = new System.Drawing.Size(190, 19);
			this.textBoxSerialNo.TabIndex = 3;
			this.textBoxSerialNo.TabStop = false;
			// 
			// labelSerialNo
			// 
			this.labelSerialNo.Location = new System.Drawing.Point(224, 24);
			this.labelSerialNo.Name = (string)StringTable.DecodeTextAt704Len12();
			this.labelSerialNo.Size = new System.Drawing.Size(91, 15);
			this.labelSerialNo.TabIndex = 2;
			this.labelSerialNo.Text = (string)StringTable.DecodeTextAt14272Len16();
			this.labelSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxProductId
			// 
			this.textBoxProductId.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.textBoxProductId.Location = new System.Drawing.Point(116, 22);
			this.textBoxProductId.MaxLength = 11;
			this.textBoxProductId.Name = (string)StringTable.DecodeTextAt14058Len26();
			this.textBoxProductId.ReadOnly = true;
			this.textBoxProductId.Size = new System.Drawing.Size(100, 19);
			this.textBoxProductId.TabIndex = 1;
			this.textBoxProductId.TabStop = false;
			// 
			// labelProductId
			// 
			this.labelProductId.AutoSize = true;
			this.labelProductId.Location = new System.Drawing.Point(45, 25);
			this.labelProductId.Name = (string)StringTable.DecodeTextAt1416Len12();
			this.labelProductId.Size = new System.Drawing.Size(65, 12);
			this.labelProductId.TabIndex = 0;
			this.labelProductId.Text = (string)StringTable.DecodeTextAt13342Len16();
			// 
			// checkBoxProxyMode
			// 
			this.checkBoxProxyMode.Location = new System.Drawing.Point(27, 440);
			this.checkBoxProxyMode.Name = (string)StringTable.DecodeTextAt13180Len18();
			this.checkBoxProxyMode.Size = new System.Drawing.Size(406, 24);
			this.checkBoxProxyMode.TabIndex = 0;
			this.checkBoxProxyMode.Text = (string)StringTable.DecodeTextAt12788Len78();
			this.checkBoxProxyMode.UseVisualStyleBackColor = true;
			// 
			// labelExpire
			// 
			this.labelExpire.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelExpire.Location = new System.Drawing.Point(195, 54);
			this.labelExpire.Name = (string)StringTable.DecodeTextAt11120Len12();
			this.labelExpire.Size = new System.Drawing.Size(120, 17);
			this.labelExpire.TabIndex = 0;
			this.labelExpire.Text = (string)StringTable.DecodeTextAt26Len10();
			this.labelExpire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxExpirationDate
			// 
			this.textBoxExpirationDate.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.textBoxExpirationDate.Location = new System.Drawing.Point(321, 54);
			this.textBoxExpirationDate.MaxLength = 11;
			this.textBoxExpirationDate.Name = (string)StringTable.DecodeTextAt11314Len16();
			this.textBoxExpirationDate.ReadOnly = true;
			this.textBoxExpirationDate.Size = new System.Drawing.Size(112, 19);
			this.textBoxExpirationDate.TabIndex = 1;
			this.textBoxExpirationDate.TabStop = false;
			// 
			// ActivationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(596, 490);
			this.Controls.Add(this.checkBoxProxyMode);
			this.Controls.Add(this.textBoxSerialNo);
			this.Controls.Add(this.labelSerialNo);
			this.Controls.Add(this.textBoxExpirationDate);
			this.Controls.Add(this.textBoxProductId);
			this.Controls.Add(this.labelExpire);
			this.Controls.Add(this.labelProductId);
			this.Controls.Add(this.groupBoxRegistration);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonProxySettings);
			this.Controls.Add(this.buttonRenew);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject((string)StringTable.DecodeTextAt11100Len20())));
			this.MaximizeBox = false;
			this.Name = (string)StringTable.DecodeTextAt5776Len10();
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = (string)StringTable.DecodeTextAt10478Len18();
			this.Load += new System.EventHandler(this.ActivationForm_Load);
			this.groupBoxRegistration.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
