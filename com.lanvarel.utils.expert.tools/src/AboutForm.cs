/*
 * Builds the About window in code; the constructor shows the name and version of the entry
 * assembly, or of the executing assembly when there is no entry assembly.
 */
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Modeless "About" window of the service tools: the program's name and version, with the
    /// owner window's icon.
    /// </summary>
    public class AboutForm : Form
    {
        private PictureBox logoPictureBox;
        private Label productLabel;
        private Label versionLabel;
        private Button okButton;

        public AboutForm()
        {
            InitializeComponent();
            var name = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();
            productLabel.Text = name.Name;
            versionLabel.Text = Local("Версия ", "Version ") + name.Version;
        }

        /// <summary>
        /// Russian text is used only when the current culture name, lower-cased, is "ru-ru"; any
        /// other culture gets English.
        /// </summary>
        private static string Local(string ru, string en) => CultureInfo.CurrentCulture.Name.ToLower() == "ru-ru" ? ru : en;

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // The icon is copied only when the window has an owner with an icon; otherwise the
            // picture box stays empty.
            if (Owner != null && Owner.Icon != null)
            {
                Icon = Owner.Icon;
                logoPictureBox.Image = Owner.Icon.ToBitmap();
            }
        }

        private void InitializeComponent()
        {
            logoPictureBox = new PictureBox { Location = new Point(12, 12), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.Zoom };
            productLabel = new Label { Location = new Point(72, 14), AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
            versionLabel = new Label { Location = new Point(72, 40), AutoSize = true };
            okButton = new Button { Location = new Point(217, 76), Size = new Size(75, 23), Text = "OK" };
            okButton.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { logoPictureBox, productLabel, versionLabel, okButton });
            AcceptButton = okButton;
            ClientSize = new Size(304, 111);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Local("О программе", "About");
        }
    }
}
