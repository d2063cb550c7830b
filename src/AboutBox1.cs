using System;
using System.Windows.Forms;

namespace gamegenie_decoder_encoder
{
    public partial class AboutBox1 :Form
    {
        #region Constructor
        /// <summary>
        /// Shows the product name and version that the build file sets on the assembly.
        /// </summary>
        public AboutBox1()
        {
            InitializeComponent();
            this.productNameLabel.Text = Application.ProductName;
            this.versionLabel.Text = "Version " + Application.ProductVersion;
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
