/*
 * Shows the About dialog with the program version, the website and library links, and the current
 * license state. The constructor builds the controls and then, depending on the license status,
 * either fills the read-only text box from LicenseHelper.BuildLicenseInfo or keeps the unlicensed
 * notice visible. OnLoad fills in the version afterwards.
 */
using QLicenseDotNetCore;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using XRechnungEmbedder.Q;
using XRechnungEmbedderLicenseClass;

namespace App.Embedding
{
    /// <summary>
    /// About
    /// </summary>
    internal class LicenseForm2 : Form
    {
        private IContainer components;
        private Label licenseCheckResultLb;
        private Label titleLbl;
        private Label versionLbl;
        private Label copyrightLbl;
        private Label websiteLbl;
        private Label librariesLbl;
        private LinkLabel linkLabelAboutWebsite;
        private LinkLabel linkLabelAboutNuGet;
        private Button closeButton;
        private PictureBox logoPictureBox;
        private Label licenseInfoLbl;
        private TextBox licenseInformationTb;

        #region constructors
        /// <summary>
        /// Form Constructor
        /// </summary>
        /// <param name="status"></param>
        /// <param name="licenseData_"></param>
        public LicenseForm2(LicenseStatus status, MyLicense licenseData_)
        {
            // This must run first, since the branches below write to controls it creates. It also
            // sets the notice to the unlicensed text, which the else branch sets again.
            this.InitializeComponent();
            if (status == LicenseStatus.OK)
            {
                // With a valid license the notice gets the licensed text but is hidden, so only
                // the license details in the text box are shown.
                licenseCheckResultLb.Text = VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.LicensedTo);
                licenseCheckResultLb.Visible = false;
                licenseInformationTb.Text = LicenseHelper.BuildLicenseInfo(licenseData_);
            }
            else
            {
                // Any other status keeps the notice visible and leaves the license text box empty.
                licenseCheckResultLb.Text = VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.Unlicensed);
            }
        }
        #endregion



        #region protected methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The file version is read from the main module of the running process, and the
            // Process object is disposed once that version info has been taken.
            System.Diagnostics.Process current = Process.GetCurrentProcess();
            FileVersionInfo info = current.MainModule.FileVersionInfo;
            current.Dispose();

            versionLbl.Text = VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.Version) + info.FileVersion;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region event handlers

        private void LinkLabelAboutNuGet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UseShellExecute hands the URL to the shell, which opens it in the default browser
            // instead of starting it as an executable.
            ProcessStartInfo startUrl = new ProcessStartInfo(linkLabelAboutNuGet.Text) { UseShellExecute = true };
            System.Diagnostics.Process.Start(startUrl);
        }

        private void linkLabelAboutWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The target is the configured site prefix followed by the link's visible text, such
            // as the prefix plus "about".
            ProcessStartInfo startUrl = new ProcessStartInfo(VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.Siteurl_about) + linkLabelAboutWebsite.Text) { UseShellExecute = true };
            System.Diagnostics.Process.Start(startUrl);

        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion


        #region designer

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LicenseForm2));
            this.licenseCheckResultLb = new Label();
            this.titleLbl = new Label();
            this.versionLbl = new Label();
            this.copyrightLbl = new Label();
            this.websiteLbl = new Label();
            this.librariesLbl = new Label();
            this.linkLabelAboutWebsite = new LinkLabel();
            this.linkLabelAboutNuGet = new LinkLabel();
            this.closeButton = new Button();
            this.logoPictureBox = new PictureBox();
            this.licenseInfoLbl = new Label();
            this.licenseInformationTb = new TextBox();
            ((ISupportInitialize)this.logoPictureBox).BeginInit();
            this.SuspendLayout();
            // 
            // licenseCheckResultLb
            // 
            this.licenseCheckResultLb.AutoSize = true;
            this.licenseCheckResultLb.Font = new Font("Segoe UI", 9F, FontStyle.Italic, GraphicsUnit.Point);
            this.licenseCheckResultLb.Location = new Point(37, 358);
            this.licenseCheckResultLb.Name = "licenseCheckResultLb";
            this.licenseCheckResultLb.Size = new Size(65, 15);
            this.licenseCheckResultLb.TabIndex = 1;
            this.licenseCheckResultLb.Text = VersionConfigurationHelper.Get(VersionConfigurationHelper.Key.Unlicensed);
            // 
            // titleLbl
            // 
            this.titleLbl.AutoSize = true;
            this.titleLbl.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.titleLbl.ForeColor = Color.FromArgb(28, 75, 104);
            this.titleLbl.Location = new Point(20, 22);
            this.titleLbl.Name = "titleLbl";
            this.titleLbl.Size = new Size(150, 15);
            this.titleLbl.TabIndex = 2;
            this.titleLbl.Text = "XRechnung Embedder";
            // 
            // versionLbl
            // 
            this.versionLbl.AutoSize = true;
            this.versionLbl.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.versionLbl.ForeColor = Color.FromArgb(28, 75, 104);
            this.versionLbl.Location = new Point(20, 47);
            this.versionLbl.Name = "versionLbl";
            this.versionLbl.Size = new Size(66, 15);
            this.versionLbl.TabIndex = 3;
            this.versionLbl.Text = "Version";
            // 
            // copyrightLbl
            // 
            this.copyrightLbl.AutoSize = true;
            this.copyrightLbl.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.copyrightLbl.ForeColor = Color.FromArgb(28, 75, 104);
            this.copyrightLbl.Location = new Point(20, 72);
            this.copyrightLbl.Name = "copyrightLbl";
            this.copyrightLbl.Size = new Size(102, 15);
            this.copyrightLbl.TabIndex = 4;
            this.copyrightLbl.Text = "Copyright";
            // 
            // websiteLbl
            // 
            this.websiteLbl.AutoSize = true;
            this.websiteLbl.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.websiteLbl.ForeColor = Color.FromArgb(28, 75, 104);
            this.websiteLbl.Location = new Point(20, 97);
            this.websiteLbl.Name = "websiteLbl";
            this.websiteLbl.Size = new Size(44, 15);
            this.websiteLbl.TabIndex = 5;
            this.websiteLbl.Text = "Web:";
            // 
            // librariesLbl
            // 
            this.librariesLbl.AutoSize = true;
            this.librariesLbl.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.librariesLbl.ForeColor = Color.FromArgb(28, 75, 104);
            this.librariesLbl.Location = new Point(20, 122);
            this.librariesLbl.Name = "librariesLbl";
            this.librariesLbl.Size = new Size(66, 15);
            this.librariesLbl.TabIndex = 6;
            this.librariesLbl.Text = "Libraries:";
            // 
            // linkLabelAboutWebsite
            // 
            this.linkLabelAboutWebsite.AutoSize = true;
            this.linkLabelAboutWebsite.Location = new Point(70, 97);
            this.linkLabelAboutWebsite.Name = "linkLabelAboutWebsite";
            this.linkLabelAboutWebsite.Size = new Size(134, 15);
            this.linkLabelAboutWebsite.TabIndex = 7;
            this.linkLabelAboutWebsite.TabStop = true;
            this.linkLabelAboutWebsite.Text = "about";
            this.linkLabelAboutWebsite.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelAboutWebsite_LinkClicked);
            // 
            // linkLabelAboutNuGet
            // 
            this.linkLabelAboutNuGet.AutoSize = true;
            this.linkLabelAboutNuGet.Location = new Point(92, 122);
            this.linkLabelAboutNuGet.Name = "linkLabelAboutNuGet";
            this.linkLabelAboutNuGet.Size = new Size(112, 15);
            this.linkLabelAboutNuGet.TabIndex = 8;
            this.linkLabelAboutNuGet.TabStop = true;
            this.linkLabelAboutNuGet.Text = "https://www.nuget.org";
            this.linkLabelAboutNuGet.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabelAboutNuGet_LinkClicked);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.closeButton.Location = new Point(362, 356);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 18;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new EventHandler(this.CloseButton_Click);
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.BackgroundImageLayout = ImageLayout.None;
            this.logoPictureBox.Image = ImageResources.GetBitmap03();
            this.logoPictureBox.Location = new Point(320, 11);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new Size(122, 90);
            this.logoPictureBox.TabIndex = 19;
            this.logoPictureBox.TabStop = false;
            // 
            // licenseInfoLbl
            // 
            this.licenseInfoLbl.AutoSize = true;
            this.licenseInfoLbl.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.licenseInfoLbl.ForeColor = Color.FromArgb(28, 75, 104);
            this.licenseInfoLbl.Location = new Point(20, 162);
            this.licenseInfoLbl.Name = "licenseInfoLbl";
            this.licenseInfoLbl.Size = new Size(117, 15);
            this.licenseInfoLbl.TabIndex = 20;
            this.licenseInfoLbl.Text = "License information:";
            // 
            // licenseInformationTb
            // 
            this.licenseInformationTb.Location = new Point(39, 191);
            this.licenseInformationTb.Multiline = true;
            this.licenseInformationTb.Name = "licenseInformationTb";
            this.licenseInformationTb.ReadOnly = true;
            this.licenseInformationTb.Size = new Size(398, 145);
            this.licenseInformationTb.TabIndex = 21;
            // 
            // LicenseForm2
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(467, 397);
            this.Controls.Add(this.licenseInformationTb);
            this.Controls.Add(this.licenseInfoLbl);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.linkLabelAboutNuGet);
            this.Controls.Add(this.linkLabelAboutWebsite);
            this.Controls.Add(this.librariesLbl);
            this.Controls.Add(this.websiteLbl);
            this.Controls.Add(this.copyrightLbl);
            this.Controls.Add(this.versionLbl);
            this.Controls.Add(this.titleLbl);
            this.Controls.Add(this.licenseCheckResultLb);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "LicenseForm2";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            ((ISupportInitialize)this.logoPictureBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
