/*
 * Lets the user register a licence. On load it shows a machine-specific ID, which can be copied or
 * sent through a link. The user then picks a licence file, and its text goes into a hidden text
 * box. OK checks that text against CertificatePublicKey and the MyLicense type, then saves it
 * beside the executable. The dialog closes with DialogResult.OK only after both the check and the
 * save succeed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using XRechnungEmbedderLicenseClass;

namespace App.Embedding;

// Inside the namespace, so LicenseText is a.LicenseText and not the licence library's namespace.
using a;

internal class LicenseForm : Form
{
	private bool _licenseAccepted;

	/// <summary>
	/// Must be assigned before OK is pressed; the getter is private, so only btn_Ok_Click reads it.
	/// </summary>
	private byte[] _certificatePublicKey;

	private IContainer components;

	private Button btn_Ok;

	private Button btn_Close;

	private StatusStrip statusStrip1;

	private ToolStripStatusLabel toolStripStatusLabel1;

	private System.Windows.Forms.Label Label1;

	private Button button3;

	private System.Windows.Forms.Label label2;

	private System.Windows.Forms.Label Label3;

	private TextBox tb_License;

	private System.Windows.Forms.Label Label4;

	private System.Windows.Forms.Label Label5;

	private LinkLabel LinkLabel5;

	private TextBox tb_Uid4Licence;

	private OpenFileDialog OpenFileDialog1;

	private LinkLabel LinkLabel1;

	internal byte[] CertificatePublicKey
	{
		private get
		{
			return _certificatePublicKey;
		}
		set
		{
			_certificatePublicKey = value;
		}
	}

	public LicenseForm()
	{
		InitializeComponent();
	}

	private void btn_Close_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void LicenseForm_Load(object sender, EventArgs e)
	{
		// The licence library derives the ID from a fixed LicenseText value, and the box is
		// read-only, so the user can only copy or send it.
		tb_Uid4Licence.Text = QLicenseDotNetCore.LicenseHandler.GenerateUid(LicenseText.jg());
		toolStripStatusLabel1.Text = LicenseText.iu();
	}

	private void LinkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		Clipboard.SetText(tb_Uid4Licence.Text);
	}

	private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		LinkLabel linkLabel = (LinkLabel)sender;
		string text = LicenseText.lw();
		string text2 = LicenseText.lx();
		string text3 = linkLabel.Text;
		// The target is the lx() prefix, the clicked link's own text, fixed parts and the ID, with
		// lw() pairs between them. UseShellExecute hands it to the system's default handler.
		Process.Start(new ProcessStartInfo(text2 + text3 + $"{LicenseText.ly()}{text}{text}{LicenseText.lz()}{text}{text}{tb_Uid4Licence.Text}{text}{text}") { UseShellExecute = true });
	}

	private void button3_Click(object sender, EventArgs e)
	{
		OpenFileDialog1.FileName = LicenseText.ma();
		OpenFileDialog1.Title = LicenseText.mb();
		OpenFileDialog1.Filter = LicenseText.mc();
		if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
		{
			string fileName = OpenFileDialog1.FileName;
			if (File.Exists(fileName))
			{
				// tb_License is hidden, so loading a file is the only way the form gets key text.
				string text = File.ReadAllText(fileName);
				tb_License.Text = text;
				Label1.Text = ShortenPath(fileName, Label1.Width, Label1.Font, TextFormatFlags.PathEllipsis);
			}
		}
	}

	private static string ShortenPath(string path, int width, Font font, TextFormatFlags flags)
	{
		// ModifyString makes MeasureText write the ellipsised path into the string it is given, so
		// a copy keeps the caller's path unchanged.
		string text = string.Copy(path);
		TextRenderer.MeasureText(text, font, new Size(width, 0), flags | TextFormatFlags.ModifyString);
		return text;
	}

	private void btn_Ok_Click(object sender, EventArgs e)
	{
		// A failed check only updates the status bar and keeps the dialog open for another file.
		if (!LicenseHelper.ValidateLicenseKey(this, tb_License.Text, CertificatePublicKey, typeof(MyLicense), false))
		{
			toolStripStatusLabel1.Text = LicenseText.md();
			return;
		}
		bool flag = false;
		try
		{
			// The key is saved trimmed under the startup folder. A write failure shows an error
			// and leaves the dialog open, while a successful save closes it.
			File.WriteAllText(Path.Combine(Application.StartupPath, LicenseText.me()), tb_License.Text.Trim());
		}
		catch (Exception)
		{
			MessageBox.Show(this, LicenseText.mf(), LicenseText.mg(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			flag = true;
		}
		if (!flag)
		{
			toolStripStatusLabel1.Text = LicenseText.iu();
			_licenseAccepted = true;
			DialogResult = DialogResult.OK;
			Close();
		}
	}

	private void LicenseForm_FormClosing(object sender, FormClosingEventArgs e)
	{
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));
		btn_Ok = new System.Windows.Forms.Button();
		btn_Close = new System.Windows.Forms.Button();
		statusStrip1 = new System.Windows.Forms.StatusStrip();
		toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
		Label1 = new System.Windows.Forms.Label();
		button3 = new System.Windows.Forms.Button();
		label2 = new System.Windows.Forms.Label();
		Label3 = new System.Windows.Forms.Label();
		tb_License = new System.Windows.Forms.TextBox();
		Label4 = new System.Windows.Forms.Label();
		Label5 = new System.Windows.Forms.Label();
		LinkLabel5 = new System.Windows.Forms.LinkLabel();
		tb_Uid4Licence = new System.Windows.Forms.TextBox();
		OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
		LinkLabel1 = new System.Windows.Forms.LinkLabel();
		statusStrip1.SuspendLayout();
		SuspendLayout();
		btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		btn_Ok.Location = new System.Drawing.Point(367, 315);
		btn_Ok.Name = LicenseText.mh();
		btn_Ok.Size = new System.Drawing.Size(75, 23);
		btn_Ok.TabIndex = 3;
		btn_Ok.Text = LicenseText.mi();
		btn_Ok.UseVisualStyleBackColor = true;
		btn_Ok.Click += new System.EventHandler(btn_Ok_Click);
		btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		btn_Close.Location = new System.Drawing.Point(367, 286);
		btn_Close.Name = LicenseText.mj();
		btn_Close.Size = new System.Drawing.Size(75, 23);
		btn_Close.TabIndex = 4;
		btn_Close.Text = LicenseText.mk();
		btn_Close.UseVisualStyleBackColor = true;
		btn_Close.Click += new System.EventHandler(btn_Close_Click);
		statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[1] { toolStripStatusLabel1 });
		statusStrip1.Location = new System.Drawing.Point(0, 350);
		statusStrip1.Name = LicenseText.ml();
		statusStrip1.Size = new System.Drawing.Size(454, 22);
		statusStrip1.TabIndex = 3;
		statusStrip1.Text = LicenseText.ml();
		toolStripStatusLabel1.ForeColor = System.Drawing.Color.DarkRed;
		toolStripStatusLabel1.Name = LicenseText.mm();
		toolStripStatusLabel1.Size = new System.Drawing.Size(72, 17);
		toolStripStatusLabel1.Text = LicenseText.mm();
		Label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		Label1.Font = new System.Drawing.Font(LicenseText.mn(), 9f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
		Label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		Label1.Location = new System.Drawing.Point(157, 223);
		Label1.Name = LicenseText.mo();
		Label1.Size = new System.Drawing.Size(285, 15);
		Label1.TabIndex = 98;
		Label1.Text = LicenseText.mp();
		button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		button3.Location = new System.Drawing.Point(53, 219);
		button3.Name = LicenseText.mq();
		button3.Size = new System.Drawing.Size(95, 23);
		button3.TabIndex = 2;
		button3.Text = LicenseText.mr();
		button3.UseVisualStyleBackColor = true;
		button3.Click += new System.EventHandler(button3_Click);
		label2.AutoSize = true;
		label2.BackColor = System.Drawing.Color.WhiteSmoke;
		label2.Font = new System.Drawing.Font(LicenseText.ms(), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
		label2.ForeColor = System.Drawing.Color.FromArgb(28, 75, 104);
		label2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		label2.Location = new System.Drawing.Point(34, 188);
		label2.Name = LicenseText.mt();
		label2.Size = new System.Drawing.Size(87, 15);
		label2.TabIndex = 96;
		label2.Text = LicenseText.mu();
		Label3.AutoSize = true;
		Label3.BackColor = System.Drawing.Color.WhiteSmoke;
		Label3.Font = new System.Drawing.Font(LicenseText.ms(), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
		Label3.ForeColor = System.Drawing.Color.FromArgb(28, 75, 104);
		Label3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		Label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		Label3.Location = new System.Drawing.Point(34, 257);
		Label3.Name = LicenseText.mv();
		Label3.Size = new System.Drawing.Size(108, 15);
		Label3.TabIndex = 95;
		Label3.Text = LicenseText.mw();
		Label3.Visible = false;
		tb_License.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		tb_License.Location = new System.Drawing.Point(56, 279);
		tb_License.Multiline = true;
		tb_License.Name = LicenseText.mx();
		tb_License.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		tb_License.Size = new System.Drawing.Size(175, 26);
		tb_License.TabIndex = 90;
		tb_License.Visible = false;
		Label4.AutoSize = true;
		Label4.BackColor = System.Drawing.Color.WhiteSmoke;
		Label4.Font = new System.Drawing.Font(LicenseText.ms(), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
		Label4.ForeColor = System.Drawing.Color.FromArgb(28, 75, 104);
		Label4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		Label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		Label4.Location = new System.Drawing.Point(34, 53);
		Label4.Name = LicenseText.my();
		Label4.Size = new System.Drawing.Size(28, 15);
		Label4.TabIndex = 94;
		Label4.Text = LicenseText.mz();
		Label5.AutoSize = true;
		Label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		Label5.Location = new System.Drawing.Point(53, 80);
		Label5.Name = LicenseText.na();
		Label5.Size = new System.Drawing.Size(197, 15);
		Label5.TabIndex = 91;
		Label5.Text = LicenseText.nb();
		LinkLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		LinkLabel5.AutoSize = true;
		LinkLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		LinkLabel5.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		LinkLabel5.Location = new System.Drawing.Point(269, 138);
		LinkLabel5.Name = LicenseText.nc();
		LinkLabel5.Size = new System.Drawing.Size(173, 15);
		LinkLabel5.TabIndex = 93;
		LinkLabel5.TabStop = true;
		LinkLabel5.Text = LicenseText.nd();
		LinkLabel5.VisitedLinkColor = System.Drawing.Color.Blue;
		LinkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LinkLabel5_LinkClicked);
		tb_Uid4Licence.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		tb_Uid4Licence.Font = new System.Drawing.Font(LicenseText.ne(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
		tb_Uid4Licence.Location = new System.Drawing.Point(53, 110);
		tb_Uid4Licence.Name = LicenseText.nf();
		tb_Uid4Licence.ReadOnly = true;
		tb_Uid4Licence.Size = new System.Drawing.Size(389, 20);
		tb_Uid4Licence.TabIndex = 1;
		tb_Uid4Licence.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		OpenFileDialog1.FileName = LicenseText.ng();
		LinkLabel1.AutoSize = true;
		LinkLabel1.Location = new System.Drawing.Point(248, 80);
		LinkLabel1.Name = LicenseText.nh();
		LinkLabel1.Size = new System.Drawing.Size(114, 15);
		LinkLabel1.TabIndex = 99;
		LinkLabel1.TabStop = true;
		LinkLabel1.Text = LicenseText.ni();
		LinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
		base.AcceptButton = btn_Ok;
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = btn_Close;
		base.ClientSize = new System.Drawing.Size(454, 372);
		base.Controls.Add(LinkLabel1);
		base.Controls.Add(Label1);
		base.Controls.Add(button3);
		base.Controls.Add(label2);
		base.Controls.Add(Label3);
		base.Controls.Add(tb_License);
		base.Controls.Add(Label4);
		base.Controls.Add(Label5);
		base.Controls.Add(LinkLabel5);
		base.Controls.Add(tb_Uid4Licence);
		base.Controls.Add(statusStrip1);
		base.Controls.Add(btn_Ok);
		base.Controls.Add(btn_Close);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		base.Icon = (System.Drawing.Icon)resources.GetObject(LicenseText.nj());
		base.MaximizeBox = false;
		base.Name = LicenseText.nk();
		base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = LicenseText.nl();
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(LicenseForm_FormClosing);
		base.Load += new System.EventHandler(LicenseForm_Load);
		statusStrip1.ResumeLayout(false);
		statusStrip1.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
