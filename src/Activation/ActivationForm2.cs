/*
 * Shows a Windows Forms dialog for activating through a saved file. On load it shows the product
 * id from AppStartup and the serial number held on the shared TextLookup.ApiActivationHandle, and
 * it swaps in alternate captions when TextLookup.IsLocaleMatched is false. The activate button
 * writes the trimmed values back onto that handle, asks for a save path, stores the path as
 * APIProxyDataPath and then calls APIProxyActivateRegisterPrepare, reporting success together with
 * the chosen path, or failure. The register button hands off to TextLookup.ActivationHandle and
 * closes the form only when that call returns true.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;

namespace Activation
{
    public class ActivationForm2 : Form
    {
        private IContainer components;

        internal Button WebsiteButton;

        private Button closeButton;

        private Label instructionLabel;

        private Label titleLabel;

        private Label productIdLabel;

        private TextBox serialNoTextBox;

        private Label serialNoLabel;

        private TextBox productIdTextBox;

        private Button activateButton;

        private SaveFileDialog saveFileDialog;

        private OpenFileDialog openFileDialog;

        private Button registerButton;

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void WebsiteButton_Click(object sender, EventArgs e)
        {
            Process.Start(AppStartup.HelpUrl);
        }

        private void ActivateButton_Click(object sender, EventArgs e)
        {
            // An id made only of whitespace counts as empty and stops here, before the handle is
            // touched or any dialog opens.
            if (productIdTextBox.Text.Trim() == "")
            {
                MessageBox.Show(TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt1872Len36() : StringTable.DecodeTextAt10094Len52(), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                TextLookup.ApiActivationHandle.APIProductID = productIdTextBox.Text.Trim();
                // The serial is trimmed in place on the handle itself, not read from
                // serialNoTextBox, which is read-only and may hold placeholder text.
                TextLookup.ApiActivationHandle.APISerialNo = TextLookup.ApiActivationHandle.APISerialNo.Trim();
                string text = TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt5414Len44() : StringTable.DecodeTextAt14360Len48();
                saveFileDialog.Filter = text;
                // Cancelling the save dialog leaves the product id and trimmed serial already
                // written to the handle, but it sets no data path and prepares nothing.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is stored on the handle before the prepare call runs.
                    TextLookup.ApiActivationHandle.APIProxyDataPath = saveFileDialog.FileName;
                    if (TextLookup.ApiActivationHandle.APIProxyActivateRegisterPrepare())
                    {
                        MessageBox.Show((TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt4076Len30() : StringTable.DecodeTextAt14136Len60()) + StringTable.DecodeTextAt196Len2() + saveFileDialog.FileName, TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt3452Len14() : StringTable.DecodeTextAt36Len12(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt3150Len34() : StringTable.DecodeTextAt7966Len76(), TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt3452Len14() : StringTable.DecodeTextAt36Len12(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        private void RegisterButton_Click(object sender, EventArgs e)
        {
            // A false result keeps the dialog open, so the user can retry or close it.
            if (TextLookup.ActivationHandle.ProxyActivateRegisterFix())
            {
                Close();
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            productIdTextBox.Text = AppStartup.ProductId;
            serialNoTextBox.Text = TextLookup.ApiActivationHandle.APISerialNo;
            // When the handle has no serial yet, a placeholder text fills the box for display
            // only; the activate handler never reads it back.
            if (serialNoTextBox.Text.Length == 0)
            {
                string text = TextLookup.IsLocaleMatched ? StringTable.DecodeTextAt2184Len24() : StringTable.DecodeTextAt3044Len68();
                serialNoTextBox.Text = text;
            }

            // The designer texts serve the matched locale, and every other locale has each visible
            // caption replaced here.
            if (!TextLookup.IsLocaleMatched)
            {
                Text = StringTable.DecodeTextAt2782Len70();
                titleLabel.Text = StringTable.DecodeTextAt1484Len94();
                productIdLabel.Text = StringTable.DecodeTextAt14226Len24();
                serialNoLabel.Text = StringTable.DecodeTextAt9658Len24();
                WebsiteButton.Text = StringTable.DecodeTextAt1448Len8();
                this.instructionLabel.Text = StringTable.DecodeTextAt122Len206();
                activateButton.Text = StringTable.DecodeTextAt122Len10();
                registerButton.Text = StringTable.DecodeTextAt270Len14();
                closeButton.Text = StringTable.DecodeTextAt7010Len10();
            }
        }

        public ActivationForm2()
        {
            // Load is subscribed before InitializeComponent, but Form_Load only runs when the form
            // is first shown, by which time every control it writes to exists.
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

        /// <summary>
        /// Both id boxes are read-only and left out of the tab order, so the user acts only through
        /// the buttons; activateButton and registerButton share TabIndex 15.
        /// </summary>
        private void InitializeComponent()
        {
            this.WebsiteButton = new Button();
            this.WebsiteButton.Click += new EventHandler(this.WebsiteButton_Click);
            this.closeButton = new Button();
            this.closeButton.Click += new EventHandler(this.CloseButton_Click);
            this.instructionLabel = new Label();
            this.instructionLabel.ForeColor = Color.Blue;
            this.titleLabel = new Label();
            this.titleLabel.AutoSize = true;
            this.productIdLabel = new Label();
            this.productIdLabel.AutoSize = true;
            this.serialNoTextBox = new TextBox();
            this.serialNoTextBox.BackColor = Color.FromArgb(224, 224, 224);
            this.serialNoTextBox.ReadOnly = true;
            this.serialNoTextBox.TabStop = false;
            this.serialNoLabel = new Label();
            this.serialNoLabel.AutoSize = true;
            this.productIdTextBox = new TextBox();
            this.productIdTextBox.BackColor = Color.FromArgb(224, 224, 224);
            this.productIdTextBox.ReadOnly = true;
            this.productIdTextBox.TabStop = false;
            this.activateButton = new Button();
            this.activateButton.Click += new EventHandler(this.ActivateButton_Click);
            this.saveFileDialog = new SaveFileDialog();
            this.openFileDialog = new OpenFileDialog();
            this.registerButton = new Button();
            this.registerButton.Click += new EventHandler(this.RegisterButton_Click);
            this.SuspendLayout();
            this.WebsiteButton.Font = new Font(StringTable.DecodeTextAt1838Len8(), 9.75f);
            this.WebsiteButton.Location = new Point(348, 49);
            this.WebsiteButton.Name = StringTable.DecodeTextAt96Len20();
            this.WebsiteButton.Size = new Size(81, 34);
            this.WebsiteButton.TabIndex = 17;
            this.WebsiteButton.Text = StringTable.DecodeTextAt14796Len6();
            this.WebsiteButton.UseVisualStyleBackColor = true;
            this.closeButton.Location = new Point(328, 249);
            this.closeButton.Name = StringTable.DecodeTextAt690Len14();
            this.closeButton.Size = new Size(101, 32);
            this.closeButton.TabIndex = 16;
            this.closeButton.Text = StringTable.DecodeTextAt1456Len6();
            this.closeButton.UseVisualStyleBackColor = true;
            this.instructionLabel.Location = new Point(51, 109);
            this.instructionLabel.Name = StringTable.DecodeTextAt3466Len14();
            this.instructionLabel.Size = new Size(402, 48);
            this.instructionLabel.TabIndex = 12;
            this.instructionLabel.Text = StringTable.DecodeTextAt11564Len74();
            this.instructionLabel.TextAlign = ContentAlignment.BottomLeft;
            this.titleLabel.Font = new Font(StringTable.DecodeTextAt12300Len24(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.titleLabel.ForeColor = Color.Blue;
            this.titleLabel.Location = new Point(48, 11);
            this.titleLabel.Name = StringTable.DecodeTextAt2444Len12();
            this.titleLabel.Size = new Size(297, 15);
            this.titleLabel.TabIndex = 9;
            this.titleLabel.Text = StringTable.DecodeTextAt3480Len46();
            this.productIdLabel.Location = new Point(49, 55);
            this.productIdLabel.Name = StringTable.DecodeTextAt1416Len12();
            this.productIdLabel.Size = new Size(65, 12);
            this.productIdLabel.TabIndex = 10;
            this.productIdLabel.Text = StringTable.DecodeTextAt13342Len16();
            this.serialNoTextBox.Location = new Point(120, 87);
            this.serialNoTextBox.MaxLength = 22;
            this.serialNoTextBox.Name = StringTable.DecodeTextAt11132Len16();
            this.serialNoTextBox.ReadOnly = true;
            this.serialNoTextBox.Size = new Size(200, 19);
            this.serialNoTextBox.TabIndex = 14;
            this.serialNoTextBox.TabStop = false;
            this.serialNoLabel.Location = new Point(49, 90);
            this.serialNoLabel.Name = StringTable.DecodeTextAt704Len12();
            this.serialNoLabel.Size = new Size(63, 12);
            this.serialNoLabel.TabIndex = 13;
            this.serialNoLabel.Text = StringTable.DecodeTextAt14272Len16();
            this.productIdTextBox.Location = new Point(120, 52);
            this.productIdTextBox.MaxLength = 17;
            this.productIdTextBox.Name = StringTable.DecodeTextAt10996Len16();
            this.productIdTextBox.ReadOnly = true;
            this.productIdTextBox.Size = new Size(124, 19);
            this.productIdTextBox.TabIndex = 11;
            this.productIdTextBox.TabStop = false;
            this.activateButton.Font = new Font(StringTable.DecodeTextAt12300Len24(), 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.activateButton.Location = new Point(51, 167);
            this.activateButton.Name = StringTable.DecodeTextAt7222Len14();
            this.activateButton.Size = new Size(179, 53);
            this.activateButton.TabIndex = 15;
            this.activateButton.Text = StringTable.DecodeTextAt9998Len12();
            this.activateButton.UseVisualStyleBackColor = true;
            this.openFileDialog.FileName = StringTable.DecodeTextAt11162Len30();
            this.registerButton.Font = new Font(StringTable.DecodeTextAt12300Len24(), 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.registerButton.Location = new Point(252, 167);
            this.registerButton.Name = StringTable.DecodeTextAt1706Len14();
            this.registerButton.Size = new Size(177, 53);
            this.registerButton.TabIndex = 15;
            this.registerButton.Text = StringTable.DecodeTextAt9682Len12();
            this.registerButton.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(465, 293);
            base.Controls.Add(this.WebsiteButton);
            base.Controls.Add(this.closeButton);
            base.Controls.Add(this.instructionLabel);
            base.Controls.Add(this.titleLabel);
            base.Controls.Add(this.productIdLabel);
            base.Controls.Add(this.activateButton);
            base.Controls.Add(this.registerButton);
            base.Controls.Add(this.serialNoTextBox);
            base.Controls.Add(this.serialNoLabel);
            base.Controls.Add(this.productIdTextBox);
            base.Name = StringTable.DecodeTextAt12352Len26();
            this.Text = StringTable.DecodeTextAt8890Len28();
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
