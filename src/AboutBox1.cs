using System;
using System.Reflection;
using System.Windows.Forms;

namespace gamegenie_decoder_encoder
{
    public partial class AboutBox1 :Form
    {
        #region Constructor
        /// <summary>
        /// Shows the product name and version that the build file sets on this assembly, which is
        /// not always the entry assembly that Application.ProductName reads.
        /// </summary>
        public AboutBox1()
        {
            InitializeComponent();
            Assembly assembly = typeof(AboutBox1).Assembly;
            this.productNameLabel.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(
                assembly, typeof(AssemblyProductAttribute))).Product;
            this.versionLabel.Text = "Version " + assembly.GetName().Version;
        }
        #endregion

        #region OK Event
        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
