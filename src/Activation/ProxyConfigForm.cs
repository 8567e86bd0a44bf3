/*
 * Builds a modal dialog that shows the product ID and serial number held by
 * TextLookup.ApiActivationHandle, lets the user choose a save path, stores it in APIProxyDataPath
 * and then calls APIProxyActivateRemovePrepare, reporting the result in a message box. The
 * constructor runs InitializeComponent, which creates the controls, sets their layout and wires
 * the Load and Click handlers. The Load handler then fills the read-only boxes and, when
 * TextLookup.IsLocaleMatched is false, replaces the captions with other StringTable text. Every
 * property set, event binding and dialog call goes through the static ControlHelper wrappers, each
 * of which casts an object argument to the type it needs.
 */
using App.Strings;

using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable 169
namespace Activation
{
	/// <summary>
	/// Dialog form whose state is the shared ApiActivationHandle on TextLookup, not its own fields;
	/// it only reads the product ID and serial number and writes the proxy data path.
	/// </summary>
	public class ProxyConfigForm : Form
	{
	/// <summary>
	/// Disposed in Dispose only when disposing is true and this is not null.
	/// </summary>
	private	System.ComponentModel.IContainer components;

	/// <summary>
	/// The new modifier hides the inherited bool Form.HelpButton property, so code that uses the
	/// form through a Form-typed reference still sees the bool and not this button.
	/// </summary>
	internal new System.Windows.Forms.Button HelpButton;

	private Button closeButton;

	private Label descriptionLabel;

	private Label titleLabel;

	private Label productLabel;

	private Button browseButton;

	/// <summary>
	/// Read-only and filled in the Load handler; the user can select and copy its text but not edit
	/// it.
	/// </summary>
	private TextBox serialNoTextBox;

	private Label serialNoLabel;

	/// <summary>
	/// Also read-only and kept out of the tab order, so keyboard focus skips it.
	/// </summary>
	private TextBox productIdTextBox;

	/// <summary>
	/// Its filter is reset on every Browse click, and the path chosen in it becomes
	/// APIProxyDataPath.
	/// </summary>
	private SaveFileDialog saveFileDialog;

	private OpenFileDialog openFileDialog;

		/// <summary>
		/// InitializeComponent has to run here, before the form is shown, because it binds
		/// ProxyConfigForm_Load to the Load event.
		/// </summary>
		public ProxyConfigForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once before the form is first displayed, after InitializeComponent has already set
		/// default captions.
		/// </summary>
		private void ProxyConfigForm_Load(object sender, EventArgs e)
		{
			// MaxLength limits only what the user types, not text assigned in code, so these
			// values are never cut to 17 or 22 characters.
			ControlHelper.SetProductIdText(productIdTextBox, TextLookup.ApiActivationHandle.APIProductID);
			ControlHelper.SetSerialNoText(serialNoTextBox, TextLookup.ApiActivationHandle.APISerialNo);
			// When the locale check is true, the captions set in InitializeComponent stay
			// unchanged; only the false case overwrites the eight texts below.
			if (!TextLookup.IsLocaleMatched)
			{
				ControlHelper.SetFormText(this, (string)StringTable.DecodeTextAt7574Len74());
				ControlHelper.SetTitleText(titleLabel, (string)StringTable.DecodeTextAt6028Len98());
				ControlHelper.SetProductText(productLabel, (string)StringTable.DecodeTextAt14226Len24());
				ControlHelper.SetSerialNoLabelText(serialNoLabel, (string)StringTable.DecodeTextAt9658Len24());
				ControlHelper.SetHelpButtonText(HelpButton, (string)StringTable.DecodeTextAt1448Len8());
				ControlHelper.SetDescriptionText(descriptionLabel, (string)StringTable.DecodeTextAt3670Len240());
				ControlHelper.SetBrowseButtonText(browseButton, (string)StringTable.DecodeTextAt36Len60());
				ControlHelper.SetCloseButtonText(closeButton, (string)StringTable.DecodeTextAt7010Len10());
			}
		}

		/// <summary>
		/// Sets a locale-dependent filter, shows the save dialog and, if the user confirms a path,
		/// stores it and runs the prepare step, reporting the result in either an information or a
		/// warning box.
		/// </summary>
		private void BrowseButton_Click(object sender, EventArgs e)
		{
			string filter;
			// Chooses the filter with the same locale test as the Load handler, so the dialog text
			// follows the captions.
			if (!TextLookup.IsLocaleMatched)
			{
				filter = (string)StringTable.DecodeTextAt14360Len48();
			}
			else
			{
				filter = (string)StringTable.DecodeTextAt13524Len44();
			}
			ControlHelper.SetSaveDialogFilter(saveFileDialog, filter);
			// On Cancel nothing else runs, and APIProxyDataPath keeps its earlier value.
			if (ControlHelper.ShowFileDialog(saveFileDialog) == DialogResult.OK)
			{
				// The path has to be assigned before APIProxyActivateRemovePrepare is called
				// below, because that call takes no path argument and works from the handle's
				// state.
				TextLookup.ApiActivationHandle.APIProxyDataPath = ControlHelper.GetChosenFileName(saveFileDialog);
				// The caption is picked once and used by both the success box and the warning box.
				string caption;
				if (!TextLookup.IsLocaleMatched)
				{
					caption = (string)StringTable.DecodeTextAt36Len12();
				}
				else
				{
					caption = (string)StringTable.DecodeTextAt11148Len14();
				}
				// The boolean result alone picks the outcome. True shows an information box with
				// the path, and false shows a warning without it.
				if (TextLookup.ApiActivationHandle.APIProxyActivateRemovePrepare())
				{
					string message;
					if (!TextLookup.IsLocaleMatched)
					{
						message = (string)StringTable.DecodeTextAt14136Len60();
					}
					else
					{
						message = (string)StringTable.DecodeTextAt716Len30();
					}
					// The message is the locale text, then a StringTable separator, then the
					// dialog's FileName, which is the same value stored in APIProxyDataPath. For
					// example, the parts "Saved", ": " and "D:\p.dat" give "Saved: D:\p.dat".
					ControlHelper.ShowInfoMessage(ControlHelper.ConcatText(message, (string)StringTable.DecodeTextAt196Len2(), ControlHelper.GetSaveDialogFileName(saveFileDialog)), caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					string message;
					if (!TextLookup.IsLocaleMatched)
					{
						message = (string)StringTable.DecodeTextAt7966Len76();
					}
					else
					{
						message = (string)StringTable.DecodeTextAt9964Len34();
					}
					// OK is the only button, so the returned DialogResult is ignored.
					ControlHelper.ShowWarningMessage(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Closes the form. When it was opened with ShowDialog, this ends the modal loop.
		/// </summary>
		private void CloseButton_Click(object sender, EventArgs e)
		{
			ControlHelper.CloseForm(this);
		}

		/// <summary>
		/// Passes AppStartup.HelpUrl to Process.Start, and the returned Process is discarded.
		/// </summary>
		private void HelpButton_Click(object sender, EventArgs e)
		{
			ControlHelper.StartProcess(AppStartup.HelpUrl);
		}

		/// <summary>
		/// The components container is released first, and then base.Dispose releases the form and
		/// the child controls added to it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				ControlHelper.DisposeObject(components);
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control, then sets properties between SuspendLayout and
		/// ResumeLayout(false), so the form is not relaid out after each setter, and finishes with
		/// one PerformLayout. The tab indices put browseButton at 0 and closeButton at 1, ahead of
		/// the labels and text boxes. AutoScaleDimensions of 6 by 12 with AutoScaleMode.Font
		/// rescales the 461 by 278 client area and the control positions when the runtime font
		/// differs. All nine controls are added to the same Controls collection, since each
		/// Get...Controls wrapper returns this.Controls.
		/// </summary>
		private void InitializeComponent()
		{
			HelpButton = new System.Windows.Forms.Button();
			closeButton = new Button();
			descriptionLabel = new Label();
			titleLabel = new Label();
			productLabel = new Label();
			browseButton = new Button();
			serialNoTextBox = new TextBox();
			serialNoLabel = new Label();
			productIdTextBox = new TextBox();
			saveFileDialog = new SaveFileDialog();
			openFileDialog = new OpenFileDialog();
			ControlHelper.SuspendControlLayout(this);
			ControlHelper.SetHelpButtonFont(HelpButton, new Font((string)StringTable.DecodeTextAt1838Len8(), 9.75f));
			ControlHelper.SetHelpButtonLocation(HelpButton, new Point(335, 71));
			ControlHelper.SetHelpButtonName(HelpButton, (string)StringTable.DecodeTextAt96Len20());
			ControlHelper.SetHelpButtonSize(HelpButton, new Size(81, 34));
			ControlHelper.SetHelpButtonTabIndex(HelpButton, 27);
			ControlHelper.SetHelpButtonCaption(HelpButton, (string)StringTable.DecodeTextAt14796Len6());
			ControlHelper.SetHelpButtonVisualStyle(HelpButton, true);
			ControlHelper.BindHelpButtonClick(HelpButton, HelpButton_Click);
			ControlHelper.SetCloseButtonLocation(closeButton, new Point(315, 234));
			ControlHelper.SetCloseButtonName(closeButton, (string)StringTable.DecodeTextAt690Len14());
			ControlHelper.SetCloseButtonSize(closeButton, new Size(101, 32));
			ControlHelper.SetCloseButtonTabIndex(closeButton, 1);
			ControlHelper.SetCloseButtonCaption(closeButton, (string)StringTable.DecodeTextAt1456Len6());
			ControlHelper.SetCloseButtonVisualStyle(closeButton, true);
			ControlHelper.BindCloseButtonClick(closeButton, CloseButton_Click);
			ControlHelper.SetDescriptionForeColor(descriptionLabel, ControlHelper.GetDescriptionColor());
			ControlHelper.SetDescriptionLocation(descriptionLabel, new Point(38, 108));
			ControlHelper.SetDescriptionName(descriptionLabel, (string)StringTable.DecodeTextAt3466Len14());
			ControlHelper.SetDescriptionSize(descriptionLabel, new Size(378, 50));
			ControlHelper.SetDescriptionTabIndex(descriptionLabel, 21);
			ControlHelper.SetDescriptionCaption(descriptionLabel, (string)StringTable.DecodeTextAt9384Len64());
			ControlHelper.SetDescriptionTextAlign(descriptionLabel, ContentAlignment.BottomLeft);
			ControlHelper.SetTitleAutoSize(titleLabel, true);
			ControlHelper.SetTitleFont(titleLabel, new Font((string)StringTable.DecodeTextAt12300Len24(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128))));
			ControlHelper.SetTitleForeColor(titleLabel, ControlHelper.GetTitleColor());
			ControlHelper.SetTitleLocation(titleLabel, new Point(35, 18));
			ControlHelper.SetTitleName(titleLabel, (string)StringTable.DecodeTextAt2444Len12());
			ControlHelper.SetTitleSize(titleLabel, new Size(269, 15));
			ControlHelper.SetTitleTabIndex(titleLabel, 18);
			ControlHelper.SetTitleCaption(titleLabel, (string)StringTable.DecodeTextAt8212Len42());
			ControlHelper.SetProductAutoSize(productLabel, true);
			ControlHelper.SetProductLocation(productLabel, new Point(36, 61));
			ControlHelper.SetProductName(productLabel, (string)StringTable.DecodeTextAt1416Len12());
			ControlHelper.SetProductSize(productLabel, new Size(65, 12));
			ControlHelper.SetProductTabIndex(productLabel, 19);
			ControlHelper.SetProductCaption(productLabel, (string)StringTable.DecodeTextAt13342Len16());
			ControlHelper.SetBrowseButtonFont(browseButton, new Font((string)StringTable.DecodeTextAt12300Len24(), 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128))));
			ControlHelper.SetBrowseButtonLocation(browseButton, new Point(38, 161));
			ControlHelper.SetBrowseButtonName(browseButton, (string)StringTable.DecodeTextAt7222Len14());
			ControlHelper.SetBrowseButtonSize(browseButton, new Size(378, 54));
			ControlHelper.SetBrowseButtonTabIndex(browseButton, 0);
			ControlHelper.SetBrowseButtonCaption(browseButton, (string)StringTable.DecodeTextAt6984Len8());
			ControlHelper.SetBrowseButtonVisualStyle(browseButton, true);
			ControlHelper.BindBrowseButtonClick(browseButton, BrowseButton_Click);
			ControlHelper.SetSerialNoTextLocation(serialNoTextBox, new Point(107, 84));
			ControlHelper.SetSerialNoMaxLength(serialNoTextBox, 22);
			ControlHelper.SetSerialNoTextName(serialNoTextBox, (string)StringTable.DecodeTextAt11132Len16());
			ControlHelper.SetSerialNoReadOnly(serialNoTextBox, true);
			ControlHelper.SetSerialNoTextSize(serialNoTextBox, new Size(209, 19));
			ControlHelper.SetSerialNoTabIndex(serialNoTextBox, 23);
			ControlHelper.SetSerialNoLabelAutoSize(serialNoLabel, true);
			ControlHelper.SetSerialNoLabelLocation(serialNoLabel, new Point(36, 87));
			ControlHelper.SetSerialNoLabelName(serialNoLabel, (string)StringTable.DecodeTextAt704Len12());
			ControlHelper.SetSerialNoLabelSize(serialNoLabel, new Size(63, 12));
			ControlHelper.SetSerialNoLabelTabIndex(serialNoLabel, 22);
			ControlHelper.SetSerialNoLabelCaption(serialNoLabel, (string)StringTable.DecodeTextAt14272Len16());
			ControlHelper.SetProductIdBackColor(productIdTextBox, ControlHelper.MakeColor(224, 224, 224));
			ControlHelper.SetProductIdLocation(productIdTextBox, new Point(107, 58));
			ControlHelper.SetProductIdMaxLength(productIdTextBox, 17);
			ControlHelper.SetProductIdName(productIdTextBox, (string)StringTable.DecodeTextAt10996Len16());
			ControlHelper.SetProductIdReadOnly(productIdTextBox, true);
			ControlHelper.SetProductIdSize(productIdTextBox, new Size(124, 19));
			ControlHelper.SetProductIdTabIndex(productIdTextBox, 20);
			ControlHelper.SetProductIdTabStop(productIdTextBox, false);
			ControlHelper.SetOpenDialogFileName(openFileDialog, (string)StringTable.DecodeTextAt11162Len30());
			ControlHelper.SetFormAutoScaleDimensions(this, new SizeF(6f, 12f));
			ControlHelper.SetFormAutoScaleMode(this, AutoScaleMode.Font);
			ControlHelper.SetFormClientSize(this, new Size(461, 278));
			ControlHelper.AddBrowseButton(ControlHelper.GetFormControls(this), browseButton);
			ControlHelper.AddHelpButton(ControlHelper.GetHelpControls(this), HelpButton);
			ControlHelper.AddCloseButton(ControlHelper.GetCloseControls(this), closeButton);
			ControlHelper.AddDescriptionLabel(ControlHelper.GetDescriptionControls(this), descriptionLabel);
			ControlHelper.AddTitleLabel(ControlHelper.GetTitleControls(this), titleLabel);
			ControlHelper.AddProductLabel(ControlHelper.GetProductControls(this), productLabel);
			ControlHelper.AddSerialNoText(ControlHelper.GetSerialNoTextControls(this), serialNoTextBox);
			ControlHelper.AddSerialNoLabel(ControlHelper.GetSerialNoControls(this), serialNoLabel);
			ControlHelper.AddProductIdText(ControlHelper.GetProductIdControls(this), productIdTextBox);
			ControlHelper.SetFormName(this, (string)StringTable.DecodeTextAt6220Len22());
			ControlHelper.SetFormShowIcon(this, false);
			ControlHelper.SetFormStartPosition(this, FormStartPosition.CenterParent);
			ControlHelper.SetFormCaption(this, (string)StringTable.DecodeTextAt5886Len28());
			ControlHelper.BindFormLoad(this, ProxyConfigForm_Load);
			ControlHelper.ResumeControlLayout(this, false);
			ControlHelper.PerformControlLayout(this);
		}

		/// <summary>
		/// Static one-line wrappers over WinForms members. Each casts target to Control,
		/// ButtonBase, Label, TextBoxBase, FileDialog, Form or ContainerControl. A target of the
		/// wrong type throws InvalidCastException, and a null target passes the cast and then
		/// throws NullReferenceException on the member access. Many of the methods have identical
		/// bodies and differ only in name.
		/// </summary>
		internal class ControlHelper
		{
			/// <summary>
			/// Nothing here holds state, and every member is static, so no instance is needed.
			/// </summary>
			public ControlHelper()
			{
			}
			
			/// <summary>
			/// Sets Control.Text. The other Set...Text and ...Caption methods below do exactly the
			/// same thing, whatever control their name suggests.
			/// </summary>
			static internal void SetProductIdText(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetSerialNoText(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetFormText(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetTitleText(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetProductText(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetSerialNoLabelText(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetHelpButtonText(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetDescriptionText(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetBrowseButtonText(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetCloseButtonText(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			/// <summary>
			/// Assigning a filter string that is not in valid description|pattern pairs makes
			/// FileDialog.Filter throw ArgumentException.
			/// </summary>
			static internal void SetSaveDialogFilter(object target, string value)
			{
				FileDialog dialog = ((FileDialog) target);
				dialog.Filter = value;
			}
			
			/// <summary>
			/// Blocks until the user closes the dialog and returns its result. BrowseButton_Click
			/// acts only on DialogResult.OK.
			/// </summary>
			static internal DialogResult ShowFileDialog(object target)
			{
				CommonDialog dialog = ((CommonDialog) target);
				return dialog.ShowDialog();
			}
			
			/// <summary>
			/// Returns FileDialog.FileName. GetSaveDialogFileName below reads the same property, so
			/// both calls in BrowseButton_Click return the same path.
			/// </summary>
			static internal string GetChosenFileName(object target)
			{
				FileDialog dialog = ((FileDialog) target);
				return dialog.FileName;
			}
			
			static internal string GetSaveDialogFileName(object target)
			{
				FileDialog dialog = ((FileDialog) target);
				return dialog.FileName;
			}
			
			/// <summary>
			/// String + treats a null operand as empty, so a null part drops out instead of
			/// throwing. For example, "a", null and "c" give "ac".
			/// </summary>
			static internal string ConcatText(string first, string second, string third)
			{
				return (first + second) + third;
			}
			
			/// <summary>
			/// Same body as ShowWarningMessage. Only the icon argument the caller passes makes the
			/// boxes look different.
			/// </summary>
			static internal DialogResult ShowInfoMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
			{
				return MessageBox.Show(text, caption, buttons, icon);
			}
			
			static internal DialogResult ShowWarningMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
			{
				return MessageBox.Show(text, caption, buttons, icon);
			}
			
			/// <summary>
			/// Form.Close raises the closing events, which can cancel the close.
			/// </summary>
			static internal void CloseForm(object target)
			{
				Form form = ((Form) target);
				form.Close();
			}
			
			/// <summary>
			/// Returns the started Process or null, and the only caller ignores the result.
			/// </summary>
			static internal Process StartProcess(string fileName)
			{
				return Process.Start(fileName);
			}
			
			/// <summary>
			/// Throws InvalidCastException if target does not implement IDisposable.
			/// </summary>
			static internal void DisposeObject(object target)
			{
				IDisposable disposable = ((IDisposable) target);
				disposable.Dispose();
			}
			
			/// <summary>
			/// Must be paired with ResumeControlLayout, or layout stays suspended for this control.
			/// </summary>
			static internal void SuspendControlLayout(object target)
			{
				Control control = ((Control) target);
				control.SuspendLayout();
			}
			
			static internal void SetHelpButtonFont(object target, Font value)
			{
				Control control = ((Control) target);
				control.Font = value;
			}
			
			static internal void SetHelpButtonLocation(object target, Point value)
			{
				Control control = ((Control) target);
				control.Location = value;
			}
			
			static internal void SetHelpButtonName(object target, string value)
			{
				Control control = ((Control) target);
				control.Name = value;
			}
			
			static internal void SetHelpButtonSize(object target, Size value)
			{
				Control control = ((Control) target);
				control.Size = value;
			}
			
			static internal void SetHelpButtonTabIndex(object target, int value)
			{
				Control control = ((Control) target);
				control.TabIndex = value;
			}
			
			static internal void SetHelpButtonCaption(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			/// <summary>
			/// Sets UseVisualStyleBackColor on any ButtonBase, so the button draws its background
			/// with the current visual style when styles are enabled.
			/// </summary>
			static internal void SetHelpButtonVisualStyle(object target, bool value)
			{
				ButtonBase button = ((ButtonBase) target);
				button.UseVisualStyleBackColor = value;
			}
			
			/// <summary>
			/// Adds to the Click event rather than replacing it, so calling it twice makes the
			/// handler run twice per click.
			/// </summary>
			static internal void BindHelpButtonClick(object target, System.EventHandler handler)
			{
				Control control = ((Control) target);
				control.Click += handler;
			}
			
			static internal void SetCloseButtonLocation(object target, Point value)
			{
				Control control = ((Control) target);
				control.Location = value;
			}
			
			static internal void SetCloseButtonName(object target, string value)
			{
				Control control = ((Control) target);
				control.Name = value;
			}
			
			static internal void SetCloseButtonSize(object target, Size value)
			{
				Control control = ((Control) target);
				control.Size = value;
			}
			
			static internal void SetCloseButtonTabIndex(object target, int value)
			{
				Control control = ((Control) target);
				control.TabIndex = value;
			}
			
			static internal void SetCloseButtonCaption(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetCloseButtonVisualStyle(object target, bool value)
			{
				ButtonBase button = ((ButtonBase) target);
				button.UseVisualStyleBackColor = value;
			}
			
			static internal void BindCloseButtonClick(object target, System.EventHandler handler)
			{
				Control control = ((Control) target);
				control.Click += handler;
			}
			
			/// <summary>
			/// Returns Color.Blue, the same value as GetTitleColor.
			/// </summary>
			static internal Color GetDescriptionColor()
			{
				return Color.Blue;
			}
			
			static internal void SetDescriptionForeColor(object target, Color value)
			{
				Control control = ((Control) target);
				control.ForeColor = value;
			}
			
			static internal void SetDescriptionLocation(object target, Point value)
			{
				Control control = ((Control) target);
				control.Location = value;
			}
			
			static internal void SetDescriptionName(object target, string value)
			{
				Control control = ((Control) target);
				control.Name = value;
			}
			
			static internal void SetDescriptionSize(object target, Size value)
			{
				Control control = ((Control) target);
				control.Size = value;
			}
			
			static internal void SetDescriptionTabIndex(object target, int value)
			{
				Control control = ((Control) target);
				control.TabIndex = value;
			}
			
			static internal void SetDescriptionCaption(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			/// <summary>
			/// TextAlign exists on Label, so this cast is narrower than the Control casts used
			/// elsewhere.
			/// </summary>
			static internal void SetDescriptionTextAlign(object target, ContentAlignment value)
			{
				Label label = ((Label) target);
				label.TextAlign = value;
			}
			
			static internal void SetTitleAutoSize(object target, bool value)
			{
				Control control = ((Control) target);
				control.AutoSize = value;
			}
			
			static internal void SetTitleFont(object target, Font value)
			{
				Control control = ((Control) target);
				control.Font = value;
			}
			
			static internal Color GetTitleColor()
			{
				return Color.Blue;
			}
			
			static internal void SetTitleForeColor(object target, Color value)
			{
				Control control = ((Control) target);
				control.ForeColor = value;
			}
			
			static internal void SetTitleLocation(object target, Point value)
			{
				Control control = ((Control) target);
				control.Location = value;
			}
			
			static internal void SetTitleName(object target, string value)
			{
				Control control = ((Control) target);
				control.Name = value;
			}
			
			static internal void SetTitleSize(object target, Size value)
			{
				Control control = ((Control) target);
				control.Size = value;
			}
			
			static internal void SetTitleTabIndex(object target, int value)
			{
				Control control = ((Control) target);
				control.TabIndex = value;
			}
			
			static internal void SetTitleCaption(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetProductAutoSize(object target, bool value)
			{
				Control control = ((Control) target);
				control.AutoSize = value;
			}
			
			static internal void SetProductLocation(object target, Point value)
			{
				Control control = ((Control) target);
				control.Location = value;
			}
			
			static internal void SetProductName(object target, string value)
			{
				Control control = ((Control) target);
				control.Name = value;
			}
			
			static internal void SetProductSize(object target, Size value)
			{
				Control control = ((Control) target);
				control.Size = value;
			}
			
			static internal void SetProductTabIndex(object target, int value)
			{
				Control control = ((Control) target);
				control.TabIndex = value;
			}
			
			static internal void SetProductCaption(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetBrowseButtonFont(object target, Font value)
			{
				Control control = ((Control) target);
				control.Font = value;
			}
			
			static internal void SetBrowseButtonLocation(object target, Point value)
			{
				Control control = ((Control) target);
				control.Location = value;
			}
			
			static internal void SetBrowseButtonName(object target, string value)
			{
				Control control = ((Control) target);
				control.Name = value;
			}
			
			static internal void SetBrowseButtonSize(object target, Size value)
			{
				Control control = ((Control) target);
				control.Size = value;
			}
			
			static internal void SetBrowseButtonTabIndex(object target, int value)
			{
				Control control = ((Control) target);
				control.TabIndex = value;
			}
			
			static internal void SetBrowseButtonCaption(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			static internal void SetBrowseButtonVisualStyle(object target, bool value)
			{
				ButtonBase button = ((ButtonBase) target);
				button.UseVisualStyleBackColor = value;
			}
			
			static internal void BindBrowseButtonClick(object target, System.EventHandler handler)
			{
				Control control = ((Control) target);
				control.Click += handler;
			}
			
			static internal void SetSerialNoTextLocation(object target, Point value)
			{
				Control control = ((Control) target);
				control.Location = value;
			}
			
			/// <summary>
			/// Casts to TextBoxBase, the type that declares MaxLength. The form sets 22 for the
			/// serial number and 17 for the product ID.
			/// </summary>
			static internal void SetSerialNoMaxLength(object target, int value)
			{
				TextBoxBase textBox = ((TextBoxBase) target);
				textBox.MaxLength = value;
			}
			
			static internal void SetSerialNoTextName(object target, string value)
			{
				Control control = ((Control) target);
				control.Name = value;
			}
			
			/// <summary>
			/// ReadOnly blocks user edits but still allows selection and copying, and code can
			/// still assign Text.
			/// </summary>
			static internal void SetSerialNoReadOnly(object target, bool value)
			{
				TextBoxBase textBox = ((TextBoxBase) target);
				textBox.ReadOnly = value;
			}
			
			static internal void SetSerialNoTextSize(object target, Size value)
			{
				Control control = ((Control) target);
				control.Size = value;
			}
			
			static internal void SetSerialNoTabIndex(object target, int value)
			{
				Control control = ((Control) target);
				control.TabIndex = value;
			}
			
			static internal void SetSerialNoLabelAutoSize(object target, bool value)
			{
				Control control = ((Control) target);
				control.AutoSize = value;
			}
			
			static internal void SetSerialNoLabelLocation(object target, Point value)
			{
				Control control = ((Control) target);
				control.Location = value;
			}
			
			static internal void SetSerialNoLabelName(object target, string value)
			{
				Control control = ((Control) target);
				control.Name = value;
			}
			
			static internal void SetSerialNoLabelSize(object target, Size value)
			{
				Control control = ((Control) target);
				control.Size = value;
			}
			
			static internal void SetSerialNoLabelTabIndex(object target, int value)
			{
				Control control = ((Control) target);
				control.TabIndex = value;
			}
			
			static internal void SetSerialNoLabelCaption(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			/// <summary>
			/// Color.FromArgb with three arguments sets alpha to 255, and any component outside 0
			/// to 255 throws ArgumentException. The values 224, 224, 224 give an opaque light gray.
			/// </summary>
			static internal Color MakeColor(int red, int green, int blue)
			{
				return Color.FromArgb(red, green, blue);
			}
			
			static internal void SetProductIdBackColor(object target, Color value)
			{
				Control control = ((Control) target);
				control.BackColor = value;
			}
			
			static internal void SetProductIdLocation(object target, Point value)
			{
				Control control = ((Control) target);
				control.Location = value;
			}
			
			static internal void SetProductIdMaxLength(object target, int value)
			{
				TextBoxBase textBox = ((TextBoxBase) target);
				textBox.MaxLength = value;
			}
			
			static internal void SetProductIdName(object target, string value)
			{
				Control control = ((Control) target);
				control.Name = value;
			}
			
			static internal void SetProductIdReadOnly(object target, bool value)
			{
				TextBoxBase textBox = ((TextBoxBase) target);
				textBox.ReadOnly = value;
			}
			
			static internal void SetProductIdSize(object target, Size value)
			{
				Control control = ((Control) target);
				control.Size = value;
			}
			
			static internal void SetProductIdTabIndex(object target, int value)
			{
				Control control = ((Control) target);
				control.TabIndex = value;
			}
			
			/// <summary>
			/// With TabStop false the control is skipped when the user presses Tab, although it can
			/// still take focus by mouse click.
			/// </summary>
			static internal void SetProductIdTabStop(object target, bool value)
			{
				Control control = ((Control) target);
				control.TabStop = value;
			}
			
			/// <summary>
			/// Sets a default FileName on the open dialog that this form creates.
			/// </summary>
			static internal void SetOpenDialogFileName(object target, string value)
			{
				FileDialog dialog = ((FileDialog) target);
				dialog.FileName = value;
			}
			
			/// <summary>
			/// AutoScaleDimensions is declared on ContainerControl, so this cast accepts any form
			/// or container.
			/// </summary>
			static internal void SetFormAutoScaleDimensions(object target, SizeF value)
			{
				ContainerControl control = ((ContainerControl) target);
				control.AutoScaleDimensions = value;
			}
			
			static internal void SetFormAutoScaleMode(object target, AutoScaleMode value)
			{
				ContainerControl control = ((ContainerControl) target);
				control.AutoScaleMode = value;
			}
			
			/// <summary>
			/// ClientSize excludes the title bar and borders, so the outer window is larger than
			/// 461 by 278.
			/// </summary>
			static internal void SetFormClientSize(object target, Size value)
			{
				Form form = ((Form) target);
				form.ClientSize = value;
			}
			
			/// <summary>
			/// Returns the live Controls collection, and Add calls on it take effect on the form at
			/// once. Each Get...Controls method below has this same body.
			/// </summary>
			static internal Control.ControlCollection GetFormControls(object target)
			{
				Control control = ((Control) target);
				return control.Controls;
			}
			
			/// <summary>
			/// ControlCollection.Add parents the child to the form. Adding a control that is
			/// already present does not duplicate it.
			/// </summary>
			static internal void AddBrowseButton(object target, Control child)
			{
				Control.ControlCollection controls = ((Control.ControlCollection) target);
				controls.Add(child);
			}
			
			static internal Control.ControlCollection GetHelpControls(object target)
			{
				Control control = ((Control) target);
				return control.Controls;
			}
			
			static internal void AddHelpButton(object target, Control child)
			{
				Control.ControlCollection controls = ((Control.ControlCollection) target);
				controls.Add(child);
			}
			
			static internal Control.ControlCollection GetCloseControls(object target)
			{
				Control control = ((Control) target);
				return control.Controls;
			}
			
			static internal void AddCloseButton(object target, Control child)
			{
				Control.ControlCollection controls = ((Control.ControlCollection) target);
				controls.Add(child);
			}
			
			static internal Control.ControlCollection GetDescriptionControls(object target)
			{
				Control control = ((Control) target);
				return control.Controls;
			}
			
			static internal void AddDescriptionLabel(object target, Control child)
			{
				Control.ControlCollection controls = ((Control.ControlCollection) target);
				controls.Add(child);
			}
			
			static internal Control.ControlCollection GetTitleControls(object target)
			{
				Control control = ((Control) target);
				return control.Controls;
			}
			
			static internal void AddTitleLabel(object target, Control child)
			{
				Control.ControlCollection controls = ((Control.ControlCollection) target);
				controls.Add(child);
			}
			
			static internal Control.ControlCollection GetProductControls(object target)
			{
				Control control = ((Control) target);
				return control.Controls;
			}
			
			static internal void AddProductLabel(object target, Control child)
			{
				Control.ControlCollection controls = ((Control.ControlCollection) target);
				controls.Add(child);
			}
			
			static internal Control.ControlCollection GetSerialNoTextControls(object target)
			{
				Control control = ((Control) target);
				return control.Controls;
			}
			
			static internal void AddSerialNoText(object target, Control child)
			{
				Control.ControlCollection controls = ((Control.ControlCollection) target);
				controls.Add(child);
			}
			
			static internal Control.ControlCollection GetSerialNoControls(object target)
			{
				Control control = ((Control) target);
				return control.Controls;
			}
			
			static internal void AddSerialNoLabel(object target, Control child)
			{
				Control.ControlCollection controls = ((Control.ControlCollection) target);
				controls.Add(child);
			}
			
			static internal Control.ControlCollection GetProductIdControls(object target)
			{
				Control control = ((Control) target);
				return control.Controls;
			}
			
			static internal void AddProductIdText(object target, Control child)
			{
				Control.ControlCollection controls = ((Control.ControlCollection) target);
				controls.Add(child);
			}
			
			static internal void SetFormName(object target, string value)
			{
				Control control = ((Control) target);
				control.Name = value;
			}
			
			/// <summary>
			/// With ShowIcon false the title bar shows no icon.
			/// </summary>
			static internal void SetFormShowIcon(object target, bool value)
			{
				Form form = ((Form) target);
				form.ShowIcon = value;
			}
			
			/// <summary>
			/// CenterParent centers the form over its owner when it is shown with ShowDialog.
			/// </summary>
			static internal void SetFormStartPosition(object target, FormStartPosition value)
			{
				Form form = ((Form) target);
				form.StartPosition = value;
			}
			
			static internal void SetFormCaption(object target, string value)
			{
				Control control = ((Control) target);
				control.Text = value;
			}
			
			/// <summary>
			/// Subscribes the handler to Form.Load, which fires once before the form is first
			/// shown.
			/// </summary>
			static internal void BindFormLoad(object target, System.EventHandler handler)
			{
				Form form = ((Form) target);
				form.Load += handler;
			}
			
			/// <summary>
			/// Passing false re-enables layout without running it at once. The PerformLayout call
			/// right after then does a single layout pass.
			/// </summary>
			static internal void ResumeControlLayout(object target, bool performLayout)
			{
				Control control = ((Control) target);
				control.ResumeLayout(performLayout);
			}
			
			/// <summary>
			/// Forces a layout pass now, placing the controls added after SuspendLayout.
			/// </summary>
			static internal void PerformControlLayout(object target)
			{
				Control control = ((Control) target);
				control.PerformLayout();
			}
		}
	}
}
