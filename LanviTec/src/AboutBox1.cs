/*
 * Fills the about dialog's caption, labels and description from the executing assembly's title,
 * product, version, company and description attributes.
 */
using System.Reflection;
using System.Windows.Forms;

namespace LanviTec
{
    /// <summary>Shows the program's name, version, company and description from the assembly.</summary>
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates the labels written below; an
            // attribute missing from the assembly gives null through ?.
            Assembly assembly = Assembly.GetExecutingAssembly();
            string title = assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title;
            this.Text = "About " + title;
            this.labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            this.labelVersion.Text = "Version " + assembly.GetName().Version;
            this.labelCompanyName.Text = assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company;
            this.textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description;
        }
    }
}
