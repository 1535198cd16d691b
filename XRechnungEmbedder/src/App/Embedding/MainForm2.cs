/*
 * Main window that takes an XRechnung XML source path (tbX), a target path (tbZ) and an ordered
 * list of PDFs, then has XmlEmbedder check the inputs and write the target. The license status and
 * license object passed to the constructor decide between full mode and a trial mode, where runs
 * are limited by the TrialRegistry counter. settingForm applies that mode to the title and status
 * labels, and runs again after a successful activation. The PDFs exist only as list view rows,
 * with the file name in the item text and the directory in sub-item 1. Window geometry, column
 * widths, the auto-reset checkbox and the last used directories are saved to Properties.Settings
 * when the form closes and read back in OnLoad.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using QLicenseDotNetCore;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using XRechnungEmbedder;
using XRechnungEmbedderLicenseClass;
using Properties = XRechnungEmbedder.Properties;

#pragma warning disable CA1416 // Plattformkompatibilität überprüfen

namespace App.Embedding
{
    public partial class MainForm2 : MaterialForm
    {
        #region variables
        /// <summary>
        /// License state from construction; LicenseHelper.LoadLicense replaces it after activation.
        /// Together with license.Aktiviert it selects full or trial mode in settingForm and
        /// btnEinbetten_Click.
        /// </summary>
        LicenseStatus status;
        MyLicense license;
        /// <summary>
        /// Handed to LicenseForm as CertificatePublicKey; LoadLicense refreshes it together with
        /// license and status.
        /// </summary>
        byte[] bytes;
        /// <summary>
        /// In trial mode, the remaining runs read from TrialRegistry. btnEinbetten_Click only
        /// proceeds while this is above zero, unless the license is valid and activated.
        /// </summary>
        int possibleStartingShots;
        #endregion


        //=================================================================================
        // Constructor
        //=================================================================================
        #region constructor
        public MainForm2(LicenseStatus status, MyLicense license, byte[] bytes)
        {
            // Must run first: the skin registration and the tslblSingleRun assignment below use
            // controls that are created here.
            InitializeComponent();
            new DwmWindowFrame().ExtendFrameIntoForm(this);

            // material manager
            var materialSkinManager = MaterialSkinManager.Instance;
            // Registering with the shared MaterialSkinManager instance is what makes the theme and
            // color scheme set next apply to this form.
            materialSkinManager.AddFormToManage(this);
            materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            materialSkinManager.ColorScheme = new ColorScheme( Primary.Blue600, Primary.Blue700, Primary.Blue300, Accent.Blue700, TextShade.WHITE);


            // other
            tslblSingleRun.Text = Resources.Initial_tbx_Text;
            // Only stored here; settingForm reads them from OnLoad, so the title and labels
            // reflect the license once the form loads.
            this.status = status;
            this.license = license;
            this.bytes = bytes;
        }

        /// <summary>
        /// Applies the license mode first, then restores saved geometry. A saved value is used only
        /// if it passes its check, so an unusable value keeps the designer size.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            settingForm();

            // A maximized state takes precedence, and the saved bounds are ignored entirely.
            if (Properties.Settings.Default.FullScreen)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                // Sizes must exceed MinimumSize. For example, a saved width of 500 against the
                // minimum of 603 is ignored.
                if (Properties.Settings.Default.Width > MinimumSize.Width) this.Width = Properties.Settings.Default.Width;
                if (Properties.Settings.Default.Height > MinimumSize.Height) this.Height = Properties.Settings.Default.Height;
                // Positions of -1 or less are skipped, while 0 is accepted.
                if(Properties.Settings.Default.Top >- 1) this.Top = Properties.Settings.Default.Top;
                if(Properties.Settings.Default.Left >- 1) this.Left = Properties.Settings.Default.Left;
            }

            // Widths of 50 or less are ignored, which leaves the designer widths of 400 and 700.
            if(Properties.Settings.Default.WidthFileName > 50) lvwXRechnungen.Columns[0].Width = Properties.Settings.Default.WidthFileName;
            if(Properties.Settings.Default.WidthPath > 50) lvwXRechnungen.Columns[1].Width = Properties.Settings.Default.WidthPath;
            cbAutoNew.Checked = Properties.Settings.Default.AutoNew;
        }

        // handling free pdfs
        private void settingForm()
        {
            // normal run
            if (status != LicenseStatus.VALID || license.Aktiviert == false)
            {
                // Trial mode: the title gets a suffix and the counter comes from TrialRegistry.
                // The count selects the template: 1 uses fOberflaecheTemplateDurchlauf, and 0 or 2
                // use fOberflaecheTemplateDurchlauefe.
                this.Text = Resources.fOberflaecheText + Resources.fOberflaecheVersionOhneLizenz;
                possibleStartingShots = TrialRegistry.GetRemainingCount();
                tslblSingleRun.Visible = true;
                tslblSingleRun.Text = Resources.fOberflaecheNochMoeglicheDurchlaeufe + possibleStartingShots.ToString() + (possibleStartingShots != 1 ? Resources.fOberflaecheTemplateDurchlauefe : Resources.fOberflaecheTemplateDurchlauf);
                tslblActivated.Visible = false;
            }
            // pro menu
            else 
            {
                // Full mode: shows the activated label, hides the run counter and hides
                // tsmiOeffnen.
                this.Text = Resources.fOberflaecheText;
                tslblActivated.Visible = true;
                tslblSingleRun.Visible = false;
                possibleStartingShots = 10;
                tsmiOeffnen.Visible = false;
            }

        }
        #endregion

        //=================================================================================
        // list operations
        //=================================================================================
        #region listview
        // PDF filenames
        private List<string> getPDFs()
        {
            // Rebuilds full paths by joining the directory in sub-item 1 with the item text. The
            // order follows the current list order, which the up/down buttons change. Every call
            // builds a new list.
            List<string> PDFFileNames = new();
            foreach(ListViewItem li in lvwXRechnungen.Items)
            {
                PDFFileNames.Add(Path.Combine(li.SubItems[1].Text, li.Text));
            }
            return PDFFileNames;
        }

        // menu operations
        private void AddFilesFromFilesystem(List<string> PDFs)
        {
            foreach(string PDF in PDFs)
            {
                // The extension test lowercases only the path, and files that don't pass are
                // dropped silently. getPDFs is re-read for each file, so a path given twice in one
                // batch is added once.
                if (PDF.ToLower().EndsWith(Resources.Resources_GetPDFs_pdf) && !getPDFs().Contains(PDF))
                {
                    ListViewItem li = lvwXRechnungen.Items.Add(Path.GetFileName(PDF));
                    li.SubItems.Add(Path.GetDirectoryName(PDF));
                    // Index 0 is the only image set in ils, the PDF icon.
                    li.ImageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Removes every selected row from the list view; no file on disk is touched.
        /// </summary>
        private void DeleteSelectedFromFilesystem()
        {
            foreach (ListViewItem li in lvwXRechnungen.Items)
            {
                if (li.Selected)
                {
                    lvwXRechnungen.Items.Remove(li);
                }
            }
        }
        #endregion

        //=================================================================================
        // events
        //=================================================================================
        #region events
        private void btnXRechungSuchen_Click(object sender, EventArgs e)
        {
            // One OpenFileDialog serves both buttons. They are told apart by Name, which the
            // designer sets to TextbuttonXXML for btnXmlSuchen and TextbuttonXPDF for
            // btnPdfSuchen.
            ofdXmlSuchen.FileName = Resources.Initial_tbx_Text;
            if (((Button)sender).Name == Resources.TextbuttonXXML)
            {
                // XML mode allows one file and starts in the remembered XML directory, if one is
                // set.
                ofdXmlSuchen.Multiselect = false;
                if (!string.IsNullOrEmpty(Properties.Settings.Default.XrechnungInDirectory)) ofdXmlSuchen.InitialDirectory = Properties.Settings.Default.XrechnungInDirectory;
                ofdXmlSuchen.Filter = Resources.fOberflaeche_btnXRechungSuchen_Click_xml;
            }
            else
            {
                // PDF mode allows several files and starts in the remembered PDF directory.
                ofdXmlSuchen.Multiselect = true;
                if (!string.IsNullOrEmpty(Properties.Settings.Default.PDFsDirectory)) ofdXmlSuchen.InitialDirectory = Properties.Settings.Default.PDFsDirectory;
                ofdXmlSuchen.Filter = Resources.fOberflaeche_btnXRechungSuchen_Click_pdf;
            }
            if (ofdXmlSuchen.ShowDialog() == DialogResult.OK)
            {
                // On OK, the XML path goes into tbX, or the PDFs are appended to the list. Either
                // way the directory is remembered in settings, which are written to disk only in
                // FormClosing.
                string id = ((Button)sender).Name;
                if (id == Resources.TextbuttonXXML)
                {
                    tbX.Text = ofdXmlSuchen.FileName;
                    Properties.Settings.Default.XrechnungInDirectory =Path.GetDirectoryName(ofdXmlSuchen.FileName);
                }
                else if (id == Resources.TextbuttonXPDF)
                {
                    AddFilesFromFilesystem(ofdXmlSuchen.FileNames.ToList());
                    // Verzeichnis merken
                    if (ofdXmlSuchen.FileNames.Length > 0) Properties.Settings.Default.PDFsDirectory =Path.GetDirectoryName(ofdXmlSuchen.FileNames[0]);
                }
            }
        }

        private string autoFilename(bool fileExistsCheck)
        {
            if (string.IsNullOrEmpty(tbX.Text))
            {
                return Resources.Initial_tbx_Text;
            }
            else
            {
                string dateiName = Path.GetFileNameWithoutExtension(tbX.Text);
                string pfad = Path.GetDirectoryName(tbX.Text);
                string neuerDateiname = dateiName + Resources.Resources_autoFilename__xml;
                int i = 0;
                while (File.Exists(Path.Combine(pfad, neuerDateiname)))
                {
                    i++;
                    neuerDateiname = dateiName + Resources.Resources_autoFilename__ + i.ToString() + Resources.TextDropText_xml;
                }
                if(fileExistsCheck==true) neuerDateiname = Path.Combine(pfad, neuerDateiname);
                return neuerDateiname;
            }
        }

        /// <summary>
        /// Picks the target XML path. The dialog is prefilled from tbZ, otherwise with the file
        /// name from tbX. Whatever is chosen is checked later: btnEinbetten_Click refuses a target
        /// that already exists.
        /// </summary>
        private void BtnZielSuchen_Click(object sender, EventArgs e)
        {
            sfdXMLSpeichern.Filter = Resources.fOberflaeche_btnXRechungSuchen_Click_xml;
            // RestoreDirectory resets the process current directory after the dialog closes.
            sfdXMLSpeichern.RestoreDirectory = true;
            if (!string.IsNullOrEmpty(Properties.Settings.Default.XrechnungOutDirectory)) sfdXMLSpeichern.InitialDirectory = Properties.Settings.Default.XrechnungOutDirectory;
            if (!string.IsNullOrEmpty(tbZ.Text)) sfdXMLSpeichern.FileName = tbZ.Text;
            else if(!string.IsNullOrEmpty(tbX.Text)) sfdXMLSpeichern.FileName = Path.GetFileName(tbX.Text);
            if (sfdXMLSpeichern.ShowDialog() == DialogResult.OK)
            {
                tbZ.Text = sfdXMLSpeichern.FileName;
                Properties.Settings.Default.XrechnungOutDirectory =Path.GetDirectoryName(sfdXMLSpeichern.FileName);
            }
        }

        /// <summary>
        /// Gate, validation, format check, write, trial bookkeeping, then the result message. The
        /// run counter changes only on the successful path.
        /// </summary>
        private void btnEinbetten_Click(object sender, EventArgs e)
        {
            // A valid and activated license passes regardless of the counter value.
            if(possibleStartingShots > 0 || (status == LicenseStatus.VALID && license.Aktiviert == true))
            {
                string x = tbX.Text;
                string z = tbZ.Text;
                // All five conditions must hold, and the target must not exist yet, so this path
                // never overwrites a file.
                if (getPDFs().Count > 0 && !string.IsNullOrEmpty(x) && !string.IsNullOrEmpty(z) && File.Exists(x) && !File.Exists(z))
                {

                    // Gets the XML path and the ordered PDF paths. A false result shows the not
                    // well-formed warning instead of writing.
                    if (XmlEmbedder.AreSupportedFiles(x, getPDFs()))
                    {

                        try
                        {

                            // embedd
                            XmlEmbedder.SaveXml(z, status == LicenseStatus.VALID && license.Aktiviert == true);

                            // Anzahl verbliebener Durchläufe herabsetzen
                            if (status != LicenseStatus.VALID || license.Aktiviert == false)
                            {
                                // Reached only if SaveXml returned normally; if it throws, the
                                // trial count is not reduced. The count is re-read from
                                // TrialRegistry rather than decremented locally.
                                TrialRegistry.DecrementCount();
                                possibleStartingShots = TrialRegistry.GetRemainingCount();
                                tslblSingleRun.Text = Resources.fOberflaecheNochMoeglicheDurchlaeufe + possibleStartingShots.ToString() + (possibleStartingShots != 1 ? Resources.fOberflaecheTemplateDurchlauefe : Resources.fOberflaecheTemplateDurchlauf);
                            }

                            string message = Resources.fOberflaeche_btnEinbetten_Click_Message;
                            // With more than one PDF, the plural message is shown.
                            if(getPDFs().Count > 1) message = Resources.fOberflaeche_btnEinbetten_Click_Messages;
                            MaterialMessageBox.Show(this, message, Resources.Fehlermeldungen_Achtung, MessageBoxButtons.OK, MessageBoxIcon.Information, true, FlexibleMaterialForm.ButtonsPosition.Right);

                            // Eingaben automatisch zurücksetzen?
                            if (cbAutoNew.Checked) resetAll();

                        }
                        catch (UnsupportedFileException ex)
                        {
                            // Only UnsupportedFileException is handled here; any other exception
                            // from SaveXml leaves this handler.
                            MaterialMessageBox.Show(this, ex.Message, Resources.fOberflaeche_btnEinbetten_Click_FehlerBeimErstellen, MessageBoxButtons.OK, MessageBoxIcon.Error, true, FlexibleMaterialForm.ButtonsPosition.Right);
                        }

                    }
                    else MaterialMessageBox.Show(this, Resources.fOberflaecheFormatvorlageNichtWohlFormatiert, Resources.fOberflaecheMessageboxHinweis, MessageBoxButtons.OK, MessageBoxIcon.Warning, true, FlexibleMaterialForm.ButtonsPosition.Right); 
                }
                else
                {
                    // Collects every failed condition, one per line. For example, an empty tbX
                    // together with an empty list yields two lines. The checks for a missing and a
                    // nonexistent path are exclusive for each field.
                    StringBuilder sb = new();
                    string newLine = Environment.NewLine;
                    if (string.IsNullOrEmpty(x))
                    {
                        sb.Append(Resources.fOberflaeche_btnEinbetten_Click_XMLRechnungNichtAngegeben + newLine);
                    }
                    else if (!File.Exists(x))
                    {
                        sb.Append(Resources.fOberflaeche_btnEinbetten_Click_XMLRechnungDateiExistiertNicht + newLine);
                    }
                    if (string.IsNullOrEmpty(z))
                    {
                        sb.Append(Resources.fOberflaeche_btnEinbetten_Click_ImportDateiNichtAngegeben + newLine);
                    }
                    else if (File.Exists(z))
                    {
                        sb.Append(Resources.fOberflaeche_btnEinbetten_Click_ZielDateiExistiert + newLine);
                    }
                    if (getPDFs().Count == 0)
                    {
                        sb.Append(Resources.fOberflaeche_btnEinbetten_Click_KeinPDFAngegeben + newLine);
                    }
                    MaterialMessageBox.Show(this, sb.ToString(), Resources.fOberflaecheMessageboxHinweis, MessageBoxButtons.OK, MessageBoxIcon.Warning, true, FlexibleMaterialForm.ButtonsPosition.Right);
                }
            }
            else MaterialMessageBox.Show(this, Resources.fOberflaeche_btnEinbetten_Click_ProgrammlaufDurchLizenzkeyFreigeben, Resources.fOberflaecheMessageboxHinweis, MessageBoxButtons.OK, MessageBoxIcon.Warning, true, FlexibleMaterialForm.ButtonsPosition.Right);
        }

        private void TsmiEinstellungen_Click(object sender, EventArgs e)
        {
            // Opens the license settings dialog modally; license and status are not reloaded after
            // it closes.
            new LicenseForm2(status, license).ShowDialog();
        }

        private void tsmiSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Dropping onto the list view: GetData returns null for drops that are not files, and that
        /// case is skipped.
        /// </summary>
        private void OnDragDrop(object sender, DragEventArgs e)
        {
            string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (paths != null && paths.Count() > 0) AddFilesFromFilesystem(paths.ToList());
        }

        private void OnDragEnter(object sender, DragEventArgs e)
        {
            // Every drag is accepted as Copy; filtering happens only in the drop handlers.
            e.Effect = DragDropEffects.Copy;
        }
        #endregion

        #region HeaderDarstellung

        private void LvwXRechnungen_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            using StringFormat stringFormat = new() { Alignment = StringAlignment.Center };
            using Font font = new(lvwXRechnungen.Font.FontFamily, lvwXRechnungen.Font.Size, FontStyle.Bold);
            e.Graphics.FillRectangle(Brushes.Pink, e.Bounds);
            e.Graphics.DrawString(e.Header.Text, font, Brushes.Black, e.Bounds, stringFormat);

        }
        #endregion

        #region ListElementEntfernen
        /// <summary>
        /// Delete removes the selected rows. KeyData must equal exactly Ctrl+A, so a combination
        /// with Shift or Alt added does not select all.
        /// </summary>
        private void LvwXRechnungen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) DeleteSelectedFromFilesystem();
            else if(e.KeyData == (Keys.Control | Keys.A))
            {
                foreach(var item in lvwXRechnungen.Items) ((ListViewItem)item).Selected = true;
            }
        }

        private void BtnDeleteReset_Click(object sender, EventArgs e)
        {
            DeleteSelectedFromFilesystem();
        }
        #endregion

        #region Aktivierung
        /// <summary>
        /// Activation dialog. It is disposed before the license is reloaded, and dr keeps its
        /// result for afterwards.
        /// </summary>
        private void TsmiOeffnen_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.Cancel;
            using (LicenseForm f1 = new())
            {
                f1.CertificatePublicKey = bytes;
                dr = f1.ShowDialog();
                
            }
            if(dr == DialogResult.OK)
            {
                // Reloads all three license fields, then settingForm reapplies the title, labels
                // and menu to the new state.
                LicenseHelper.LoadLicense(out license, out status, out bytes);
                settingForm();
            }

        }
        #endregion

        #region ShowTextbox
        /// <summary>
        /// Used by the drop panel and by the form itself. Exactly one dropped path is required, and
        /// its lowercased name must end with TextDropText_xml; anything else is ignored.
        /// </summary>
        private void TbX_DragDrop(object sender, DragEventArgs e)
        {
            var paths = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (paths != null && paths.Count() == 1 && paths[0].ToLower().EndsWith(Resources.TextDropText_xml)) tbX.Text = paths[0];
        }

        #endregion

        private void MainForm2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void TbX_TextChanged(object sender, EventArgs e)
        {
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            resetAll();
        }

        /// <summary>
        /// Clears both paths and the PDF list. btnEinbetten_Click also calls it after a successful
        /// run when cbAutoNew is checked.
        /// </summary>
        private void resetAll()
        {
            tbX.Text = Resources.Initial_tbx_Text;
            tbZ.Text = Resources.Initial_tbx_Text;
            lvwXRechnungen.Items.Clear();
        }

        private void LvwXRechnungen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delete is enabled for any selection, while up and down need exactly one selected
            // row.
            btnDeleteReset.Enabled = lvwXRechnungen.SelectedIndices.Count > 0;
            // Short-circuiting means Items[0] is read only when one row is selected, so the list
            // cannot be empty at that point.
            btnListItemUp.Enabled = lvwXRechnungen.SelectedIndices.Count == 1 && lvwXRechnungen.Items[0].Selected == false;

            btnListItemDown.Enabled = lvwXRechnungen.SelectedIndices.Count == 1 && lvwXRechnungen.Items[lvwXRechnungen.Items.Count - 1].Selected == false;
        }

        private void BtnListItemUp_Click(object sender, EventArgs e)
        {
            // Returns focus to the list, so Delete and Ctrl+A keep reaching
            // LvwXRechnungen_KeyDown.
            MoveItem(lvwXRechnungen, -1);
            lvwXRechnungen.Focus();
        }

        private void BtnListItemDown_Click(object sender, EventArgs e)
        {
            MoveItem(lvwXRechnungen, 1);
            lvwXRechnungen.Focus();

        }

        /// <summary>
        /// Moves the single selected row one step by removing it and reinserting it. For example, a
        /// row at index 2 with direction -1 is removed at 2 and inserted at 1. Moves with no
        /// selection, several rows selected, or past either end are ignored.
        /// </summary>
        private static void MoveItem(ListView _lvw, int direction)
        {
            if (_lvw.SelectedItems.Count == 0) return;
            else if(_lvw.SelectedItems.Count != 1) return;

            else if(direction == -1 && _lvw.SelectedItems[0].Index == 0) return;
            else if(direction == 1 && _lvw.SelectedItems[0].Index == _lvw.Items.Count - 1) return;

            int currIndex = _lvw.SelectedItems[0].Index;
            int moveTo = currIndex + direction;

            ListViewItem li = _lvw.SelectedItems[0];
            _lvw.Items.RemoveAt(currIndex);
            _lvw.Items.Insert(moveTo, li);
            // The row is selected again at its new index after being reinserted.
            _lvw.Items[moveTo].Selected = true;
        }

        #region Ausgangsdaten
        /// <summary>
        /// Saves the window state, or its bounds when not maximized. Bounds are not updated while
        /// maximized, so the last normal bounds stay stored.
        /// </summary>
        private void FOberflaeche_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized) Properties.Settings.Default.FullScreen = true;
            else
            {
                Properties.Settings.Default.FullScreen = false;
                Properties.Settings.Default.Width = this.Width;
                Properties.Settings.Default.Height = this.Height;
                Properties.Settings.Default.Left = this.Left;
                Properties.Settings.Default.Top = this.Top;
            }
            Properties.Settings.Default.WidthFileName = lvwXRechnungen.Columns[0].Width;
            Properties.Settings.Default.WidthPath = lvwXRechnungen.Columns[1].Width;
            Properties.Settings.Default.AutoNew = cbAutoNew.Checked;

            // Directories are taken from the current text boxes and the first PDF. They override
            // the ones remembered by the dialogs, but only when a field is non-empty.
            if (!string.IsNullOrEmpty(tbX.Text)) Properties.Settings.Default.XrechnungInDirectory =Path.GetDirectoryName(tbX.Text);
            if (!string.IsNullOrEmpty(tbZ.Text)) Properties.Settings.Default.XrechnungOutDirectory =Path.GetDirectoryName(tbZ.Text);
            if (getPDFs().Count > 0) Properties.Settings.Default.PDFsDirectory =Path.GetDirectoryName(getPDFs()[0]);

            // Writes all the values set in this session, including the dialog directories, to the
            // settings store.
            Properties.Settings.Default.Save();
        }
        #endregion

        private void TsmiInfo_Click(object sender, EventArgs e)
        {
            AppHelper.OpenDocument();
        }

        private void TslblClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
