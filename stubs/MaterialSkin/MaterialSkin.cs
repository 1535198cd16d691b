// Stand-in for the MaterialSkin library (not served by any registry): the skin manager, colour scheme
// and controls that MainForm2 calls, each on its standard Windows Forms control.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MaterialSkin.Controls;

namespace MaterialSkin
{
    public enum MouseState
    {
        HOVER,
        OUT
    }

    public enum Primary
    {
        Blue300 = 0x64B5F6,
        Blue600 = 0x1E88E5,
        Blue700 = 0x1976D2
    }

    public enum Accent
    {
        Blue700 = 0x2962FF
    }

    public enum TextShade
    {
        WHITE = 0xFFFFFF
    }

    public class ColorScheme
    {
        public readonly Color PrimaryColor, TextColor;

        /// <summary>
        /// Keeps only the primary and text colours; the real MaterialSkin ColorScheme also stores
        /// the dark, light and accent colours passed to it.
        /// </summary>
        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            PrimaryColor = Color.FromArgb(255, Color.FromArgb((int)primary));
            TextColor = Color.FromArgb(255, Color.FromArgb((int)textShade));
        }
    }

    /// <summary>Keeps the managed forms in the chosen theme and colours.</summary>
    public class MaterialSkinManager
    {
        public enum Themes
        {
            LIGHT
        }

        private readonly List<MaterialForm> forms = new List<MaterialForm>();
        private Themes theme;
        private ColorScheme colorScheme = new ColorScheme(Primary.Blue600, Primary.Blue700, Primary.Blue300, Accent.Blue700, TextShade.WHITE);

        public static MaterialSkinManager Instance { get; } = new MaterialSkinManager();

        public Themes Theme
        {
            get { return theme; }
            set { theme = value; UpdateForms(); }
        }

        public ColorScheme ColorScheme
        {
            get { return colorScheme; }
            set { colorScheme = value; UpdateForms(); }
        }

        public void AddFormToManage(MaterialForm form)
        {
            forms.Add(form);
            UpdateForms();
        }

        private void UpdateForms()
        {
            foreach (MaterialForm form in forms)
            {
                // Every managed form gets the same light grey whatever Theme holds, whereas the
                // real manager takes the backdrop from the theme.
                form.BackColor = Color.FromArgb(242, 242, 242);
                UpdateControls(form.Controls);
            }
        }

        private void UpdateControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is MaterialButton button && button.Type == MaterialButton.MaterialButtonType.Contained)
                {
                    button.BackColor = colorScheme.PrimaryColor;
                    button.ForeColor = colorScheme.TextColor;
                }
                UpdateControls(control.Controls);
            }
        }
    }
}

namespace MaterialSkin.Controls
{
    /// <summary>
    /// Empty here; the real MaterialForm draws its own title bar and border.
    /// </summary>
    public class MaterialForm : Form
    {
    }

    public class MaterialButton : Button
    {
        public enum MaterialButtonDensity
        {
            Default
        }

        public enum MaterialButtonType
        {
            Text,
            Contained
        }

        public MaterialButtonDensity Density { get; set; }
        public int Depth { get; set; }
        public bool HighEmphasis { get; set; }
        public MouseState MouseState { get; set; }
        public Color NoAccentTextColor { get; set; }
        public MaterialButtonType Type { get; set; }
        public bool UseAccentColor { get; set; }

        /// <summary>The icon is shown as the button's image.</summary>
        public Image Icon
        {
            get { return Image; }
            set { Image = value; }
        }
    }

    /// <summary>The hint shows inside the box while it is empty.</summary>
    public class MaterialTextBox : TextBox
    {
        private readonly Label hintLabel = new Label { AutoSize = true, ForeColor = SystemColors.GrayText, Location = new Point(2, 1) };

        public MaterialTextBox()
        {
            hintLabel.Click += (sender, e) => Focus();
            Controls.Add(hintLabel);
        }

        public bool AnimateReadOnly { get; set; }
        public int Depth { get; set; }

        public string Hint
        {
            get { return hintLabel.Text; }
            set { hintLabel.Text = value; }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            hintLabel.Visible = TextLength == 0;
            base.OnTextChanged(e);
        }

        public Image LeadingIcon { get; set; }
        public Image TrailingIcon { get; set; }
        public MouseState MouseState { get; set; }
    }

    /// <summary>Owner-drawn by the form's designer: header, items and sub-items get the default drawing.</summary>
    public class MaterialListView : ListView
    {
        public bool AutoSizeTable { get; set; }
        public int Depth { get; set; }
        public Point MouseLocation { get; set; }
        public MouseState MouseState { get; set; }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }
    }

    public class MaterialCheckbox : CheckBox
    {
        public int Depth { get; set; }
        public Point MouseLocation { get; set; }
        public MouseState MouseState { get; set; }
        public bool ReadOnly { get; set; }
        public bool Ripple { get; set; }
    }

    public static class FlexibleMaterialForm
    {
        public enum ButtonsPosition
        {
            Right
        }
    }

    public static class MaterialMessageBox
    {
        /// <summary>
        /// Shows the standard Windows message box and ignores useRichTextBox and buttonsPosition;
        /// the real MaterialMessageBox opens a styled FlexibleMaterialForm dialog.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool useRichTextBox, FlexibleMaterialForm.ButtonsPosition buttonsPosition)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
