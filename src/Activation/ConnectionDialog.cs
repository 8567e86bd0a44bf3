using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;

namespace Activation
{
    public class ConnectionDialog : Form
    {
        private IContainer components;

        private CheckBox enabledCheckBox;

        private Label hostNameLabel;

        private TextBox hostNameTextBox;

        private Label portNumberLabel;

        private TextBox portNumberTextBox;

        private Label userNameLabel;

        private TextBox userNameTextBox;

        private Label passwordLabel;

        private TextBox passwordTextBox;

        private Button okButton;

        private Button closeButton;

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            ushort portNumber;
            if (!ushort.TryParse(portNumberTextBox.Text.Trim(), out portNumber))
            {
                MessageBox.Show(TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt14910Len68() : StringTable.DecodeTextAt14978Len86(), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                AppOptions options = new AppOptions();
                options.IsEnabled = enabledCheckBox.Checked;
                options.HostName = hostNameTextBox.Text.Trim();
                options.PortNumber = portNumber;
                options.UserName = userNameTextBox.Text;
                options.Password = passwordTextBox.Text;
                AppStartup.SaveRegistrySettings(options);
                Close();
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            AppOptions options = AppStartup.LoadRegistrySettings();
            enabledCheckBox.Checked = options.IsEnabled;
            hostNameTextBox.Text = options.HostName;
            portNumberTextBox.Text = options.PortNumber.ToString();
            userNameTextBox.Text = options.UserName;
            passwordTextBox.Text = options.Password;
            if (!TextLookup.IsLocaleMatched)
            {
                Text = StringTable.DecodeTextAt15064Len28();
                enabledCheckBox.Text = StringTable.DecodeTextAt15092Len36();
                hostNameLabel.Text = StringTable.DecodeTextAt15128Len18();
                portNumberLabel.Text = StringTable.DecodeTextAt15146Len12();
                userNameLabel.Text = StringTable.DecodeTextAt15158Len22();
                passwordLabel.Text = StringTable.DecodeTextAt15180Len20();
                closeButton.Text = StringTable.DecodeTextAt7010Len10();
            }
        }

        public ConnectionDialog()
        {
            this.Load += new EventHandler(this.Form_Load);
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.enabledCheckBox = new CheckBox();
            this.hostNameLabel = new Label();
            this.hostNameTextBox = new TextBox();
            this.portNumberLabel = new Label();
            this.portNumberTextBox = new TextBox();
            this.userNameLabel = new Label();
            this.userNameTextBox = new TextBox();
            this.passwordLabel = new Label();
            this.passwordTextBox = new TextBox();
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.okButton = new Button();
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.closeButton = new Button();
            this.closeButton.Click += new EventHandler(this.CloseButton_Click);
            this.SuspendLayout();
            this.enabledCheckBox.Location = new Point(24, 16);
            this.enabledCheckBox.Size = new Size(300, 24);
            this.enabledCheckBox.TabIndex = 0;
            this.enabledCheckBox.Text = StringTable.DecodeTextAt15200Len26();
            this.enabledCheckBox.UseVisualStyleBackColor = true;
            this.hostNameLabel.Location = new Point(12, 53);
            this.hostNameLabel.Size = new Size(100, 15);
            this.hostNameLabel.TabIndex = 1;
            this.hostNameLabel.Text = StringTable.DecodeTextAt15226Len10();
            this.hostNameLabel.TextAlign = ContentAlignment.MiddleRight;
            this.hostNameTextBox.Location = new Point(118, 50);
            this.hostNameTextBox.Size = new Size(210, 19);
            this.hostNameTextBox.TabIndex = 2;
            this.portNumberLabel.Location = new Point(12, 83);
            this.portNumberLabel.Size = new Size(100, 15);
            this.portNumberLabel.TabIndex = 3;
            this.portNumberLabel.Text = StringTable.DecodeTextAt15236Len12();
            this.portNumberLabel.TextAlign = ContentAlignment.MiddleRight;
            this.portNumberTextBox.Location = new Point(118, 80);
            this.portNumberTextBox.MaxLength = 5;
            this.portNumberTextBox.Size = new Size(60, 19);
            this.portNumberTextBox.TabIndex = 4;
            this.userNameLabel.Location = new Point(12, 113);
            this.userNameLabel.Size = new Size(100, 15);
            this.userNameLabel.TabIndex = 5;
            this.userNameLabel.Text = StringTable.DecodeTextAt15248Len12();
            this.userNameLabel.TextAlign = ContentAlignment.MiddleRight;
            this.userNameTextBox.Location = new Point(118, 110);
            this.userNameTextBox.Size = new Size(150, 19);
            this.userNameTextBox.TabIndex = 6;
            this.passwordLabel.Location = new Point(12, 143);
            this.passwordLabel.Size = new Size(100, 15);
            this.passwordLabel.TabIndex = 7;
            this.passwordLabel.Text = StringTable.DecodeTextAt15260Len12();
            this.passwordLabel.TextAlign = ContentAlignment.MiddleRight;
            this.passwordTextBox.Location = new Point(118, 140);
            this.passwordTextBox.Size = new Size(150, 19);
            this.passwordTextBox.TabIndex = 8;
            this.okButton.Location = new Point(120, 182);
            this.okButton.Size = new Size(101, 32);
            this.okButton.TabIndex = 9;
            this.okButton.Text = StringTable.DecodeTextAt720Len4();
            this.okButton.UseVisualStyleBackColor = true;
            this.closeButton.Location = new Point(233, 182);
            this.closeButton.Size = new Size(101, 32);
            this.closeButton.TabIndex = 10;
            this.closeButton.Text = StringTable.DecodeTextAt1456Len6();
            this.closeButton.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(360, 230);
            base.Controls.Add(this.enabledCheckBox);
            base.Controls.Add(this.hostNameLabel);
            base.Controls.Add(this.hostNameTextBox);
            base.Controls.Add(this.portNumberLabel);
            base.Controls.Add(this.portNumberTextBox);
            base.Controls.Add(this.userNameLabel);
            base.Controls.Add(this.userNameTextBox);
            base.Controls.Add(this.passwordLabel);
            base.Controls.Add(this.passwordTextBox);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.closeButton);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Text = StringTable.DecodeTextAt3436Len16();
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
