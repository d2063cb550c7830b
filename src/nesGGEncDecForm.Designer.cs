namespace gamegenie_decoder_encoder
{
    partial class nesGGEncDecForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(nesGGEncDecForm));
            this.gameGenieCodeTextBox = new System.Windows.Forms.TextBox();
            this.encipherGroupBox = new System.Windows.Forms.GroupBox();
            this.gameGenieLabel = new System.Windows.Forms.Label();
            this.compareValueLabel = new System.Windows.Forms.Label();
            this.replaceValueLabel = new System.Windows.Forms.Label();
            this.addressLabel = new System.Windows.Forms.Label();
            this.compareValueTextBox = new System.Windows.Forms.TextBox();
            this.replaceValueTextBox = new System.Windows.Forms.TextBox();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.encipherButton = new System.Windows.Forms.Button();
            this.decipherGroupBox = new System.Windows.Forms.GroupBox();
            this.gameGenieCode2TextBox = new System.Windows.Forms.TextBox();
            this.compareValue2Label = new System.Windows.Forms.Label();
            this.replaceValue2Label = new System.Windows.Forms.Label();
            this.address2Label = new System.Windows.Forms.Label();
            this.gameGenie2Label = new System.Windows.Forms.Label();
            this.compareValue2TextBox = new System.Windows.Forms.TextBox();
            this.replaceValue2TextBox = new System.Windows.Forms.TextBox();
            this.address2TextBox = new System.Windows.Forms.TextBox();
            this.decipherButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encipherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decipherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitButton = new System.Windows.Forms.Button();
            this.encipherGroupBox.SuspendLayout();
            this.decipherGroupBox.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gameGenieCodeTextBox
            // 
            this.gameGenieCodeTextBox.Location = new System.Drawing.Point(297, 19);
            this.gameGenieCodeTextBox.Name = "gameGenieCodeTextBox";
            this.gameGenieCodeTextBox.ReadOnly = true;
            this.gameGenieCodeTextBox.Size = new System.Drawing.Size(100, 20);
            this.gameGenieCodeTextBox.TabIndex = 3;
            // 
            // encipherGroupBox
            // 
            this.encipherGroupBox.Controls.Add(this.gameGenieLabel);
            this.encipherGroupBox.Controls.Add(this.compareValueLabel);
            this.encipherGroupBox.Controls.Add(this.replaceValueLabel);
            this.encipherGroupBox.Controls.Add(this.addressLabel);
            this.encipherGroupBox.Controls.Add(this.compareValueTextBox);
            this.encipherGroupBox.Controls.Add(this.replaceValueTextBox);
            this.encipherGroupBox.Controls.Add(this.addressTextBox);
            this.encipherGroupBox.Controls.Add(this.gameGenieCodeTextBox);
            this.encipherGroupBox.Location = new System.Drawing.Point(12, 41);
            this.encipherGroupBox.Name = "encipherGroupBox";
            this.encipherGroupBox.Size = new System.Drawing.Size(409, 100);
            this.encipherGroupBox.TabIndex = 1;
            this.encipherGroupBox.TabStop = false;
            this.encipherGroupBox.Text = "Encipher to Game Genie Code";
            // 
            // gameGenieLabel
            // 
            this.gameGenieLabel.AutoSize = true;
            this.gameGenieLabel.Location = new System.Drawing.Point(194, 22);
            this.gameGenieLabel.Name = "gameGenieLabel";
            this.gameGenieLabel.Size = new System.Drawing.Size(97, 13);
            this.gameGenieLabel.TabIndex = 8;
            this.gameGenieLabel.Text = "Game Genie Code:";
            // 
            // compareValueLabel
            // 
            this.compareValueLabel.AutoSize = true;
            this.compareValueLabel.Location = new System.Drawing.Point(6, 72);
            this.compareValueLabel.Name = "compareValueLabel";
            this.compareValueLabel.Size = new System.Drawing.Size(82, 13);
            this.compareValueLabel.TabIndex = 7;
            this.compareValueLabel.Text = "Compare Value:";
            // 
            // replaceValueLabel
            // 
            this.replaceValueLabel.AutoSize = true;
            this.replaceValueLabel.Location = new System.Drawing.Point(6, 48);
            this.replaceValueLabel.Name = "replaceValueLabel";
            this.replaceValueLabel.Size = new System.Drawing.Size(80, 13);
            this.replaceValueLabel.TabIndex = 6;
            this.replaceValueLabel.Text = "Replace Value:";
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(6, 22);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(48, 13);
            this.addressLabel.TabIndex = 5;
            this.addressLabel.Text = "Address:";
            // 
            // compareValueTextBox
            // 
            this.compareValueTextBox.Location = new System.Drawing.Point(88, 69);
            this.compareValueTextBox.MaxLength = 2;
            this.compareValueTextBox.Name = "compareValueTextBox";
            this.compareValueTextBox.Size = new System.Drawing.Size(100, 20);
            this.compareValueTextBox.TabIndex = 2;
            this.compareValueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addressTextBox_KeyDown);
            this.compareValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.addressTextBox_KeyPress);
            // 
            // replaceValueTextBox
            // 
            this.replaceValueTextBox.Location = new System.Drawing.Point(88, 45);
            this.replaceValueTextBox.MaxLength = 2;
            this.replaceValueTextBox.Name = "replaceValueTextBox";
            this.replaceValueTextBox.Size = new System.Drawing.Size(100, 20);
            this.replaceValueTextBox.TabIndex = 1;
            this.replaceValueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addressTextBox_KeyDown);
            this.replaceValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.addressTextBox_KeyPress);
            // 
            // addressTextBox
            // 
            this.addressTextBox.Location = new System.Drawing.Point(88, 19);
            this.addressTextBox.MaxLength = 4;
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.Size = new System.Drawing.Size(100, 20);
            this.addressTextBox.TabIndex = 0;
            this.addressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addressTextBox_KeyDown);
            this.addressTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.addressTextBox_KeyPress);
            // 
            // encipherButton
            // 
            this.encipherButton.Location = new System.Drawing.Point(184, 253);
            this.encipherButton.Name = "encipherButton";
            this.encipherButton.Size = new System.Drawing.Size(75, 23);
            this.encipherButton.TabIndex = 3;
            this.encipherButton.Text = "E&ncipher";
            this.encipherButton.UseVisualStyleBackColor = true;
            this.encipherButton.Click += new System.EventHandler(this.encipherButton_Click);
            // 
            // decipherGroupBox
            // 
            this.decipherGroupBox.Controls.Add(this.gameGenieCode2TextBox);
            this.decipherGroupBox.Controls.Add(this.compareValue2Label);
            this.decipherGroupBox.Controls.Add(this.replaceValue2Label);
            this.decipherGroupBox.Controls.Add(this.address2Label);
            this.decipherGroupBox.Controls.Add(this.gameGenie2Label);
            this.decipherGroupBox.Controls.Add(this.compareValue2TextBox);
            this.decipherGroupBox.Controls.Add(this.replaceValue2TextBox);
            this.decipherGroupBox.Controls.Add(this.address2TextBox);
            this.decipherGroupBox.Location = new System.Drawing.Point(12, 147);
            this.decipherGroupBox.Name = "decipherGroupBox";
            this.decipherGroupBox.Size = new System.Drawing.Size(409, 100);
            this.decipherGroupBox.TabIndex = 2;
            this.decipherGroupBox.TabStop = false;
            this.decipherGroupBox.Text = "Decipher from Game Genie Code";
            // 
            // gameGenieCode2TextBox
            // 
            this.gameGenieCode2TextBox.Location = new System.Drawing.Point(109, 19);
            this.gameGenieCode2TextBox.MaxLength = 8;
            this.gameGenieCode2TextBox.Name = "gameGenieCode2TextBox";
            this.gameGenieCode2TextBox.Size = new System.Drawing.Size(100, 20);
            this.gameGenieCode2TextBox.TabIndex = 0;
            this.gameGenieCode2TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gameGenieCode2TextBox_KeyDown);
            this.gameGenieCode2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gameGenieCode2TextBox_KeyPress);
            // 
            // compareValue2Label
            // 
            this.compareValue2Label.AutoSize = true;
            this.compareValue2Label.Location = new System.Drawing.Point(215, 74);
            this.compareValue2Label.Name = "compareValue2Label";
            this.compareValue2Label.Size = new System.Drawing.Size(82, 13);
            this.compareValue2Label.TabIndex = 8;
            this.compareValue2Label.Text = "Compare Value:";
            // 
            // replaceValue2Label
            // 
            this.replaceValue2Label.AutoSize = true;
            this.replaceValue2Label.Location = new System.Drawing.Point(215, 48);
            this.replaceValue2Label.Name = "replaceValue2Label";
            this.replaceValue2Label.Size = new System.Drawing.Size(80, 13);
            this.replaceValue2Label.TabIndex = 7;
            this.replaceValue2Label.Text = "Replace Value:";
            // 
            // address2Label
            // 
            this.address2Label.AutoSize = true;
            this.address2Label.Location = new System.Drawing.Point(215, 22);
            this.address2Label.Name = "address2Label";
            this.address2Label.Size = new System.Drawing.Size(48, 13);
            this.address2Label.TabIndex = 6;
            this.address2Label.Text = "Address:";
            // 
            // gameGenie2Label
            // 
            this.gameGenie2Label.AutoSize = true;
            this.gameGenie2Label.Location = new System.Drawing.Point(6, 22);
            this.gameGenie2Label.Name = "gameGenie2Label";
            this.gameGenie2Label.Size = new System.Drawing.Size(97, 13);
            this.gameGenie2Label.TabIndex = 5;
            this.gameGenie2Label.Text = "Game Genie Code:";
            // 
            // compareValue2TextBox
            // 
            this.compareValue2TextBox.Location = new System.Drawing.Point(297, 71);
            this.compareValue2TextBox.Name = "compareValue2TextBox";
            this.compareValue2TextBox.ReadOnly = true;
            this.compareValue2TextBox.Size = new System.Drawing.Size(100, 20);
            this.compareValue2TextBox.TabIndex = 3;
            // 
            // replaceValue2TextBox
            // 
            this.replaceValue2TextBox.Location = new System.Drawing.Point(297, 45);
            this.replaceValue2TextBox.Name = "replaceValue2TextBox";
            this.replaceValue2TextBox.ReadOnly = true;
            this.replaceValue2TextBox.Size = new System.Drawing.Size(100, 20);
            this.replaceValue2TextBox.TabIndex = 2;
            // 
            // address2TextBox
            // 
            this.address2TextBox.Location = new System.Drawing.Point(297, 19);
            this.address2TextBox.Name = "address2TextBox";
            this.address2TextBox.ReadOnly = true;
            this.address2TextBox.Size = new System.Drawing.Size(100, 20);
            this.address2TextBox.TabIndex = 1;
            // 
            // decipherButton
            // 
            this.decipherButton.Location = new System.Drawing.Point(265, 253);
            this.decipherButton.Name = "decipherButton";
            this.decipherButton.Size = new System.Drawing.Size(75, 23);
            this.decipherButton.TabIndex = 4;
            this.decipherButton.Text = "&Decipher";
            this.decipherButton.UseVisualStyleBackColor = true;
            this.decipherButton.Click += new System.EventHandler(this.decipherButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(434, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.encipherToolStripMenuItem,
            this.decipherToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // encipherToolStripMenuItem
            // 
            this.encipherToolStripMenuItem.Name = "encipherToolStripMenuItem";
            this.encipherToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.encipherToolStripMenuItem.Text = "E&ncipher";
            this.encipherToolStripMenuItem.Click += new System.EventHandler(this.encipherToolStripMenuItem_Click);
            // 
            // decipherToolStripMenuItem
            // 
            this.decipherToolStripMenuItem.Name = "decipherToolStripMenuItem";
            this.decipherToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.decipherToolStripMenuItem.Text = "&Decipher";
            this.decipherToolStripMenuItem.Click += new System.EventHandler(this.decipherToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.aboutToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem1.Text = "&About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(346, 253);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(75, 23);
            this.exitButton.TabIndex = 5;
            this.exitButton.Text = "E&xit";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // nesGGEncDecForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 281);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.decipherGroupBox);
            this.Controls.Add(this.encipherGroupBox);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.encipherButton);
            this.Controls.Add(this.decipherButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "nesGGEncDecForm";
            this.Text = "NES Game Genie Encoder / Decoder V1.0";
            this.Load += new System.EventHandler(this.nesGGEncDecForm_Load);
            this.encipherGroupBox.ResumeLayout(false);
            this.encipherGroupBox.PerformLayout();
            this.decipherGroupBox.ResumeLayout(false);
            this.decipherGroupBox.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox gameGenieCodeTextBox;
        private System.Windows.Forms.GroupBox encipherGroupBox;
        private System.Windows.Forms.TextBox compareValueTextBox;
        private System.Windows.Forms.TextBox replaceValueTextBox;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.GroupBox decipherGroupBox;
        private System.Windows.Forms.TextBox compareValue2TextBox;
        private System.Windows.Forms.TextBox replaceValue2TextBox;
        private System.Windows.Forms.TextBox address2TextBox;
        private System.Windows.Forms.Button encipherButton;
        private System.Windows.Forms.Button decipherButton;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encipherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decipherToolStripMenuItem;
        private System.Windows.Forms.Label replaceValueLabel;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.Label gameGenieLabel;
        private System.Windows.Forms.Label compareValueLabel;
        private System.Windows.Forms.Label compareValue2Label;
        private System.Windows.Forms.Label replaceValue2Label;
        private System.Windows.Forms.Label address2Label;
        private System.Windows.Forms.Label gameGenie2Label;
        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.TextBox gameGenieCode2TextBox;
    }
}
