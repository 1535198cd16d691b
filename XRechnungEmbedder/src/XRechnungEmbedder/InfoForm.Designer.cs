using System.Drawing;
using System.Windows.Forms;

namespace XRechnungEmbedder {
    partial class InfoForm {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///  true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoForm));
            this.licenseInfoControl1 = new QLicense.Windows.Controls.LicenseInfoControl();
            this.unlicensedLbl = new System.Windows.Forms.Label();
            this.appNameLbl = new System.Windows.Forms.Label();
            this.appVersionLbl = new System.Windows.Forms.Label();
            this.vendorNameLbl = new System.Windows.Forms.Label();
            this.emailTitleLbl = new System.Windows.Forms.Label();
            this.webUrlTitleLbl = new System.Windows.Forms.Label();
            this.emailLnklbl = new System.Windows.Forms.LinkLabel();
            this.webUrlLnklbl = new System.Windows.Forms.LinkLabel();
            this.settingsTabHeaderPnl = new System.Windows.Forms.Panel();
            this.settingsTabHeaderLbl = new System.Windows.Forms.Label();
            this.closeBtn = new System.Windows.Forms.Button();
            this.settingsTabHeaderPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // licenseInfoControl1
            // 
            this.licenseInfoControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.licenseInfoControl1.DateFormat = null;
            this.licenseInfoControl1.DateTimeFormat = null;
            this.licenseInfoControl1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.licenseInfoControl1.Location = new System.Drawing.Point(20, 205);
            this.licenseInfoControl1.Name = "licenseInfoControl1";
            this.licenseInfoControl1.Size = new System.Drawing.Size(300, 300);
            this.licenseInfoControl1.TabIndex = 0;
            // 
            // unlicensedLbl
            // 
            this.unlicensedLbl.AutoSize = true;
            this.unlicensedLbl.Location = new System.Drawing.Point(57, 250);
            this.unlicensedLbl.Name = "unlicensedLbl";
            this.unlicensedLbl.Size = new System.Drawing.Size(65, 15);
            this.unlicensedLbl.TabIndex = 1;
            this.unlicensedLbl.Text = "Unlicensed";
            this.unlicensedLbl.Visible = false;
            // 
            // appNameLbl
            // 
            this.appNameLbl.AutoSize = true;
            this.appNameLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.appNameLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(75)))), ((int)(((byte)(104)))));
            this.appNameLbl.Location = new System.Drawing.Point(20, 80);
            this.appNameLbl.Name = "appNameLbl";
            this.appNameLbl.Size = new System.Drawing.Size(150, 15);
            this.appNameLbl.TabIndex = 2;
            this.appNameLbl.Text = "XRechnungenEmbedder";
            // 
            // appVersionLbl
            // 
            this.appVersionLbl.AutoSize = true;
            this.appVersionLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.appVersionLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(75)))), ((int)(((byte)(104)))));
            this.appVersionLbl.Location = new System.Drawing.Point(20, 105);
            this.appVersionLbl.Name = "appVersionLbl";
            this.appVersionLbl.Size = new System.Drawing.Size(66, 15);
            this.appVersionLbl.TabIndex = 3;
            this.appVersionLbl.Text = "Version: 1.0";
            // 
            // vendorNameLbl
            // 
            this.vendorNameLbl.AutoSize = true;
            this.vendorNameLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.vendorNameLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(75)))), ((int)(((byte)(104)))));
            this.vendorNameLbl.Location = new System.Drawing.Point(20, 130);
            this.vendorNameLbl.Name = "vendorNameLbl";
            this.vendorNameLbl.Size = new System.Drawing.Size(102, 15);
            this.vendorNameLbl.TabIndex = 4;
            this.vendorNameLbl.Text = "vendorsoft.example";
            // 
            // emailTitleLbl
            // 
            this.emailTitleLbl.AutoSize = true;
            this.emailTitleLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.emailTitleLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(75)))), ((int)(((byte)(104)))));
            this.emailTitleLbl.Location = new System.Drawing.Point(20, 155);
            this.emailTitleLbl.Name = "emailTitleLbl";
            this.emailTitleLbl.Size = new System.Drawing.Size(44, 15);
            this.emailTitleLbl.TabIndex = 5;
            this.emailTitleLbl.Text = "Email:";
            // 
            // webUrlTitleLbl
            // 
            this.webUrlTitleLbl.AutoSize = true;
            this.webUrlTitleLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.webUrlTitleLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(75)))), ((int)(((byte)(104)))));
            this.webUrlTitleLbl.Location = new System.Drawing.Point(20, 180);
            this.webUrlTitleLbl.Name = "webUrlTitleLbl";
            this.webUrlTitleLbl.Size = new System.Drawing.Size(66, 15);
            this.webUrlTitleLbl.TabIndex = 6;
            this.webUrlTitleLbl.Text = "Website: ";
            // 
            // emailLnklbl
            // 
            this.emailLnklbl.AutoSize = true;
            this.emailLnklbl.Location = new System.Drawing.Point(70, 155);
            this.emailLnklbl.Name = "emailLnklbl";
            this.emailLnklbl.Size = new System.Drawing.Size(134, 15);
            this.emailLnklbl.TabIndex = 7;
            this.emailLnklbl.TabStop = true;
            this.emailLnklbl.Text = "support@vendorsoft.example";
            this.emailLnklbl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EmailLnklblLinkClicked);
            // 
            // webUrlLnklbl
            // 
            this.webUrlLnklbl.AutoSize = true;
            this.webUrlLnklbl.Location = new System.Drawing.Point(92, 180);
            this.webUrlLnklbl.Name = "webUrlLnklbl";
            this.webUrlLnklbl.Size = new System.Drawing.Size(112, 15);
            this.webUrlLnklbl.TabIndex = 8;
            this.webUrlLnklbl.TabStop = true;
            this.webUrlLnklbl.Text = "www.vendorsoft.example";
            this.webUrlLnklbl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebUrlLnklblLinkClicked);
            // 
            // settingsTabHeaderPnl
            // 
            this.settingsTabHeaderPnl.BackColor = System.Drawing.Color.Gainsboro;
            this.settingsTabHeaderPnl.Controls.Add(this.settingsTabHeaderLbl);
            this.settingsTabHeaderPnl.Location = new System.Drawing.Point(-5, 0);
            this.settingsTabHeaderPnl.Name = "settingsTabHeaderPnl";
            this.settingsTabHeaderPnl.Size = new System.Drawing.Size(338, 53);
            this.settingsTabHeaderPnl.TabIndex = 17;
            // 
            // settingsTabHeaderLbl
            // 
            this.settingsTabHeaderLbl.AutoSize = true;
            this.settingsTabHeaderLbl.Font = new System.Drawing.Font("Arial Unicode MS", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.settingsTabHeaderLbl.ForeColor = System.Drawing.Color.GhostWhite;
            this.settingsTabHeaderLbl.Location = new System.Drawing.Point(224, -12);
            this.settingsTabHeaderLbl.Name = "settingsTabHeaderLbl";
            this.settingsTabHeaderLbl.Size = new System.Drawing.Size(111, 65);
            this.settingsTabHeaderLbl.TabIndex = 0;
            this.settingsTabHeaderLbl.Text = "Info";
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(245, 511);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(75, 23);
            this.closeBtn.TabIndex = 18;
            this.closeBtn.Text = "Close";
            this.closeBtn.UseVisualStyleBackColor = true;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // InfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 550);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.settingsTabHeaderPnl);
            this.Controls.Add(this.webUrlLnklbl);
            this.Controls.Add(this.emailLnklbl);
            this.Controls.Add(this.webUrlTitleLbl);
            this.Controls.Add(this.emailTitleLbl);
            this.Controls.Add(this.vendorNameLbl);
            this.Controls.Add(this.appVersionLbl);
            this.Controls.Add(this.appNameLbl);
            this.Controls.Add(this.unlicensedLbl);
            this.Controls.Add(this.licenseInfoControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "InfoForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Info";
            this.settingsTabHeaderPnl.ResumeLayout(false);
            this.settingsTabHeaderPnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label unlicensedLbl;
        private Label appNameLbl;
        private Label appVersionLbl;
        private Label vendorNameLbl;
        private Label emailTitleLbl;
        private Label webUrlTitleLbl;
        private LinkLabel emailLnklbl;
        private LinkLabel webUrlLnklbl;
        private Panel settingsTabHeaderPnl;
        private Label settingsTabHeaderLbl;
        private Button closeBtn;
        private QLicense.Windows.Controls.LicenseInfoControl licenseInfoControl1;
    }
}
