using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DepositWiz
{
    /// <summary>
    /// Product, version, copyright and description, read from the program's assembly attributes.
    /// </summary>
    public class AboutBox : Form
    {
        private Label lblProductName;
        private Label lblVersion;
        private Label lblCopyright;
        private Label lblDescription;
        private Button okButton;

        public AboutBox()
        {
            InitializeComponent();

            // GetCustomAttribute returns null for an attribute the assembly lacks, so the lines
            // below rely on all four attributes being declared.
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = GetAttribute<AssemblyProductAttribute>(assembly).Product;
            Text = "About " + product + " - " + GetAttribute<AssemblyCompanyAttribute>(assembly).Company;
            lblProductName.Text = product;
            lblVersion.Text = "Version " + assembly.GetName().Version;
            lblCopyright.Text = GetAttribute<AssemblyCopyrightAttribute>(assembly).Copyright;
            lblDescription.Text = GetAttribute<AssemblyDescriptionAttribute>(assembly).Description;
        }

        private static T GetAttribute<T>(Assembly assembly) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(assembly, typeof(T));
        }

        private void InitializeComponent()
        {
            lblProductName = new Label();
            lblVersion = new Label();
            lblCopyright = new Label();
            lblDescription = new Label();
            okButton = new Button();

            lblProductName.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lblProductName.Location = new Point(12, 12);
            lblProductName.Size = new Size(276, 24);
            lblVersion.Location = new Point(12, 40);
            lblVersion.Size = new Size(276, 18);
            lblCopyright.Location = new Point(12, 60);
            lblCopyright.Size = new Size(276, 18);
            lblDescription.Location = new Point(12, 84);
            lblDescription.Size = new Size(276, 48);

            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(213, 136);
            okButton.Size = new Size(75, 25);
            okButton.Text = "&OK";
            okButton.Click += new EventHandler(okButton_Click);

            AcceptButton = okButton;
            ClientSize = new Size(300, 172);
            Controls.AddRange(new Control[] { lblProductName, lblVersion, lblCopyright, lblDescription, okButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
