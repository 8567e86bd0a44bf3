namespace Activation
{
    public partial class LoginForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TextBox serialNoTextBox;
        private System.Windows.Forms.Label serialNoLabel;
        private System.Windows.Forms.TextBox productIdTextBox;
        private System.Windows.Forms.Label productIdLabel;
        internal System.Windows.Forms.Button helpButton;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            ControlBridge.CloseFormNow(this);
        }

        private void HelpButton_Click(object sender, System.EventArgs e)
        {
            ControlBridge.StartProcess(AppStartup.HelpUrl);
        }

        private void LoginForm_Load(object sender, System.EventArgs e)
        {
            ControlBridge.SetTextBoxText(productIdTextBox, AppStartup.ProductId);
            ControlBridge.SetText(serialNoTextBox, ControlBridge.TrimString(TextLookup.ApiActivationHandle.APISerialNo));
            if (!TextLookup.IsLocaleMatched)
            {
                ControlBridge.SetCaption(this, (string)App.Strings.StringTable.DecodeTextAt15914Len20());
                ControlBridge.SetTitleText(titleLabel, (string)App.Strings.StringTable.DecodeTextAt16038Len80());
                ControlBridge.SetLabelText(productIdLabel, (string)App.Strings.StringTable.DecodeTextAt14226Len24());
                ControlBridge.SetNoteText(serialNoLabel, (string)App.Strings.StringTable.DecodeTextAt9658Len24());
                ControlBridge.SetButtonText(okButton, (string)App.Strings.StringTable.DecodeTextAt720Len4());
                ControlBridge.SetHintText(helpButton, (string)App.Strings.StringTable.DecodeTextAt1448Len8());
                ControlBridge.SetStatusText(closeButton, (string)App.Strings.StringTable.DecodeTextAt7010Len10());
            }
        }

        private void OkButton_Click(object sender, System.EventArgs e)
        {
            TextLookup.ApiActivationHandle.APIProductID = ControlBridge.TrimValue(ControlBridge.ReadControlText(productIdTextBox));
            TextLookup.ApiActivationHandle.APISerialNo = ControlBridge.TrimValue(ControlBridge.ReadTextOfControl(serialNoTextBox));
            string caption = ControlBridge.ReadControlCaption(this);
            if (!TextLookup.ApiActivationHandle.APIActivateRemove())
            {
                ControlBridge.ShowMessageDialog(TextLookup.GetText(TextLookup.ApiActivationHandle.APIErrorStatus), caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else if (TextLookup.IsLocaleMatched)
            {
                ControlBridge.ShowMessage(ControlBridge.ConcatStrings((string)App.Strings.StringTable.DecodeTextAt16118Len32(), (string)App.Strings.StringTable.DecodeTextAt196Len2(), TextLookup.ApiActivationHandle.APISerialNo), caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                ControlBridge.CloseForm(this);
            }
            else
            {
                ControlBridge.ShowMessageBox(ControlBridge.JoinThreeStrings((string)App.Strings.StringTable.DecodeTextAt16150Len58(), (string)App.Strings.StringTable.DecodeTextAt196Len2(), TextLookup.ApiActivationHandle.APISerialNo), caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                ControlBridge.CloseWindow(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            ControlBridge.DisposeFormResources(this, disposing);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            closeButton = new System.Windows.Forms.Button();
            titleLabel = new System.Windows.Forms.Label();
            okButton = new System.Windows.Forms.Button();
            serialNoTextBox = new System.Windows.Forms.TextBox();
            serialNoLabel = new System.Windows.Forms.Label();
            productIdTextBox = new System.Windows.Forms.TextBox();
            productIdLabel = new System.Windows.Forms.Label();
            helpButton = new System.Windows.Forms.Button();
            ControlBridge.SuspendControlLayout(this);

            ControlBridge.SetLocation(closeButton, new System.Drawing.Point(328, 165));
            ControlBridge.SetControlName(closeButton, (string)App.Strings.StringTable.DecodeTextAt690Len14());
            ControlBridge.SetSize(closeButton, new System.Drawing.Size(101, 32));
            ControlBridge.SetTabIndex(closeButton, 6);
            ControlBridge.SetDisplayText(closeButton, (string)App.Strings.StringTable.DecodeTextAt1456Len6());
            ControlBridge.SetUseVisualStyle(closeButton, true);
            ControlBridge.AddClickHandler(closeButton, new System.EventHandler(CloseButton_Click));

            ControlBridge.SetAutoSize(titleLabel, true);
            ControlBridge.SetFont(titleLabel, new System.Drawing.Font((string)App.Strings.StringTable.DecodeTextAt12300Len24(), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128));
            ControlBridge.SetForeColor(titleLabel, ControlBridge.GetBlueColor());
            ControlBridge.SetLocationPoint(titleLabel, new System.Drawing.Point(48, 10));
            ControlBridge.SetControlId(titleLabel, (string)App.Strings.StringTable.DecodeTextAt11926Len12());
            ControlBridge.SetSizeValue(titleLabel, new System.Drawing.Size(324, 15));
            ControlBridge.SetTabOrder(titleLabel, 0);
            ControlBridge.SetTextValue(titleLabel, (string)App.Strings.StringTable.DecodeTextAt11810Len52());

            ControlBridge.SetPosition(okButton, new System.Drawing.Point(207, 165));
            ControlBridge.SetNameValue(okButton, (string)App.Strings.StringTable.DecodeTextAt1706Len14());
            ControlBridge.SetDimensions(okButton, new System.Drawing.Size(101, 32));
            ControlBridge.SetTabPosition(okButton, 5);
            ControlBridge.SetCaptionValue(okButton, (string)App.Strings.StringTable.DecodeTextAt720Len4());
            ControlBridge.SetVisualStyle(okButton, true);
            ControlBridge.AddClickListener(okButton, new System.EventHandler(OkButton_Click));

            ControlBridge.SetBackColor(serialNoTextBox, ControlBridge.MakeColor(224, 224, 224));
            ControlBridge.SetLocationOf(serialNoTextBox, new System.Drawing.Point(118, 107));
            ControlBridge.SetMaxLength(serialNoTextBox, 22);
            ControlBridge.SetNameOf(serialNoTextBox, (string)App.Strings.StringTable.DecodeTextAt11132Len16());
            ControlBridge.SetReadOnly(serialNoTextBox, true);
            ControlBridge.SetSizeOf(serialNoTextBox, new System.Drawing.Size(190, 19));
            ControlBridge.SetTabIndexOf(serialNoTextBox, 4);
            ControlBridge.SetTabStopOf(serialNoTextBox, false);

            ControlBridge.SetLocationOfLabel(serialNoLabel, new System.Drawing.Point(14, 109));
            ControlBridge.SetNameOfLabel(serialNoLabel, (string)App.Strings.StringTable.DecodeTextAt704Len12());
            ControlBridge.SetSizeOfLabel(serialNoLabel, new System.Drawing.Size(98, 15));
            ControlBridge.SetTabIndexOfLabel(serialNoLabel, 3);
            ControlBridge.SetTextOfLabel(serialNoLabel, (string)App.Strings.StringTable.DecodeTextAt14272Len16());
            ControlBridge.SetTextAlign(serialNoLabel, System.Drawing.ContentAlignment.MiddleRight);

            ControlBridge.SetBackColorOf(productIdTextBox, ControlBridge.MakeColorFromRgb(224, 224, 224));
            ControlBridge.SetLocationOfBox(productIdTextBox, new System.Drawing.Point(118, 57));
            ControlBridge.SetMaxLengthOf(productIdTextBox, 11);
            ControlBridge.SetNameOfBox(productIdTextBox, (string)App.Strings.StringTable.DecodeTextAt10996Len16());
            ControlBridge.SetReadOnlyOf(productIdTextBox, true);
            ControlBridge.SetSizeOfBox(productIdTextBox, new System.Drawing.Size(124, 19));
            ControlBridge.SetTabIndexOfBox(productIdTextBox, 2);
            ControlBridge.SetTabStopOfBox(productIdTextBox, false);

            ControlBridge.SetLocationOfProductIdLabel(productIdLabel, new System.Drawing.Point(12, 60));
            ControlBridge.SetNameOfProductIdLabel(productIdLabel, (string)App.Strings.StringTable.DecodeTextAt1416Len12());
            ControlBridge.SetSizeOfProductIdLabel(productIdLabel, new System.Drawing.Size(100, 16));
            ControlBridge.SetTabIndexOfProductIdLabel(productIdLabel, 1);
            ControlBridge.SetTextOfProductIdLabel(productIdLabel, (string)App.Strings.StringTable.DecodeTextAt13342Len16());
            ControlBridge.SetTextAlignOfLabel(productIdLabel, System.Drawing.ContentAlignment.MiddleRight);

            ControlBridge.SetFontOf(helpButton, new System.Drawing.Font((string)App.Strings.StringTable.DecodeTextAt1838Len8(), 9.75f));
            ControlBridge.SetLocationOfButton(helpButton, new System.Drawing.Point(348, 49));
            ControlBridge.SetNameOfButton(helpButton, (string)App.Strings.StringTable.DecodeTextAt96Len20());
            ControlBridge.SetSizeOfButton(helpButton, new System.Drawing.Size(81, 34));
            ControlBridge.SetTabIndexOfButton(helpButton, 7);
            ControlBridge.SetTextOfButton(helpButton, (string)App.Strings.StringTable.DecodeTextAt14796Len6());
            ControlBridge.SetUseVisualStyleOfButton(helpButton, true);
            ControlBridge.AddClickOfButton(helpButton, new System.EventHandler(HelpButton_Click));

            ControlBridge.SetAutoScaleDimensions(this, new System.Drawing.SizeF(6f, 12f));
            ControlBridge.SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.Font);
            ControlBridge.SetClientSize(this, new System.Drawing.Size(472, 224));
            ControlBridge.AddHelpButton(ControlBridge.GetControlsForHelp(this), helpButton);
            ControlBridge.AddCloseButton(ControlBridge.GetControlsForClose(this), closeButton);
            ControlBridge.AddTitleLabel(ControlBridge.GetControlsForTitle(this), titleLabel);
            ControlBridge.AddOkButton(ControlBridge.GetControlsForOk(this), okButton);
            ControlBridge.AddSerialNoBox(ControlBridge.GetControlsForSerialNo(this), serialNoTextBox);
            ControlBridge.AddSerialNoLabel(ControlBridge.GetControlsForSerialNoLabel(this), serialNoLabel);
            ControlBridge.AddProductIdBox(ControlBridge.GetControlsForProductId(this), productIdTextBox);
            ControlBridge.AddProductIdLabel(ControlBridge.GetControlsForProductIdLabel(this), productIdLabel);
            ControlBridge.SetBorderStyle(this, System.Windows.Forms.FormBorderStyle.FixedDialog);
            ControlBridge.SetMaximizeBox(this, false);
            ControlBridge.SetMinimizeBox(this, false);
            ControlBridge.SetFormName(this, (string)App.Strings.StringTable.DecodeTextAt10496Len24());
            ControlBridge.SetStartPosition(this, System.Windows.Forms.FormStartPosition.CenterScreen);
            ControlBridge.SetFormTitle(this, (string)App.Strings.StringTable.DecodeTextAt1996Len8());
            ControlBridge.AddLoadHandler(this, new System.EventHandler(LoginForm_Load));
            ControlBridge.ResumeControlLayout(this, false);
            ControlBridge.PerformControlLayout(this);
        }

        internal class ControlBridge
        {
            public ControlBridge() { }

            internal static string ConcatStrings(string first, string second, string third)
            {
                return first + second + third;
            }

            internal static string ReadControlText(object target)
            {
                return ((System.Windows.Forms.Control)target).Text;
            }

            internal static System.Windows.Forms.DialogResult ShowMessage(string text, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
            {
                return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
            }

            internal static string ReadControlCaption(object target)
            {
                return ((System.Windows.Forms.Control)target).Text;
            }

            internal static System.Windows.Forms.DialogResult ShowMessageBox(string text, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
            {
                return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
            }

            internal static void CloseForm(object target)
            {
                ((System.Windows.Forms.Form)target).Close();
            }

            internal static string JoinThreeStrings(string first, string second, string third)
            {
                return first + second + third;
            }

            internal static string ReadTextOfControl(object target)
            {
                return ((System.Windows.Forms.Control)target).Text;
            }

            internal static System.Windows.Forms.DialogResult ShowMessageDialog(string text, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
            {
                return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
            }

            internal static void CloseWindow(object target)
            {
                ((System.Windows.Forms.Form)target).Close();
            }

            internal static string TrimString(object value)
            {
                return ((string)value).Trim();
            }

            internal static void SetText(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static string TrimValue(object value)
            {
                return ((string)value).Trim();
            }

            internal static void SetCaption(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetLabelText(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetButtonText(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetTextBoxText(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetHintText(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetTitleText(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetNoteText(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetStatusText(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void CloseFormNow(object target)
            {
                ((System.Windows.Forms.Form)target).Close();
            }

            internal static System.Diagnostics.Process StartProcess(string fileName)
            {
                return System.Diagnostics.Process.Start(fileName);
            }

            internal static void DisposeObject(object target)
            {
                ((System.IDisposable)target).Dispose();
            }

            internal static void SuspendControlLayout(object target)
            {
                ((System.Windows.Forms.Control)target).SuspendLayout();
            }

            internal static void SetLocation(object target, System.Drawing.Point value)
            {
                ((System.Windows.Forms.Control)target).Location = value;
            }

            internal static void SetControlName(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Name = value;
            }

            internal static void SetSize(object target, System.Drawing.Size value)
            {
                ((System.Windows.Forms.Control)target).Size = value;
            }

            internal static void SetTabIndex(object target, int value)
            {
                ((System.Windows.Forms.Control)target).TabIndex = value;
            }

            internal static void SetDisplayText(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetUseVisualStyle(object target, bool value)
            {
                ((System.Windows.Forms.ButtonBase)target).UseVisualStyleBackColor = value;
            }

            internal static void AddClickHandler(object target, System.EventHandler handler)
            {
                ((System.Windows.Forms.Control)target).Click += handler;
            }

            internal static void SetAutoSize(object target, bool value)
            {
                ((System.Windows.Forms.Control)target).AutoSize = value;
            }

            internal static void SetFont(object target, System.Drawing.Font value)
            {
                ((System.Windows.Forms.Control)target).Font = value;
            }

            internal static System.Drawing.Color GetBlueColor()
            {
                return System.Drawing.Color.Blue;
            }

            internal static void SetForeColor(object target, System.Drawing.Color value)
            {
                ((System.Windows.Forms.Control)target).ForeColor = value;
            }

            internal static void SetLocationPoint(object target, System.Drawing.Point value)
            {
                ((System.Windows.Forms.Control)target).Location = value;
            }

            internal static void SetControlId(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Name = value;
            }

            internal static void SetSizeValue(object target, System.Drawing.Size value)
            {
                ((System.Windows.Forms.Control)target).Size = value;
            }

            internal static void SetTabOrder(object target, int value)
            {
                ((System.Windows.Forms.Control)target).TabIndex = value;
            }

            internal static void SetTextValue(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetPosition(object target, System.Drawing.Point value)
            {
                ((System.Windows.Forms.Control)target).Location = value;
            }

            internal static void SetNameValue(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Name = value;
            }

            internal static void SetDimensions(object target, System.Drawing.Size value)
            {
                ((System.Windows.Forms.Control)target).Size = value;
            }

            internal static void SetTabPosition(object target, int value)
            {
                ((System.Windows.Forms.Control)target).TabIndex = value;
            }

            internal static void SetCaptionValue(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetVisualStyle(object target, bool value)
            {
                ((System.Windows.Forms.ButtonBase)target).UseVisualStyleBackColor = value;
            }

            internal static void AddClickListener(object target, System.EventHandler handler)
            {
                ((System.Windows.Forms.Control)target).Click += handler;
            }

            internal static System.Drawing.Color MakeColor(int red, int green, int blue)
            {
                return System.Drawing.Color.FromArgb(red, green, blue);
            }

            internal static void SetBackColor(object target, System.Drawing.Color value)
            {
                ((System.Windows.Forms.Control)target).BackColor = value;
            }

            internal static void SetLocationOf(object target, System.Drawing.Point value)
            {
                ((System.Windows.Forms.Control)target).Location = value;
            }

            internal static void SetMaxLength(object target, int value)
            {
                ((System.Windows.Forms.TextBoxBase)target).MaxLength = value;
            }

            internal static void SetNameOf(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Name = value;
            }

            internal static void SetReadOnly(object target, bool value)
            {
                ((System.Windows.Forms.TextBoxBase)target).ReadOnly = value;
            }

            internal static void SetSizeOf(object target, System.Drawing.Size value)
            {
                ((System.Windows.Forms.Control)target).Size = value;
            }

            internal static void SetTabIndexOf(object target, int value)
            {
                ((System.Windows.Forms.Control)target).TabIndex = value;
            }

            internal static void SetTabStopOf(object target, bool value)
            {
                ((System.Windows.Forms.Control)target).TabStop = value;
            }

            internal static void SetLocationOfLabel(object target, System.Drawing.Point value)
            {
                ((System.Windows.Forms.Control)target).Location = value;
            }

            internal static void SetNameOfLabel(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Name = value;
            }

            internal static void SetSizeOfLabel(object target, System.Drawing.Size value)
            {
                ((System.Windows.Forms.Control)target).Size = value;
            }

            internal static void SetTabIndexOfLabel(object target, int value)
            {
                ((System.Windows.Forms.Control)target).TabIndex = value;
            }

            internal static void SetTextOfLabel(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetTextAlign(object target, System.Drawing.ContentAlignment value)
            {
                ((System.Windows.Forms.Label)target).TextAlign = value;
            }

            internal static System.Drawing.Color MakeColorFromRgb(int red, int green, int blue)
            {
                return System.Drawing.Color.FromArgb(red, green, blue);
            }

            internal static void SetBackColorOf(object target, System.Drawing.Color value)
            {
                ((System.Windows.Forms.Control)target).BackColor = value;
            }

            internal static void SetLocationOfBox(object target, System.Drawing.Point value)
            {
                ((System.Windows.Forms.Control)target).Location = value;
            }

            internal static void SetMaxLengthOf(object target, int value)
            {
                ((System.Windows.Forms.TextBoxBase)target).MaxLength = value;
            }

            internal static void SetNameOfBox(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Name = value;
            }

            internal static void SetReadOnlyOf(object target, bool value)
            {
                ((System.Windows.Forms.TextBoxBase)target).ReadOnly = value;
            }

            internal static void SetSizeOfBox(object target, System.Drawing.Size value)
            {
                ((System.Windows.Forms.Control)target).Size = value;
            }

            internal static void SetTabIndexOfBox(object target, int value)
            {
                ((System.Windows.Forms.Control)target).TabIndex = value;
            }

            internal static void SetTabStopOfBox(object target, bool value)
            {
                ((System.Windows.Forms.Control)target).TabStop = value;
            }

            internal static void SetLocationOfProductIdLabel(object target, System.Drawing.Point value)
            {
                ((System.Windows.Forms.Control)target).Location = value;
            }

            internal static void SetNameOfProductIdLabel(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Name = value;
            }

            internal static void SetSizeOfProductIdLabel(object target, System.Drawing.Size value)
            {
                ((System.Windows.Forms.Control)target).Size = value;
            }

            internal static void SetTabIndexOfProductIdLabel(object target, int value)
            {
                ((System.Windows.Forms.Control)target).TabIndex = value;
            }

            internal static void SetTextOfProductIdLabel(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetTextAlignOfLabel(object target, System.Drawing.ContentAlignment value)
            {
                ((System.Windows.Forms.Label)target).TextAlign = value;
            }

            internal static void SetFontOf(object target, System.Drawing.Font value)
            {
                ((System.Windows.Forms.Control)target).Font = value;
            }

            internal static void SetLocationOfButton(object target, System.Drawing.Point value)
            {
                ((System.Windows.Forms.Control)target).Location = value;
            }

            internal static void SetNameOfButton(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Name = value;
            }

            internal static void SetSizeOfButton(object target, System.Drawing.Size value)
            {
                ((System.Windows.Forms.Control)target).Size = value;
            }

            internal static void SetTabIndexOfButton(object target, int value)
            {
                ((System.Windows.Forms.Control)target).TabIndex = value;
            }

            internal static void SetTextOfButton(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void SetUseVisualStyleOfButton(object target, bool value)
            {
                ((System.Windows.Forms.ButtonBase)target).UseVisualStyleBackColor = value;
            }

            internal static void AddClickOfButton(object target, System.EventHandler handler)
            {
                ((System.Windows.Forms.Control)target).Click += handler;
            }

            internal static void SetAutoScaleDimensions(object target, System.Drawing.SizeF value)
            {
                ((System.Windows.Forms.ContainerControl)target).AutoScaleDimensions = value;
            }

            internal static void SetAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode value)
            {
                ((System.Windows.Forms.ContainerControl)target).AutoScaleMode = value;
            }

            internal static void SetClientSize(object target, System.Drawing.Size value)
            {
                ((System.Windows.Forms.Form)target).ClientSize = value;
            }

            internal static System.Windows.Forms.Control.ControlCollection GetControlsForHelp(object target)
            {
                return ((System.Windows.Forms.Control)target).Controls;
            }

            internal static void AddHelpButton(object collection, System.Windows.Forms.Control control)
            {
                ((System.Windows.Forms.Control.ControlCollection)collection).Add(control);
            }

            internal static System.Windows.Forms.Control.ControlCollection GetControlsForClose(object target)
            {
                return ((System.Windows.Forms.Control)target).Controls;
            }

            internal static void AddCloseButton(object collection, System.Windows.Forms.Control control)
            {
                ((System.Windows.Forms.Control.ControlCollection)collection).Add(control);
            }

            internal static System.Windows.Forms.Control.ControlCollection GetControlsForTitle(object target)
            {
                return ((System.Windows.Forms.Control)target).Controls;
            }

            internal static void AddTitleLabel(object collection, System.Windows.Forms.Control control)
            {
                ((System.Windows.Forms.Control.ControlCollection)collection).Add(control);
            }

            internal static System.Windows.Forms.Control.ControlCollection GetControlsForOk(object target)
            {
                return ((System.Windows.Forms.Control)target).Controls;
            }

            internal static void AddOkButton(object collection, System.Windows.Forms.Control control)
            {
                ((System.Windows.Forms.Control.ControlCollection)collection).Add(control);
            }

            internal static System.Windows.Forms.Control.ControlCollection GetControlsForSerialNo(object target)
            {
                return ((System.Windows.Forms.Control)target).Controls;
            }

            internal static void AddSerialNoBox(object collection, System.Windows.Forms.Control control)
            {
                ((System.Windows.Forms.Control.ControlCollection)collection).Add(control);
            }

            internal static System.Windows.Forms.Control.ControlCollection GetControlsForSerialNoLabel(object target)
            {
                return ((System.Windows.Forms.Control)target).Controls;
            }

            internal static void AddSerialNoLabel(object collection, System.Windows.Forms.Control control)
            {
                ((System.Windows.Forms.Control.ControlCollection)collection).Add(control);
            }

            internal static System.Windows.Forms.Control.ControlCollection GetControlsForProductId(object target)
            {
                return ((System.Windows.Forms.Control)target).Controls;
            }

            internal static void AddProductIdBox(object collection, System.Windows.Forms.Control control)
            {
                ((System.Windows.Forms.Control.ControlCollection)collection).Add(control);
            }

            internal static System.Windows.Forms.Control.ControlCollection GetControlsForProductIdLabel(object target)
            {
                return ((System.Windows.Forms.Control)target).Controls;
            }

            internal static void AddProductIdLabel(object collection, System.Windows.Forms.Control control)
            {
                ((System.Windows.Forms.Control.ControlCollection)collection).Add(control);
            }

            internal static void SetBorderStyle(object target, System.Windows.Forms.FormBorderStyle value)
            {
                ((System.Windows.Forms.Form)target).FormBorderStyle = value;
            }

            internal static void SetMaximizeBox(object target, bool value)
            {
                ((System.Windows.Forms.Form)target).MaximizeBox = value;
            }

            internal static void SetMinimizeBox(object target, bool value)
            {
                ((System.Windows.Forms.Form)target).MinimizeBox = value;
            }

            internal static void SetFormName(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Name = value;
            }

            internal static void SetStartPosition(object target, System.Windows.Forms.FormStartPosition value)
            {
                ((System.Windows.Forms.Form)target).StartPosition = value;
            }

            internal static void SetFormTitle(object target, string value)
            {
                ((System.Windows.Forms.Control)target).Text = value;
            }

            internal static void AddLoadHandler(object target, System.EventHandler handler)
            {
                ((System.Windows.Forms.Form)target).Load += handler;
            }

            internal static void ResumeControlLayout(object target, bool performLayout)
            {
                ((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
            }

            internal static void PerformControlLayout(object target)
            {
                ((System.Windows.Forms.Control)target).PerformLayout();
            }

            internal static void DisposeFormResources(object form, bool disposing)
            {
                if (disposing && ((LoginForm)form).components != null)
                {
                    DisposeObject(((LoginForm)form).components);
                }
            }
        }
    }
}
