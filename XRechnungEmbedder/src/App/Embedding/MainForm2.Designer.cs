using MaterialSkin;
using MaterialSkin.Controls;
using XRechnungEmbedder;

namespace App.Embedding
{
    partial class MainForm2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
            tbX = new MaterialTextBox();
            tbZ = new MaterialTextBox();
            btnXmlSuchen = new MaterialButton();
            lvwXRechnungen = new MaterialListView();
            clnName = new System.Windows.Forms.ColumnHeader();
            clnPath = new System.Windows.Forms.ColumnHeader();
            ils = new System.Windows.Forms.ImageList(components);
            einbetten = new MaterialButton();
            statusBar = new System.Windows.Forms.StatusStrip();
            tslblActivated = new System.Windows.Forms.ToolStripStatusLabel();
            tslblSingleRun = new System.Windows.Forms.ToolStripStatusLabel();
            btnZielSuchen = new MaterialButton();
            ofdXmlSuchen = new System.Windows.Forms.OpenFileDialog();
            sfdXMLSpeichern = new System.Windows.Forms.SaveFileDialog();
            btnPdfSuchen = new MaterialButton();
            btnListItemUp = new MaterialButton();
            btnListItemDown = new MaterialButton();
            btnDeleteReset = new MaterialButton();
            functionStrip = new System.Windows.Forms.MenuStrip();
            tsmiOeffnen = new System.Windows.Forms.ToolStripMenuItem();
            tsmiEinstellungen = new System.Windows.Forms.ToolStripMenuItem();
            tsmiInfo = new System.Windows.Forms.ToolStripMenuItem();
            tslblClose = new System.Windows.Forms.ToolStripMenuItem();
            btnReset = new MaterialButton();
            ttps = new System.Windows.Forms.ToolTip(components);
            m_PanelDragDropPDF = new System.Windows.Forms.Panel();
            cbAutoNew = new MaterialCheckbox();
            statusBar.SuspendLayout();
            functionStrip.SuspendLayout();
            SuspendLayout();
            // 
            // tbX
            // 
            tbX.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbX.AnimateReadOnly = false;
            tbX.BackColor = System.Drawing.SystemColors.Control;
            tbX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbX.Depth = 0;
            tbX.Font = new System.Drawing.Font(Resources.Roboto, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tbX.Hint = Resources.statusBarItemSourceFileName;
            tbX.LeadingIcon = null;
            tbX.Location = new System.Drawing.Point(29, 107);
            tbX.MaxLength = 255;
            tbX.MouseState = MouseState.OUT;
            tbX.Multiline = false;
            tbX.Name = Resources.tbX;
            tbX.Size = new System.Drawing.Size(648, 50);
            tbX.TabIndex = 0;
            tbX.Text = Resources.Initial_tbx_Text;
            ttps.SetToolTip(tbX, Resources.TooltipStatusXRechnungLaden);
            tbX.TrailingIcon = null;
            tbX.TextChanged += TbX_TextChanged;
            // 
            // tbZ
            // 
            tbZ.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbZ.AnimateReadOnly = false;
            tbZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbZ.Depth = 0;
            tbZ.Font = new System.Drawing.Font(Resources.Roboto, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tbZ.Hint = Resources.statusBarItemDestinationFileName;
            tbZ.LeadingIcon = null;
            tbZ.Location = new System.Drawing.Point(29, 163);
            tbZ.MaxLength = 255;
            tbZ.MouseState = MouseState.OUT;
            tbZ.Multiline = false;
            tbZ.Name = Resources.tbZ;
            tbZ.Size = new System.Drawing.Size(696, 50);
            tbZ.TabIndex = 2;
            tbZ.Text = Resources.Initial_tbx_Text;
            tbZ.TrailingIcon = null;
            // 
            // btnXmlSuchen
            // 
            btnXmlSuchen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnXmlSuchen.AutoSize = false;
            btnXmlSuchen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnXmlSuchen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnXmlSuchen.Density = MaterialButton.MaterialButtonDensity.Default;
            btnXmlSuchen.Depth = 0;
            btnXmlSuchen.HighEmphasis = true;
            btnXmlSuchen.Icon = ImageResources.GetBitmap08();
            btnXmlSuchen.Location = new System.Drawing.Point(732, 112);
            btnXmlSuchen.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            btnXmlSuchen.MouseState = MouseState.HOVER;
            btnXmlSuchen.Name = Resources.TextbuttonXXML;
            btnXmlSuchen.NoAccentTextColor = System.Drawing.Color.Empty;
            btnXmlSuchen.Size = new System.Drawing.Size(40, 36);
            btnXmlSuchen.TabIndex = 1;
            ttps.SetToolTip(btnXmlSuchen, Resources.TooltipStatusXRechnungWaehlen);
            btnXmlSuchen.Type = MaterialButton.MaterialButtonType.Contained;
            btnXmlSuchen.UseAccentColor = false;
            btnXmlSuchen.UseVisualStyleBackColor = true;
            btnXmlSuchen.Click += btnXRechungSuchen_Click;
            // 
            // lvwXRechnungen
            // 
            lvwXRechnungen.AllowDrop = true;
            lvwXRechnungen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lvwXRechnungen.AutoSizeTable = false;
            lvwXRechnungen.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lvwXRechnungen.BackgroundImage = ImageResources.GetBitmap11();
            lvwXRechnungen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lvwXRechnungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { clnName, clnPath });
            lvwXRechnungen.Depth = 0;
            lvwXRechnungen.FullRowSelect = true;
            lvwXRechnungen.Location = new System.Drawing.Point(29, 223);
            lvwXRechnungen.MinimumSize = new System.Drawing.Size(200, 100);
            lvwXRechnungen.MouseLocation = new System.Drawing.Point(-1, -1);
            lvwXRechnungen.MouseState = MouseState.OUT;
            lvwXRechnungen.Name = Resources.lvwXRechnungen;
            lvwXRechnungen.OwnerDraw = true;
            lvwXRechnungen.ShowItemToolTips = true;
            lvwXRechnungen.Size = new System.Drawing.Size(696, 321);
            lvwXRechnungen.SmallImageList = ils;
            lvwXRechnungen.TabIndex = 4;
            lvwXRechnungen.UseCompatibleStateImageBehavior = false;
            lvwXRechnungen.View = System.Windows.Forms.View.Details;
            lvwXRechnungen.DragDrop += OnDragDrop;
            lvwXRechnungen.DragEnter += OnDragEnter;
            lvwXRechnungen.KeyDown += LvwXRechnungen_KeyDown;
            lvwXRechnungen.SelectedIndexChanged += LvwXRechnungen_SelectedIndexChanged;
            // 
            // clnName
            // 
            clnName.Text = Resources.Initial_lvw_ColName_Text;
            clnName.Width = 400;
            // 
            // clnPath
            // 
            clnPath.Text = Resources.Resources_Initial_lvw_ColPath_Text;
            clnPath.Width = 700;
            // 
            // ils
            // 
            ils.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            ils.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ils.ImageStream");
            ils.TransparentColor = System.Drawing.Color.Transparent;
            ils.Images.SetKeyName(0, Resources.pdf16x16);
            // 
            // einbetten
            // 
            einbetten.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            einbetten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            einbetten.Density = MaterialButton.MaterialButtonDensity.Default;
            einbetten.Depth = 0;
            einbetten.HighEmphasis = true;
            einbetten.Icon = null;
            einbetten.Location = new System.Drawing.Point(626, 553);
            einbetten.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            einbetten.MouseState = MouseState.HOVER;
            einbetten.Name = Resources.einbetten;
            einbetten.NoAccentTextColor = System.Drawing.Color.Empty;
            einbetten.Size = new System.Drawing.Size(99, 36);
            einbetten.TabIndex = 9;
            einbetten.Text = Resources.Initial_einbetten_Text;
            einbetten.Type = MaterialButton.MaterialButtonType.Contained;
            einbetten.UseAccentColor = false;
            einbetten.UseVisualStyleBackColor = true;
            einbetten.Click += btnEinbetten_Click;
            // 
            // statusBar
            // 
            statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tslblActivated, tslblSingleRun });
            statusBar.Location = new System.Drawing.Point(3, 607);
            statusBar.Name = Resources._statusStrip1;
            statusBar.Size = new System.Drawing.Size(773, 22);
            statusBar.TabIndex = 6;
            statusBar.Text = Resources._statusStrip1;
            // 
            // tslblActivated
            // 
            tslblActivated.Font = new System.Drawing.Font(Resources._tslblActivated_Segoeui, 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            tslblActivated.Name = Resources.tslblActivated;
            tslblActivated.Size = new System.Drawing.Size(104, 17);
            tslblActivated.Text = Resources.tslblActivatedText;
            // 
            // tslblSingleRun
            // 
            tslblSingleRun.ForeColor = System.Drawing.Color.DarkRed;
            tslblSingleRun.Name = Resources.tslblSingleRun;
            tslblSingleRun.Size = new System.Drawing.Size(118, 17);
            tslblSingleRun.Text = Resources.tslblSingleRunText;
            // 
            // btnZielSuchen
            // 
            btnZielSuchen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnZielSuchen.AutoSize = false;
            btnZielSuchen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnZielSuchen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnZielSuchen.Density = MaterialButton.MaterialButtonDensity.Default;
            btnZielSuchen.Depth = 0;
            btnZielSuchen.HighEmphasis = true;
            btnZielSuchen.Icon = ImageResources.GetBitmap08();
            btnZielSuchen.Location = new System.Drawing.Point(732, 168);
            btnZielSuchen.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            btnZielSuchen.MouseState = MouseState.HOVER;
            btnZielSuchen.Name = Resources.btnZielSuchen;
            btnZielSuchen.NoAccentTextColor = System.Drawing.Color.Empty;
            btnZielSuchen.Size = new System.Drawing.Size(40, 36);
            btnZielSuchen.TabIndex = 3;
            ttps.SetToolTip(btnZielSuchen, Resources.TooltipStatusXRechnungAnlegen);
            btnZielSuchen.Type = MaterialButton.MaterialButtonType.Contained;
            btnZielSuchen.UseAccentColor = false;
            btnZielSuchen.UseVisualStyleBackColor = true;
            btnZielSuchen.Click += BtnZielSuchen_Click;
            // 
            // ofdXmlSuchen
            // 
            ofdXmlSuchen.FileName = Resources.ofdXmlSuchen_FileName;
            // 
            // btnPdfSuchen
            // 
            btnPdfSuchen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnPdfSuchen.AutoSize = false;
            btnPdfSuchen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnPdfSuchen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnPdfSuchen.Density = MaterialButton.MaterialButtonDensity.Default;
            btnPdfSuchen.Depth = 0;
            btnPdfSuchen.HighEmphasis = true;
            btnPdfSuchen.Icon = ImageResources.GetBitmap08();
            btnPdfSuchen.Location = new System.Drawing.Point(732, 223);
            btnPdfSuchen.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            btnPdfSuchen.MouseState = MouseState.HOVER;
            btnPdfSuchen.Name = Resources.TextbuttonXPDF;
            btnPdfSuchen.NoAccentTextColor = System.Drawing.Color.Empty;
            btnPdfSuchen.Size = new System.Drawing.Size(40, 36);
            btnPdfSuchen.TabIndex = 5;
            ttps.SetToolTip(btnPdfSuchen, Resources.Tooltip_BtnPdfSuchen_Title);
            btnPdfSuchen.Type = MaterialButton.MaterialButtonType.Contained;
            btnPdfSuchen.UseAccentColor = false;
            btnPdfSuchen.UseVisualStyleBackColor = true;
            btnPdfSuchen.Click += btnXRechungSuchen_Click;
            // 
            // btnListItemUp
            // 
            btnListItemUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnListItemUp.AutoSize = false;
            btnListItemUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnListItemUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnListItemUp.Density = MaterialButton.MaterialButtonDensity.Default;
            btnListItemUp.Depth = 0;
            btnListItemUp.HighEmphasis = true;
            btnListItemUp.Icon = ImageResources.GetBitmap21();
            btnListItemUp.Location = new System.Drawing.Point(732, 283);
            btnListItemUp.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            btnListItemUp.MouseState = MouseState.HOVER;
            btnListItemUp.Name = Resources.btnListItemUp;
            btnListItemUp.NoAccentTextColor = System.Drawing.Color.Empty;
            btnListItemUp.Size = new System.Drawing.Size(40, 36);
            btnListItemUp.TabIndex = 6;
            ttps.SetToolTip(btnListItemUp, Resources.Tooltip_BtnListItemUp_Title);
            btnListItemUp.Type = MaterialButton.MaterialButtonType.Contained;
            btnListItemUp.UseAccentColor = false;
            btnListItemUp.UseVisualStyleBackColor = true;
            btnListItemUp.Click += BtnListItemUp_Click;
            // 
            // btnListItemDown
            // 
            btnListItemDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnListItemDown.AutoSize = false;
            btnListItemDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnListItemDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnListItemDown.Density = MaterialButton.MaterialButtonDensity.Default;
            btnListItemDown.Depth = 0;
            btnListItemDown.HighEmphasis = true;
            btnListItemDown.Icon = ImageResources.GetBitmap06();
            btnListItemDown.Location = new System.Drawing.Point(732, 331);
            btnListItemDown.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            btnListItemDown.MouseState = MouseState.HOVER;
            btnListItemDown.Name = Resources.btnListItemDown;
            btnListItemDown.NoAccentTextColor = System.Drawing.Color.Empty;
            btnListItemDown.Size = new System.Drawing.Size(40, 36);
            btnListItemDown.TabIndex = 7;
            ttps.SetToolTip(btnListItemDown, Resources.Tooltip_BtnListItemDown_Title);
            btnListItemDown.Type = MaterialButton.MaterialButtonType.Contained;
            btnListItemDown.UseAccentColor = false;
            btnListItemDown.UseVisualStyleBackColor = true;
            btnListItemDown.Click += BtnListItemDown_Click;
            // 
            // btnDeleteReset
            // 
            btnDeleteReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDeleteReset.AutoSize = false;
            btnDeleteReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnDeleteReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnDeleteReset.Density = MaterialButton.MaterialButtonDensity.Default;
            btnDeleteReset.Depth = 0;
            btnDeleteReset.HighEmphasis = true;
            btnDeleteReset.Icon = ImageResources.GetBitmap17();
            btnDeleteReset.Location = new System.Drawing.Point(732, 411);
            btnDeleteReset.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            btnDeleteReset.MouseState = MouseState.HOVER;
            btnDeleteReset.Name = Resources.btnDeleteReset;
            btnDeleteReset.NoAccentTextColor = System.Drawing.Color.Empty;
            btnDeleteReset.Size = new System.Drawing.Size(40, 36);
            btnDeleteReset.TabIndex = 8;
            ttps.SetToolTip(btnDeleteReset, Resources.tooltipReset);
            btnDeleteReset.Type = MaterialButton.MaterialButtonType.Contained;
            btnDeleteReset.UseAccentColor = false;
            btnDeleteReset.UseVisualStyleBackColor = true;
            btnDeleteReset.Click += BtnDeleteReset_Click;
            // 
            // functionStrip
            // 
            functionStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmiOeffnen, tsmiEinstellungen, tsmiInfo, tslblClose });
            functionStrip.Location = new System.Drawing.Point(3, 64);
            functionStrip.Name = Resources.functionStrip;
            functionStrip.Size = new System.Drawing.Size(773, 24);
            functionStrip.TabIndex = 13;
            functionStrip.Text = Resources.functionStrip;
            // 
            // tsmiOeffnen
            // 
            tsmiOeffnen.Name = Resources.tsmiOeffnen;
            tsmiOeffnen.Size = new System.Drawing.Size(80, 20);
            tsmiOeffnen.Text = Resources.tsmiPdfOeffnen;
            tsmiOeffnen.Click += TsmiOeffnen_Click;
            // 
            // tsmiEinstellungen
            // 
            tsmiEinstellungen.Name = Resources.tsmiEinstellungen;
            tsmiEinstellungen.Size = new System.Drawing.Size(40, 20);
            tsmiEinstellungen.Text = Resources.Einstellungen;
            tsmiEinstellungen.Click += TsmiEinstellungen_Click;
            // 
            // tsmiInfo
            // 
            tsmiInfo.Name = Resources.tsmiInfo;
            tsmiInfo.Size = new System.Drawing.Size(44, 20);
            tsmiInfo.Text = Resources.Info;
            tsmiInfo.Click += TsmiInfo_Click;
            // 
            // tslblClose
            // 
            tslblClose.Name = Resources.tslblClose;
            tslblClose.Size = new System.Drawing.Size(65, 20);
            tslblClose.Text = Resources.tslblSChließen;
            tslblClose.Click += TslblClose_Click;
            // 
            // btnReset
            // 
            btnReset.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnReset.Density = MaterialButton.MaterialButtonDensity.Default;
            btnReset.Depth = 0;
            btnReset.HighEmphasis = true;
            btnReset.Icon = null;
            btnReset.Location = new System.Drawing.Point(29, 553);
            btnReset.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            btnReset.MouseState = MouseState.HOVER;
            btnReset.Name = Resources.btnReset;
            btnReset.NoAccentTextColor = System.Drawing.Color.Empty;
            btnReset.Size = new System.Drawing.Size(64, 36);
            btnReset.TabIndex = 10;
            btnReset.Text = Resources.btnReset_text;
            ttps.SetToolTip(btnReset, Resources.btnReset_ToolT);
            btnReset.Type = MaterialButton.MaterialButtonType.Text;
            btnReset.UseAccentColor = false;
            btnReset.UseVisualStyleBackColor = true;
            btnReset.Click += BtnReset_Click;
            // 
            // m_PanelDragDropPDF
            // 
            m_PanelDragDropPDF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            m_PanelDragDropPDF.BackgroundImage = ImageResources.GetBitmap13();
            m_PanelDragDropPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            m_PanelDragDropPDF.Location = new System.Drawing.Point(678, 106);
            m_PanelDragDropPDF.Name = Resources.m_PanelDragDropPDF;
            m_PanelDragDropPDF.Size = new System.Drawing.Size(50, 50);
            m_PanelDragDropPDF.TabIndex = 14;
            ttps.SetToolTip(m_PanelDragDropPDF, Resources.TextToolTipDrag);
            m_PanelDragDropPDF.DragDrop += TbX_DragDrop;
            m_PanelDragDropPDF.DragEnter += OnDragEnter;
            // 
            // cbAutoNew
            // 
            cbAutoNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbAutoNew.AutoSize = true;
            cbAutoNew.Depth = 0;
            cbAutoNew.Location = new System.Drawing.Point(159, 554);
            cbAutoNew.Margin = new System.Windows.Forms.Padding(0);
            cbAutoNew.MouseLocation = new System.Drawing.Point(-1, -1);
            cbAutoNew.MouseState = MouseState.HOVER;
            cbAutoNew.Name = Resources.cbAutoNew;
            cbAutoNew.ReadOnly = false;
            cbAutoNew.Ripple = true;
            cbAutoNew.Size = new System.Drawing.Size(170, 37);
            cbAutoNew.TabIndex = 15;
            cbAutoNew.Text = Resources.cbAutoNew_Text;
            ttps.SetToolTip(cbAutoNew, Resources.TooltipAutomaticSave);
            cbAutoNew.UseVisualStyleBackColor = true;
            // 
            // MainForm2
            // 
            AcceptButton = einbetten;
            AllowDrop = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(779, 632);
            Controls.Add(cbAutoNew);
            Controls.Add(m_PanelDragDropPDF);
            Controls.Add(btnReset);
            Controls.Add(btnDeleteReset);
            Controls.Add(btnListItemDown);
            Controls.Add(btnListItemUp);
            Controls.Add(btnPdfSuchen);
            Controls.Add(btnZielSuchen);
            Controls.Add(statusBar);
            Controls.Add(functionStrip);
            Controls.Add(einbetten);
            Controls.Add(lvwXRechnungen);
            Controls.Add(btnXmlSuchen);
            Controls.Add(tbZ);
            Controls.Add(tbX);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = functionStrip;
            MinimumSize = new System.Drawing.Size(603, 561);
            Name = Resources.fOberflaecheName;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = Resources.fOberflaecheText;
            FormClosing += FOberflaeche_FormClosing;
            DragDrop += TbX_DragDrop;
            DragEnter += MainForm2_DragEnter;
            statusBar.ResumeLayout(false);
            statusBar.PerformLayout();
            functionStrip.ResumeLayout(false);
            functionStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private MaterialTextBox tbX;
        private MaterialTextBox tbZ;
        private MaterialButton btnXmlSuchen;
        private MaterialListView lvwXRechnungen;
        private System.Windows.Forms.ColumnHeader clnName;
        private System.Windows.Forms.ColumnHeader clnPath;
        private MaterialButton einbetten;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripStatusLabel tslblSingleRun;
        private MaterialButton btnZielSuchen;
        private System.Windows.Forms.OpenFileDialog ofdXmlSuchen;
        private System.Windows.Forms.SaveFileDialog sfdXMLSpeichern;
        private MaterialButton btnPdfSuchen;
        private MaterialButton btnListItemUp;
        private MaterialButton btnListItemDown;
        private MaterialButton btnDeleteReset;
        private System.Windows.Forms.MenuStrip functionStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiOeffnen;
        private System.Windows.Forms.ToolStripMenuItem tsmiEinstellungen;
        private System.Windows.Forms.ToolStripMenuItem tsmiInfo;
        private System.Windows.Forms.ImageList ils;
        private MaterialButton btnReset;
        private System.Windows.Forms.ToolStripStatusLabel tslblActivated;
        private System.Windows.Forms.ToolTip ttps;
        private System.Windows.Forms.Panel m_PanelDragDropPDF;
        private System.Windows.Forms.ToolStripMenuItem tslblClose;
        private MaterialCheckbox cbAutoNew;
    }
}
