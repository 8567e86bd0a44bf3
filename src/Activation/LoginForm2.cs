using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;

namespace Activation
{
    public class LoginForm2 : Form
    {
        private IContainer components;

        internal Button helpButton;

        private Button closeButton;

        private Label titleLabel;

        private Button okButton;

        private TextBox serialNoTextBox;

        private Label serialNoLabel;

        private TextBox productIdTextBox;

        private Label productIdLabel;

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            Process.Start(AppStartup.HelpUrl);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (serialNoTextBox.Text.Trim() == "")
            {
                MessageBox.Show(TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt15272Len32() : StringTable.DecodeTextAt15304Len54(), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                TextLookup.ApiActivationHandle.APIProductID = productIdTextBox.Text.Trim();
                TextLookup.ApiActivationHandle.APISerialNo = serialNoTextBox.Text.Trim();
                if (TextLookup.ApiActivationHandle.APIActivateRegister())
                {
                    MessageBox.Show(TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt15358Len36() : StringTable.DecodeTextAt15394Len52(), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }
                else
                {
                    MessageBox.Show(TextLookup.GetText(TextLookup.ApiActivationHandle.APIErrorStatus), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            productIdTextBox.Text = AppStartup.ProductId;
            if (!TextLookup.IsLocaleMatched)
            {
                Text = StringTable.DecodeTextAt15446Len16();
                titleLabel.Text = StringTable.DecodeTextAt15462Len76();
                productIdLabel.Text = StringTable.DecodeTextAt14226Len24();
                serialNoLabel.Text = StringTable.DecodeTextAt9658Len24();
                helpButton.Text = StringTable.DecodeTextAt1448Len8();
                closeButton.Text = StringTable.DecodeTextAt7010Len10();
            }
        }

        public LoginForm2()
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
            this.helpButton = new Button();
            this.helpButton.Click += new EventHandler(this.HelpButton_Click);
            this.closeButton = new Button();
            this.closeButton.Click += new EventHandler(this.CloseButton_Click);
            this.titleLabel = new Label();
            this.titleLabel.AutoSize = true;
            this.okButton = new Button();
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.serialNoTextBox = new TextBox();
            this.serialNoLabel = new Label();
            this.productIdTextBox = new TextBox();
            this.productIdTextBox.BackColor = Color.FromArgb(224, 224, 224);
            this.productIdTextBox.ReadOnly = true;
            this.productIdTextBox.TabStop = false;
            this.productIdLabel = new Label();
            this.SuspendLayout();
            this.helpButton.Font = new Font(StringTable.DecodeTextAt1838Len8(), 9.75f);
            this.helpButton.Location = new Point(348, 49);
            this.helpButton.Name = StringTable.DecodeTextAt96Len20();
            this.helpButton.Size = new Size(81, 34);
            this.helpButton.TabIndex = 7;
            this.helpButton.Text = StringTable.DecodeTextAt14796Len6();
            this.helpButton.UseVisualStyleBackColor = true;
            this.closeButton.Location = new Point(328, 165);
            this.closeButton.Name = StringTable.DecodeTextAt690Len14();
            this.closeButton.Size = new Size(101, 32);
            this.closeButton.TabIndex = 6;
            this.closeButton.Text = StringTable.DecodeTextAt1456Len6();
            this.closeButton.UseVisualStyleBackColor = true;
            this.titleLabel.Font = new Font(StringTable.DecodeTextAt12300Len24(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.titleLabel.ForeColor = Color.Blue;
            this.titleLabel.Location = new Point(48, 10);
            this.titleLabel.Name = StringTable.DecodeTextAt11926Len12();
            this.titleLabel.Size = new Size(324, 15);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = StringTable.DecodeTextAt15538Len38();
            this.okButton.Location = new Point(207, 165);
            this.okButton.Name = StringTable.DecodeTextAt1706Len14();
            this.okButton.Size = new Size(101, 32);
            this.okButton.TabIndex = 5;
            this.okButton.Text = StringTable.DecodeTextAt720Len4();
            this.okButton.UseVisualStyleBackColor = true;
            this.serialNoTextBox.Location = new Point(118, 107);
            this.serialNoTextBox.MaxLength = 22;
            this.serialNoTextBox.Name = StringTable.DecodeTextAt11132Len16();
            this.serialNoTextBox.Size = new Size(190, 19);
            this.serialNoTextBox.TabIndex = 4;
            this.serialNoLabel.Location = new Point(14, 109);
            this.serialNoLabel.Name = StringTable.DecodeTextAt704Len12();
            this.serialNoLabel.Size = new Size(98, 15);
            this.serialNoLabel.TabIndex = 3;
            this.serialNoLabel.Text = StringTable.DecodeTextAt14272Len16();
            this.serialNoLabel.TextAlign = ContentAlignment.MiddleRight;
            this.productIdTextBox.Location = new Point(118, 57);
            this.productIdTextBox.MaxLength = 11;
            this.productIdTextBox.Name = StringTable.DecodeTextAt10996Len16();
            this.productIdTextBox.Size = new Size(124, 19);
            this.productIdTextBox.TabIndex = 2;
            this.productIdLabel.Location = new Point(12, 60);
            this.productIdLabel.Name = StringTable.DecodeTextAt1416Len12();
            this.productIdLabel.Size = new Size(100, 16);
            this.productIdLabel.TabIndex = 1;
            this.productIdLabel.Text = StringTable.DecodeTextAt13342Len16();
            this.productIdLabel.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(472, 224);
            base.Controls.Add(this.helpButton);
            base.Controls.Add(this.closeButton);
            base.Controls.Add(this.titleLabel);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.serialNoTextBox);
            base.Controls.Add(this.serialNoLabel);
            base.Controls.Add(this.productIdTextBox);
            base.Controls.Add(this.productIdLabel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Text = StringTable.DecodeTextAt1170Len8();
            base.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
