/*
 * Provides a Windows Forms window where the user picks one input XML, an output path and a list of
 * PDFs, then passes them to XmlEmbedder. The PDF list is held only in pdfListView: each row holds
 * a file name, with its folder in the second column, and PdfFiles rebuilds the full paths from
 * those rows on every read. Licence state is set in the constructor, refreshed after activation
 * and checked before each embed; each successful unlicensed embed decrements a trial counter kept
 * by TrialRegistry. Window bounds, column widths, the auto-new option and the last used folders
 * are read from Settings on load and written back on closing.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QLicenseDotNetCore;
using XRechnungEmbedder.Properties;
using XRechnungEmbedderLicenseClass;

namespace App.Embedding;

// Inside the namespace, so LicenseText is a.LicenseText and not the licence library's namespace.
using a;

internal class MainForm : Form
{
	/// <summary>
	/// The form counts as licensed only when this is Activated and license.Aktiviert is true; every
	/// licence check in the form tests both together.
	/// </summary>
	private LicenseStatus licenseStatus;

	private MyLicense license;

	/// <summary>
	/// Handed to LicenseForm as CertificatePublicKey when activation is shown, and replaced when
	/// the licence is reloaded.
	/// </summary>
	private byte[] licenseRequest;

	/// <summary>
	/// The number of trial embeds left, read from TrialRegistry; at zero or below, an unlicensed
	/// embed is refused.
	/// </summary>
	private int remainingCount;

	private System.ComponentModel.IContainer components;

	private TextBox xmlInTextBox;

	private TextBox xmlOutTextBox;

	private Button xmlInBrowseButton;

	private Button pdfBrowseButton;

	private Button xmlOutBrowseButton;

	private Button embedButton;

	private OpenFileDialog openFileDialog;

	private SaveFileDialog saveFileDialog;

	private Button infoButton;

	private ToolTip toolTip;

	private ListView pdfListView;

	private ColumnHeader fileNameColumn;

	private ColumnHeader pathColumn;

	private StatusStrip statusStrip;

	private ImageList imageList;

	private Button removeButton;

	private Button activateButton;

	private ToolStripStatusLabel trialStatusLabel;

	private ToolStripStatusLabel licensedStatusLabel;

	private Button newButton;

	private Button moveUpButton;

	private Button moveDownButton;

	private MenuStrip menuStrip;

	private ToolStripMenuItem activateMenuItem;

	private ToolStripMenuItem licenseInfoMenuItem;

	private ToolStripMenuItem helpMenuItem;

	private ToolStripMenuItem exitMenuItem;

	private CheckBox autoNewCheckBox;

	/// <summary>
	/// Builds a new list on every access, so callers such as EmbedButton_Click rescan the rows each
	/// time they read it.
	/// </summary>
	private System.Collections.Generic.List<string> PdfFiles
	{
		get
		{
			System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
			foreach (ListViewItem item in pdfListView.Items)
			{
				// Column 1 holds the directory and the item text holds the file name, as written
				// by AddPdfs, so combining them gives back the original path.
				list.Add(System.IO.Path.Combine(item.SubItems[1].Text, item.Text));
			}
			return list;
		}
	}

	public MainForm(LicenseStatus licenseState, MyLicense myLicense, byte[] newLicRequest)
	{
		// Must run first, because the controls used below are created here.
		InitializeComponent();
		trialStatusLabel.Text = LicenseText.iu();
		licenseStatus = licenseState;
		license = myLicense;
		licenseRequest = newLicRequest;
	}

	protected override void OnLoad(System.EventArgs e)
	{
		base.OnLoad(e);
		// Runs before the bounds are restored, so the title and status labels reflect the licence
		// from the start.
		UpdateLicenseState();
		if (Settings.Default.FullScreen)
		{
			base.WindowState = FormWindowState.Maximized;
		}
		else
		{
			// Stored sizes at or below the minimum, and positions of -1 or less, are treated as
			// unset and leave the designer defaults in place.
			if (Settings.Default.Width > base.MinimumSize.Width)
			{
				Width = Settings.Default.Width;
			}
			if (Settings.Default.Height > base.MinimumSize.Height)
			{
				Height = Settings.Default.Height;
			}
			if (Settings.Default.Top > -1)
			{
				Top = Settings.Default.Top;
			}
			if (Settings.Default.Left > -1)
			{
				Left = Settings.Default.Left;
			}
		}
		// Column widths of 50 or less are ignored, so a saved width of 0 cannot hide a column.
		if (Settings.Default.WidthFileName > 50)
		{
			pdfListView.Columns[0].Width = Settings.Default.WidthFileName;
		}
		if (Settings.Default.WidthPath > 50)
		{
			pdfListView.Columns[1].Width = Settings.Default.WidthPath;
		}
		autoNewCheckBox.Checked = Settings.Default.AutoNew;
	}

	private void UpdateLicenseState()
	{
		if (licenseStatus != LicenseStatus.Activated || !license.Aktiviert)
		{
			// Appends to the current title with += rather than replacing it, while the licensed
			// branch sets the whole title.
			Text += LicenseText.pg();
			remainingCount = TrialRegistry.GetRemainingCount();
			trialStatusLabel.Visible = true;
			// The suffix depends on the count: 1 uses pi(), while any other count, such as 0 or 2,
			// uses pj().
			trialStatusLabel.Text = LicenseText.ph() + remainingCount + ((remainingCount != 1) ? LicenseText.pj() : LicenseText.pi());
			licensedStatusLabel.Visible = false;
		}
		else
		{
			Text = LicenseText.nr();
			licensedStatusLabel.Visible = true;
			trialStatusLabel.Visible = false;
			remainingCount = 10;
			activateMenuItem.Visible = false;
		}
	}

	private void AddPdfs(System.Collections.Generic.List<string> pdfs)
	{
		foreach (string pdf in pdfs)
		{
			// Keeps only paths that end with the ji() suffix after lower-casing, and skips any
			// path already listed. Because PdfFiles is re-read on every pass, a path given twice
			// in one batch is also added only once; the comparison is exact, so paths that differ
			// only in letter case both get added.
			if (pdf.ToLower().EndsWith(LicenseText.ji()) && !PdfFiles.Contains(pdf))
			{
				ListViewItem listViewItem = pdfListView.Items.Add(System.IO.Path.GetFileName(pdf));
				listViewItem.SubItems.Add(System.IO.Path.GetDirectoryName(pdf));
				// Image 0 is the single image registered in imageList by InitializeComponent.
				listViewItem.ImageIndex = 0;
			}
		}
	}

	private void RemoveSelectedItems()
	{
		foreach (ListViewItem item in pdfListView.Items)
		{
			if (item.Selected)
			{
				pdfListView.Items.Remove(item);
			}
		}
	}

	/// <summary>
	/// Serves both the XML and the PDF browse buttons and tells them apart by the Name given in
	/// InitializeComponent: pk() for the XML button, which allows one file, and pn() for the PDF
	/// button, which allows several.
	/// </summary>
	private void BrowseButton_Click(object? sender, System.EventArgs e)
	{
		// Clears any name left over from the previous use of the shared dialog.
		openFileDialog.FileName = LicenseText.iu();
		if (((Button)sender).Name == LicenseText.pk())
		{
			openFileDialog.Multiselect = false;
			if (!string.IsNullOrEmpty(Settings.Default.XrechnungInDirectory))
			{
				openFileDialog.InitialDirectory = Settings.Default.XrechnungInDirectory;
			}
			openFileDialog.Filter = LicenseText.pl();
		}
		else
		{
			openFileDialog.Multiselect = true;
			if (!string.IsNullOrEmpty(Settings.Default.PDFsDirectory))
			{
				openFileDialog.InitialDirectory = Settings.Default.PDFsDirectory;
			}
			openFileDialog.Filter = LicenseText.pm();
		}
		if (openFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		string name = ((Button)sender).Name;
		if (name == LicenseText.pk())
		{
			xmlInTextBox.Text = openFileDialog.FileName;
			Settings.Default.XrechnungInDirectory = System.IO.Path.GetDirectoryName(openFileDialog.FileName);
		}
		else if (name == LicenseText.pn())
		{
			AddPdfs(openFileDialog.FileNames.ToList());
			if (openFileDialog.FileNames.Length != 0)
			{
				// The PDF folder is remembered from the first chosen file only.
				Settings.Default.PDFsDirectory = System.IO.Path.GetDirectoryName(openFileDialog.FileNames[0]);
			}
		}
	}

	private void XmlInTextBox_DragDrop(object? sender, DragEventArgs e)
	{
		string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
		// Accepts a drop only when it is exactly one file ending with po(); drops of several
		// files, or of other types, are ignored without a message.
		if (paths != null && paths.Length == 1 && paths[0].ToLower().EndsWith(LicenseText.po()))
		{
			xmlInTextBox.Text = paths[0];
		}
	}

	private void XmlInTextBox_DragEnter(object sender, DragEventArgs args)
	{
		args.Effect = DragDropEffects.Copy;
	}

	private void XmlInTextBox_TextChanged(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Builds an output name next to the input XML that does not exist yet. The plain name is tried
	/// first, then the counter is appended, starting at 1 and going up. For example, if the first
	/// two candidates exist, counter ends at 2. An empty input returns the text from LicenseText.iu().
	/// </summary>
	private string GetOutputFileName(bool insideOutFolder)
	{
		if (string.IsNullOrEmpty(xmlInTextBox.Text))
		{
			return LicenseText.iu();
		}
		string fileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(xmlInTextBox.Text);
		string directoryName = System.IO.Path.GetDirectoryName(xmlInTextBox.Text);
		string fileName = fileNameWithoutExtension + LicenseText.pp();
		int counter = 0;
		while (System.IO.File.Exists(System.IO.Path.Combine(directoryName, fileName)))
		{
			counter++;
			fileName = fileNameWithoutExtension + LicenseText.pq() + counter + LicenseText.po();
		}
		if (insideOutFolder)
		{
			fileName = System.IO.Path.Combine(directoryName, fileName);
		}
		return fileName;
	}

	/// <summary>
	/// A starting file name comes from the current output box or, failing that, from the input
	/// file's name; a confirmed choice also stores its folder for next time.
	/// </summary>
	private void XmlOutBrowseButton_Click(object? sender, System.EventArgs e)
	{
		saveFileDialog.Filter = LicenseText.pl();
		saveFileDialog.RestoreDirectory = true;
		if (!string.IsNullOrEmpty(Settings.Default.XrechnungOutDirectory))
		{
			saveFileDialog.InitialDirectory = Settings.Default.XrechnungOutDirectory;
		}
		if (!string.IsNullOrEmpty(xmlOutTextBox.Text))
		{
			saveFileDialog.FileName = xmlOutTextBox.Text;
		}
		else if (!string.IsNullOrEmpty(xmlInTextBox.Text))
		{
			saveFileDialog.FileName = System.IO.Path.GetFileName(xmlInTextBox.Text);
		}
		if (saveFileDialog.ShowDialog() == DialogResult.OK)
		{
			xmlOutTextBox.Text = saveFileDialog.FileName;
			Settings.Default.XrechnungOutDirectory = System.IO.Path.GetDirectoryName(saveFileDialog.FileName);
		}
	}

	private void EmbedButton_Click(object? sender, System.EventArgs e)
	{
		// Refuses the embed up front when no trial runs are left and the licence is not active.
		if (remainingCount <= 0 && (licenseStatus != LicenseStatus.Activated || !license.Aktiviert))
		{
			MessageBox.Show(this, LicenseText.qa(), LicenseText.ot(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		string xmlIn = xmlInTextBox.Text;
		string xmlOut = xmlOutTextBox.Text;
		// The output file must not already exist, so an existing file is never overwritten. The
		// input XML must exist and one to 200 PDFs must be listed.
		if (PdfFiles.Count > 0 && PdfFiles.Count <= 200 && !string.IsNullOrEmpty(xmlIn) && !string.IsNullOrEmpty(xmlOut) && System.IO.File.Exists(xmlIn) && !System.IO.File.Exists(xmlOut))
		{
			if (XmlEmbedder.AreSupportedFiles(xmlIn, PdfFiles))
			{
				try
				{
					// The trial counter is decremented only after SaveXml returns; if it throws
					// UnsupportedFileException, the count is kept. Other exceptions are not caught
					// here.
					XmlEmbedder.SaveXml(xmlOut, licenseStatus == LicenseStatus.Activated && license.Aktiviert);
					if (licenseStatus != LicenseStatus.Activated || !license.Aktiviert)
					{
						TrialRegistry.DecrementCount();
						remainingCount = TrialRegistry.GetRemainingCount();
						trialStatusLabel.Text = LicenseText.ph() + remainingCount + ((remainingCount != 1) ? LicenseText.pj() : LicenseText.pi());
					}
					string message = LicenseText.pr();
					// Picks the plural message when more than one PDF was embedded.
					if (PdfFiles.Count > 1)
					{
						message = LicenseText.ps();
					}
					MessageBox.Show(this, message, LicenseText.ov(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					if (autoNewCheckBox.Checked)
					{
						ResetInputs();
					}
				}
				catch (UnsupportedFileException ex)
				{
					MessageBox.Show(this, ex.Message, LicenseText.mg(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else
			{
				MessageBox.Show(this, LicenseText.pt(), LicenseText.ot(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			return;
		}
		// Reached when a precondition fails. Each failing check adds a line; for example, an empty
		// input path and an output file that already exists give two lines. Because these checks
		// mirror the condition above, at least one line is always added.
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		string newLine = System.Environment.NewLine;
		if (string.IsNullOrEmpty(xmlIn))
		{
			stringBuilder.Append(LicenseText.pu() + newLine);
		}
		else if (!System.IO.File.Exists(xmlIn))
		{
			stringBuilder.Append(LicenseText.pv() + newLine);
		}
		if (string.IsNullOrEmpty(xmlOut))
		{
			stringBuilder.Append(LicenseText.pw() + newLine);
		}
		else if (System.IO.File.Exists(xmlOut))
		{
			stringBuilder.Append(LicenseText.px() + newLine);
		}
		if (PdfFiles.Count == 0)
		{
			stringBuilder.Append(LicenseText.py() + newLine);
		}
		else if (PdfFiles.Count > 200)
		{
			stringBuilder.Append(LicenseText.pz() + newLine);
		}
		MessageBox.Show(this, stringBuilder.ToString(), LicenseText.ot(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	}

	private void PdfListView_SelectedIndexChanged(object? sender, System.EventArgs e)
	{
		removeButton.Enabled = pdfListView.SelectedIndices.Count > 0;
		// When nothing is selected, the count test fails first, so Items[0] is never read on an
		// empty list.
		moveUpButton.Enabled = pdfListView.SelectedIndices.Count == 1 && !pdfListView.Items[0].Selected;
		moveDownButton.Enabled = pdfListView.SelectedIndices.Count == 1 && !pdfListView.Items[pdfListView.Items.Count - 1].Selected;
	}

	private void PdfListView_DragDrop(object sender, DragEventArgs e)
	{
		string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
		if (paths != null && paths.Length != 0)
		{
			// AddPdfs filters the dropped paths, so dropped files of other types are silently
			// skipped.
			AddPdfs(paths.ToList());
		}
	}

	private void PdfListView_DragEnter(object sender, DragEventArgs e)
	{
		e.Effect = DragDropEffects.Copy;
	}

	/// <summary>
	/// Draws each header on a pink background with bold, centred text; the temporary StringFormat
	/// and Font are disposed once it returns.
	/// </summary>
	private void PdfListView_DrawColumnHeader(object? sender, DrawListViewColumnHeaderEventArgs e)
	{
		using StringFormat stringFormat = new StringFormat();
		stringFormat.Alignment = StringAlignment.Center;
		using Font font = new Font(pdfListView.Font.FontFamily, pdfListView.Font.Size, FontStyle.Bold);
		e.Graphics.FillRectangle(Brushes.Pink, e.Bounds);
		e.Graphics.DrawString(e.Header.Text, font, Brushes.Black, e.Bounds, stringFormat);
	}

	private void PdfListView_KeyDown(object? sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete)
		{
			RemoveSelectedItems();
		}
		else if (e.KeyData == (Keys.Control | Keys.A))
		{
			foreach (ListViewItem item in pdfListView.Items)
			{
				item.Selected = true;
			}
		}
	}

	private void MoveUpButton_Click(object? sender, System.EventArgs e)
	{
		MoveSelectedItem(pdfListView, -1);
		// Gives focus back to the list, so the moved item stays visibly selected and the arrow
		// keys still work.
		pdfListView.Focus();
	}

	private void MoveDownButton_Click(object? sender, System.EventArgs e)
	{
		MoveSelectedItem(pdfListView, 1);
		pdfListView.Focus();
	}

	/// <summary>
	/// Moves the single selected item by one place: -1 moves it up, 1 moves it down. Nothing
	/// happens if zero or several items are selected, or if the item would leave the list (moving
	/// up from index 0, or down from the last index). Because of these bounds checks, newIndex is
	/// always a valid index after the removal.
	/// </summary>
	private static void MoveSelectedItem(ListView lv, int direction)
	{
		if (lv.SelectedItems.Count != 0 && lv.SelectedItems.Count == 1 && (direction != -1 || lv.SelectedItems[0].Index != 0) && (direction != 1 || lv.SelectedItems[0].Index != lv.Items.Count - 1))
		{
			int currentIndex = lv.SelectedItems[0].Index;
			int newIndex = currentIndex + direction;
			ListViewItem listViewItem = lv.SelectedItems[0];
			lv.Items.RemoveAt(currentIndex);
			lv.Items.Insert(newIndex, listViewItem);
			lv.Items[newIndex].Selected = true;
		}
	}

	private void RemoveButton_Click(object? sender, System.EventArgs e)
	{
		RemoveSelectedItems();
	}

	private void ShowActivation()
	{
		DialogResult dialogResult = DialogResult.Cancel;
		using (LicenseForm licenseForm = new LicenseForm())
		{
			licenseForm.CertificatePublicKey = licenseRequest;
			dialogResult = licenseForm.ShowDialog();
		}
		// Only a confirmed dialog reloads the licence, request and status together and then
		// refreshes the title and labels; a cancelled dialog leaves the current state unchanged.
		if (dialogResult == DialogResult.OK)
		{
			LicenseHelper.LoadLicense(out license, out licenseStatus, out licenseRequest);
			UpdateLicenseState();
		}
	}

	private void ActivateButton_Click(object? sender, System.EventArgs e)
	{
		ShowActivation();
	}

	private void ActivateMenuItem_Click(object? sender, System.EventArgs e)
	{
		ShowActivation();
	}

	private void ShowLicenseInfo()
	{
		new LicenseForm2(licenseStatus, license).ShowDialog();
	}

	private void InfoButton_Click(object sender, System.EventArgs e)
	{
		ShowLicenseInfo();
	}

	private void LicenseInfoMenuItem_Click(object sender, System.EventArgs e)
	{
		ShowLicenseInfo();
	}

	private void CloseForm()
	{
		Close();
	}

	private void ExitButton_Click(object sender, System.EventArgs e)
	{
		CloseForm();
	}

	private void ExitMenuItem_Click(object sender, System.EventArgs e)
	{
		CloseForm();
	}

	private void HelpMenuItem_Click(object sender, System.EventArgs e)
	{
		AppHelper.OpenDocument();
	}

	private void NewButton_Click(object sender, System.EventArgs e)
	{
		ResetInputs();
	}

	/// <summary>
	/// Used by the New button and, when auto-new is checked, after a successful embed.
	/// </summary>
	private void ResetInputs()
	{
		xmlInTextBox.Text = LicenseText.iu();
		xmlOutTextBox.Text = LicenseText.iu();
		pdfListView.Items.Clear();
	}

	private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// When the window is maximised, the stored size and position are left untouched, so the
		// last normal bounds come back on the next start.
		if (base.WindowState == FormWindowState.Maximized)
		{
			Settings.Default.FullScreen = true;
		}
		else
		{
			Settings.Default.FullScreen = false;
			Settings.Default.Width = Width;
			Settings.Default.Height = Height;
			Settings.Default.Left = Left;
			Settings.Default.Top = Top;
		}
		Settings.Default.WidthFileName = pdfListView.Columns[0].Width;
		Settings.Default.WidthPath = pdfListView.Columns[1].Width;
		Settings.Default.AutoNew = autoNewCheckBox.Checked;
		if (!string.IsNullOrEmpty(xmlInTextBox.Text))
		{
			Settings.Default.XrechnungInDirectory = System.IO.Path.GetDirectoryName(xmlInTextBox.Text);
		}
		if (!string.IsNullOrEmpty(xmlOutTextBox.Text))
		{
			Settings.Default.XrechnungOutDirectory = System.IO.Path.GetDirectoryName(xmlOutTextBox.Text);
		}
		// The PDF folder is taken from the first listed file, matching the rule used in
		// BrowseButton_Click.
		if (PdfFiles.Count > 0)
		{
			Settings.Default.PDFsDirectory = System.IO.Path.GetDirectoryName(PdfFiles[0]);
		}
		Settings.Default.Save();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates and lays out all controls and wires up their events. The button Names set here are
	/// the values that BrowseButton_Click compares against, and imageList receives the single image
	/// that AddPdfs assigns to each row.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
		xmlInTextBox = new System.Windows.Forms.TextBox();
		xmlOutTextBox = new System.Windows.Forms.TextBox();
		xmlInBrowseButton = new System.Windows.Forms.Button();
		pdfBrowseButton = new System.Windows.Forms.Button();
		xmlOutBrowseButton = new System.Windows.Forms.Button();
		embedButton = new System.Windows.Forms.Button();
		openFileDialog = new System.Windows.Forms.OpenFileDialog();
		saveFileDialog = new System.Windows.Forms.SaveFileDialog();
		infoButton = new System.Windows.Forms.Button();
		toolTip = new System.Windows.Forms.ToolTip(components);
		pdfListView = new System.Windows.Forms.ListView();
		fileNameColumn = new System.Windows.Forms.ColumnHeader();
		pathColumn = new System.Windows.Forms.ColumnHeader();
		imageList = new System.Windows.Forms.ImageList(components);
		removeButton = new System.Windows.Forms.Button();
		newButton = new System.Windows.Forms.Button();
		moveUpButton = new System.Windows.Forms.Button();
		moveDownButton = new System.Windows.Forms.Button();
		autoNewCheckBox = new System.Windows.Forms.CheckBox();
		statusStrip = new System.Windows.Forms.StatusStrip();
		trialStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		licensedStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		activateButton = new System.Windows.Forms.Button();
		menuStrip = new System.Windows.Forms.MenuStrip();
		activateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		licenseInfoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		statusStrip.SuspendLayout();
		menuStrip.SuspendLayout();
		SuspendLayout();
		xmlInTextBox.AllowDrop = true;
		xmlInTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		xmlInTextBox.Location = new System.Drawing.Point(15, 41);
		xmlInTextBox.Name = LicenseText.qb();
		xmlInTextBox.Size = new System.Drawing.Size(519, 23);
		xmlInTextBox.TabIndex = 4;
		toolTip.SetToolTip(xmlInTextBox, LicenseText.qd());
		xmlInTextBox.TextChanged += new System.EventHandler(XmlInTextBox_TextChanged);
		xmlInTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(XmlInTextBox_DragDrop);
		xmlInTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(XmlInTextBox_DragEnter);
		xmlOutTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		xmlOutTextBox.Location = new System.Drawing.Point(15, 70);
		xmlOutTextBox.Name = LicenseText.qe();
		xmlOutTextBox.Size = new System.Drawing.Size(519, 23);
		xmlOutTextBox.TabIndex = 5;
		toolTip.SetToolTip(xmlOutTextBox, LicenseText.qg());
		xmlInBrowseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		xmlInBrowseButton.Font = new System.Drawing.Font(LicenseText.mn(), 9f, FontStyle.Regular, GraphicsUnit.Point);
		xmlInBrowseButton.Location = new System.Drawing.Point(541, 40);
		xmlInBrowseButton.Name = LicenseText.pk();
		xmlInBrowseButton.Size = new System.Drawing.Size(25, 25);
		xmlInBrowseButton.TabIndex = 3;
		xmlInBrowseButton.Text = LicenseText.qh();
		toolTip.SetToolTip(xmlInBrowseButton, LicenseText.qi());
		xmlInBrowseButton.UseVisualStyleBackColor = true;
		xmlInBrowseButton.Click += new System.EventHandler(BrowseButton_Click);
		pdfBrowseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		pdfBrowseButton.Font = new System.Drawing.Font(LicenseText.qj(), 9f, FontStyle.Regular, GraphicsUnit.Point);
		pdfBrowseButton.Location = new System.Drawing.Point(541, 98);
		pdfBrowseButton.Name = LicenseText.pn();
		pdfBrowseButton.Size = new System.Drawing.Size(25, 25);
		pdfBrowseButton.TabIndex = 8;
		pdfBrowseButton.Text = LicenseText.qk();
		toolTip.SetToolTip(pdfBrowseButton, LicenseText.ql());
		pdfBrowseButton.UseVisualStyleBackColor = true;
		pdfBrowseButton.Click += new System.EventHandler(BrowseButton_Click);
		xmlOutBrowseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		xmlOutBrowseButton.Location = new System.Drawing.Point(541, 69);
		xmlOutBrowseButton.Name = LicenseText.qm();
		xmlOutBrowseButton.Size = new System.Drawing.Size(25, 25);
		xmlOutBrowseButton.TabIndex = 6;
		xmlOutBrowseButton.Text = LicenseText.qh();
		toolTip.SetToolTip(xmlOutBrowseButton, LicenseText.qn());
		xmlOutBrowseButton.UseVisualStyleBackColor = true;
		xmlOutBrowseButton.Click += new System.EventHandler(XmlOutBrowseButton_Click);
		embedButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		embedButton.Location = new System.Drawing.Point(460, 411);
		embedButton.Name = LicenseText.qo();
		embedButton.Size = new System.Drawing.Size(75, 23);
		embedButton.TabIndex = 10;
		embedButton.Text = LicenseText.qp();
		embedButton.UseVisualStyleBackColor = true;
		embedButton.Click += new System.EventHandler(EmbedButton_Click);
		openFileDialog.FileName = LicenseText.ng();
		infoButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		infoButton.Location = new System.Drawing.Point(637, 281);
		infoButton.Name = LicenseText.qq();
		infoButton.Size = new System.Drawing.Size(80, 23);
		infoButton.TabIndex = 13;
		infoButton.Text = LicenseText.qr();
		infoButton.UseVisualStyleBackColor = true;
		infoButton.Visible = false;
		infoButton.Click += new System.EventHandler(InfoButton_Click);
		pdfListView.AllowDrop = true;
		pdfListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		pdfListView.BackgroundImage = ImageResources.GetBitmap11();
		pdfListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[2] { fileNameColumn, pathColumn });
		pdfListView.FullRowSelect = true;
		pdfListView.GridLines = true;
		pdfListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		pdfListView.Location = new System.Drawing.Point(15, 99);
		pdfListView.Name = LicenseText.qs();
		pdfListView.ShowItemToolTips = true;
		pdfListView.Size = new System.Drawing.Size(519, 303);
		pdfListView.SmallImageList = imageList;
		pdfListView.TabIndex = 7;
		toolTip.SetToolTip(pdfListView, LicenseText.qt());
		pdfListView.UseCompatibleStateImageBehavior = false;
		pdfListView.View = System.Windows.Forms.View.Details;
		pdfListView.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(PdfListView_DrawColumnHeader);
		pdfListView.SelectedIndexChanged += new System.EventHandler(PdfListView_SelectedIndexChanged);
		pdfListView.DragDrop += new System.Windows.Forms.DragEventHandler(PdfListView_DragDrop);
		pdfListView.DragEnter += new System.Windows.Forms.DragEventHandler(PdfListView_DragEnter);
		pdfListView.KeyDown += new System.Windows.Forms.KeyEventHandler(PdfListView_KeyDown);
		fileNameColumn.Text = LicenseText.qu();
		fileNameColumn.Width = 240;
		pathColumn.Text = LicenseText.qv();
		pathColumn.Width = 550;
		imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		imageList.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject(LicenseText.qw());
		imageList.TransparentColor = System.Drawing.Color.Transparent;
		imageList.Images.SetKeyName(0, LicenseText.qx());
		removeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		removeButton.Enabled = false;
		removeButton.Font = new System.Drawing.Font(LicenseText.qj(), 9f, FontStyle.Regular, GraphicsUnit.Point);
		removeButton.ForeColor = System.Drawing.Color.DarkRed;
		removeButton.Location = new System.Drawing.Point(541, 231);
		removeButton.Name = LicenseText.qy();
		removeButton.Size = new System.Drawing.Size(25, 25);
		removeButton.TabIndex = 9;
		removeButton.Text = LicenseText.qz();
		toolTip.SetToolTip(removeButton, LicenseText.ra());
		removeButton.UseVisualStyleBackColor = true;
		removeButton.Click += new System.EventHandler(RemoveButton_Click);
		newButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		newButton.Location = new System.Drawing.Point(14, 411);
		newButton.Name = LicenseText.rb();
		newButton.Size = new System.Drawing.Size(75, 23);
		newButton.TabIndex = 23;
		newButton.Text = LicenseText.rc();
		toolTip.SetToolTip(newButton, LicenseText.rd());
		newButton.UseVisualStyleBackColor = true;
		newButton.Click += new System.EventHandler(NewButton_Click);
		moveUpButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		moveUpButton.Enabled = false;
		moveUpButton.Font = new System.Drawing.Font(LicenseText.qj(), 9f, FontStyle.Regular, GraphicsUnit.Point);
		moveUpButton.ForeColor = System.Drawing.SystemColors.ControlText;
		moveUpButton.Location = new System.Drawing.Point(541, 153);
		moveUpButton.Name = LicenseText.re();
		moveUpButton.Size = new System.Drawing.Size(25, 25);
		moveUpButton.TabIndex = 24;
		moveUpButton.Text = LicenseText.rf();
		toolTip.SetToolTip(moveUpButton, LicenseText.rg());
		moveUpButton.UseVisualStyleBackColor = true;
		moveUpButton.Click += new System.EventHandler(MoveUpButton_Click);
		moveDownButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		moveDownButton.Enabled = false;
		moveDownButton.Font = new System.Drawing.Font(LicenseText.qj(), 9f, FontStyle.Regular, GraphicsUnit.Point);
		moveDownButton.ForeColor = System.Drawing.SystemColors.ControlText;
		moveDownButton.Location = new System.Drawing.Point(541, 184);
		moveDownButton.Name = LicenseText.rh();
		moveDownButton.Size = new System.Drawing.Size(25, 25);
		moveDownButton.TabIndex = 25;
		moveDownButton.Text = LicenseText.ri();
		toolTip.SetToolTip(moveDownButton, LicenseText.rj());
		moveDownButton.UseVisualStyleBackColor = true;
		moveDownButton.Click += new System.EventHandler(MoveDownButton_Click);
		autoNewCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		autoNewCheckBox.AutoSize = true;
		autoNewCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		autoNewCheckBox.Location = new System.Drawing.Point(98, 415);
		autoNewCheckBox.Name = LicenseText.rk();
		autoNewCheckBox.Size = new System.Drawing.Size(127, 19);
		autoNewCheckBox.TabIndex = 27;
		autoNewCheckBox.Text = LicenseText.rl();
		toolTip.SetToolTip(autoNewCheckBox, LicenseText.rm());
		autoNewCheckBox.UseVisualStyleBackColor = true;
		statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { trialStatusLabel, licensedStatusLabel });
		statusStrip.Location = new System.Drawing.Point(0, 442);
		statusStrip.Name = LicenseText.ml();
		statusStrip.Size = new System.Drawing.Size(578, 22);
		statusStrip.TabIndex = 21;
		statusStrip.Text = LicenseText.ml();
		trialStatusLabel.ForeColor = System.Drawing.Color.Maroon;
		trialStatusLabel.Name = LicenseText.rn();
		trialStatusLabel.Size = new System.Drawing.Size(102, 17);
		trialStatusLabel.Text = LicenseText.rn();
		licensedStatusLabel.Font = new System.Drawing.Font(LicenseText.mn(), 9f, FontStyle.Italic, GraphicsUnit.Point);
		licensedStatusLabel.Name = LicenseText.ro();
		licensedStatusLabel.Size = new System.Drawing.Size(104, 17);
		licensedStatusLabel.Text = LicenseText.nm();
		activateButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		activateButton.Location = new System.Drawing.Point(637, 252);
		activateButton.Name = LicenseText.rp();
		activateButton.Size = new System.Drawing.Size(80, 23);
		activateButton.TabIndex = 22;
		activateButton.Text = LicenseText.rq();
		activateButton.UseVisualStyleBackColor = true;
		activateButton.Visible = false;
		activateButton.Click += new System.EventHandler(ActivateButton_Click);
		menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[4] { activateMenuItem, licenseInfoMenuItem, helpMenuItem, exitMenuItem });
		menuStrip.Location = new System.Drawing.Point(0, 0);
		menuStrip.Name = LicenseText.rr();
		menuStrip.Size = new System.Drawing.Size(578, 24);
		menuStrip.TabIndex = 26;
		menuStrip.Text = LicenseText.rr();
		activateMenuItem.Name = LicenseText.rs();
		activateMenuItem.Size = new System.Drawing.Size(80, 20);
		activateMenuItem.Text = LicenseText.rq();
		activateMenuItem.Click += new System.EventHandler(ActivateMenuItem_Click);
		licenseInfoMenuItem.Name = LicenseText.rt();
		licenseInfoMenuItem.Size = new System.Drawing.Size(40, 20);
		licenseInfoMenuItem.Text = LicenseText.qr();
		licenseInfoMenuItem.Click += new System.EventHandler(LicenseInfoMenuItem_Click);
		helpMenuItem.Name = LicenseText.ru();
		helpMenuItem.Size = new System.Drawing.Size(44, 20);
		helpMenuItem.Text = LicenseText.rv();
		helpMenuItem.Click += new System.EventHandler(HelpMenuItem_Click);
		exitMenuItem.Name = LicenseText.rw();
		exitMenuItem.Size = new System.Drawing.Size(65, 20);
		exitMenuItem.Text = LicenseText.rx();
		exitMenuItem.Click += new System.EventHandler(ExitMenuItem_Click);
		base.AcceptButton = embedButton;
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(578, 464);
		Controls.Add(autoNewCheckBox);
		Controls.Add(moveDownButton);
		Controls.Add(moveUpButton);
		Controls.Add(newButton);
		Controls.Add(activateButton);
		Controls.Add(removeButton);
		Controls.Add(statusStrip);
		Controls.Add(menuStrip);
		Controls.Add(pdfListView);
		Controls.Add(infoButton);
		Controls.Add(embedButton);
		Controls.Add(xmlOutBrowseButton);
		Controls.Add(pdfBrowseButton);
		Controls.Add(xmlInBrowseButton);
		Controls.Add(xmlOutTextBox);
		Controls.Add(xmlInTextBox);
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(LicenseText.nj());
		base.MainMenuStrip = menuStrip;
		base.MinimumSize = new System.Drawing.Size(472, 360);
		Name = LicenseText.ry();
		base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = LicenseText.nr();
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainForm_FormClosing);
		statusStrip.ResumeLayout(false);
		statusStrip.PerformLayout();
		menuStrip.ResumeLayout(false);
		menuStrip.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
