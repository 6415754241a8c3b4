using System.Windows.Forms;

namespace WLPGFTPPlugin
{
    partial class ConfigForm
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
            Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(ConfigForm_ThreadException);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            this.coverPanel = new System.Windows.Forms.Panel();
            this.coverNextButton = new System.Windows.Forms.Button();
            this.coverCancelButton = new System.Windows.Forms.Button();
            this.coverInfoPanel = new System.Windows.Forms.Panel();
            this.coverInfoLabel = new System.Windows.Forms.Label();
            this.priPanel = new System.Windows.Forms.Panel();
            this.priCloseButton = new System.Windows.Forms.Button();
            this.priInfoPanel = new System.Windows.Forms.Panel();
            this.priTitleLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.priInfoLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.pubPanel = new System.Windows.Forms.Panel();
            this.pubPrivacyLink = new WLPGFTPPlugin.ConfigForm.TransLinkLabel();
            this.pubPublishButton = new System.Windows.Forms.Button();
            this.pubCancelButton = new System.Windows.Forms.Button();
            this.pubInfoPanel = new System.Windows.Forms.Panel();
            this.pubPasswordTextBox = new System.Windows.Forms.TextBox();
            this.pubPasswordLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.pubUsernameTextBox = new System.Windows.Forms.TextBox();
            this.pubUsernameLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.pubEditLink = new WLPGFTPPlugin.ConfigForm.TransLinkLabel();
            this.pubTitleLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.pubRemoveLink = new WLPGFTPPlugin.ConfigForm.TransLinkLabel();
            this.pubSessionComboBox = new System.Windows.Forms.ComboBox();
            this.pubSessionLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.sesPanel = new System.Windows.Forms.Panel();
            this.sesNextButton = new System.Windows.Forms.Button();
            this.sesCancelButton = new System.Windows.Forms.Button();
            this.sesInfoPanel = new System.Windows.Forms.Panel();
            this.sesProxyCheckBox = new System.Windows.Forms.CheckBox();
            this.sesTestButton = new System.Windows.Forms.Button();
            this.sesNameTextBox = new System.Windows.Forms.TextBox();
            this.sesNameLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.sesTitleLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.sesWarningLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.sesPassTextBox = new System.Windows.Forms.TextBox();
            this.sesPassLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.sesUserTextBox = new System.Windows.Forms.TextBox();
            this.sesUserLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.sesDirectoryTextBox = new System.Windows.Forms.TextBox();
            this.sesDirectoryLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.sesPortTextBox = new System.Windows.Forms.TextBox();
            this.sesPortLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.sesHostTextBox = new System.Windows.Forms.TextBox();
            this.sesHostLabel = new WLPGFTPPlugin.ConfigForm.TransLabel();
            this.coverPanel.SuspendLayout();
            this.coverInfoPanel.SuspendLayout();
            this.priPanel.SuspendLayout();
            this.priInfoPanel.SuspendLayout();
            this.pubPanel.SuspendLayout();
            this.pubInfoPanel.SuspendLayout();
            this.sesPanel.SuspendLayout();
            this.sesInfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // coverPanel
            // 
            this.coverPanel.Controls.Add(this.coverNextButton);
            this.coverPanel.Controls.Add(this.coverCancelButton);
            this.coverPanel.Controls.Add(this.coverInfoPanel);
            this.coverPanel.Location = new System.Drawing.Point(0, 0);
            this.coverPanel.Name = "coverPanel";
            this.coverPanel.Size = new System.Drawing.Size(490, 365);
            this.coverPanel.TabIndex = 1;
            // 
            // coverNextButton
            // 
            this.coverNextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.coverNextButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.coverNextButton.Location = new System.Drawing.Point(322, 331);
            this.coverNextButton.Name = "coverNextButton";
            this.coverNextButton.Size = new System.Drawing.Size(75, 23);
            this.coverNextButton.TabIndex = 1;
            this.coverNextButton.Text = "&Next";
            this.coverNextButton.UseVisualStyleBackColor = true;
            this.coverNextButton.Click += new System.EventHandler(this.coverNextButton_Click);
            // 
            // coverCancelButton
            // 
            this.coverCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.coverCancelButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.coverCancelButton.Location = new System.Drawing.Point(403, 331);
            this.coverCancelButton.Name = "coverCancelButton";
            this.coverCancelButton.Size = new System.Drawing.Size(75, 23);
            this.coverCancelButton.TabIndex = 2;
            this.coverCancelButton.Text = "Cancel";
            this.coverCancelButton.UseVisualStyleBackColor = true;
            // 
            // coverInfoPanel
            // 
            this.coverInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.coverInfoPanel.BackColor = System.Drawing.SystemColors.Window;
            this.coverInfoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.coverInfoPanel.Controls.Add(this.coverInfoLabel);
            this.coverInfoPanel.Location = new System.Drawing.Point(0, 0);
            this.coverInfoPanel.Name = "coverInfoPanel";
            this.coverInfoPanel.Size = new System.Drawing.Size(490, 320);
            this.coverInfoPanel.TabIndex = 0;
            // 
            // coverInfoLabel
            // 
            this.coverInfoLabel.AutoSize = true;
            this.coverInfoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.coverInfoLabel.Location = new System.Drawing.Point(40, 53);
            this.coverInfoLabel.Name = "coverInfoLabel";
            this.coverInfoLabel.Size = new System.Drawing.Size(374, 13);
            this.coverInfoLabel.TabIndex = 1;
            this.coverInfoLabel.Text = "This working sample plug-in is based on the Windows Live Photo Gallery SDK.";
            // 
            // priPanel
            // 
            this.priPanel.Controls.Add(this.priCloseButton);
            this.priPanel.Controls.Add(this.priInfoPanel);
            this.priPanel.Location = new System.Drawing.Point(0, 0);
            this.priPanel.Name = "priPanel";
            this.priPanel.Size = new System.Drawing.Size(490, 365);
            this.priPanel.TabIndex = 3;
            // 
            // priCloseButton
            // 
            this.priCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.priCloseButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.priCloseButton.Location = new System.Drawing.Point(403, 331);
            this.priCloseButton.Name = "priCloseButton";
            this.priCloseButton.Size = new System.Drawing.Size(75, 23);
            this.priCloseButton.TabIndex = 2;
            this.priCloseButton.Text = "Cancel";
            this.priCloseButton.UseVisualStyleBackColor = true;
            this.priCloseButton.Click += new System.EventHandler(this.priCloseButton_Click);
            // 
            // priInfoPanel
            // 
            this.priInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.priInfoPanel.BackColor = System.Drawing.SystemColors.Window;
            this.priInfoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.priInfoPanel.Controls.Add(this.priTitleLabel);
            this.priInfoPanel.Controls.Add(this.priInfoLabel);
            this.priInfoPanel.Location = new System.Drawing.Point(0, 0);
            this.priInfoPanel.Name = "priInfoPanel";
            this.priInfoPanel.Size = new System.Drawing.Size(490, 320);
            this.priInfoPanel.TabIndex = 0;
            // 
            // priTitleLabel
            // 
            this.priTitleLabel.AutoSize = true;
            this.priTitleLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.priTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.priTitleLabel.Location = new System.Drawing.Point(40, 20);
            this.priTitleLabel.Name = "priTitleLabel";
            this.priTitleLabel.Size = new System.Drawing.Size(135, 18);
            this.priTitleLabel.TabIndex = 2;
            this.priTitleLabel.Text = "Privacy Information";
            // 
            // priInfoLabel
            // 
            this.priInfoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.priInfoLabel.Location = new System.Drawing.Point(40, 53);
            this.priInfoLabel.Name = "priInfoLabel";
            this.priInfoLabel.Size = new System.Drawing.Size(374, 38);
            this.priInfoLabel.TabIndex = 1;
            this.priInfoLabel.Text = "When you publish a photo online, remember that potentially anyone who uses the Int" +
                "ernet can see it. ";
            // 
            // pubPanel
            // 
            this.pubPanel.Controls.Add(this.pubPrivacyLink);
            this.pubPanel.Controls.Add(this.pubPublishButton);
            this.pubPanel.Controls.Add(this.pubCancelButton);
            this.pubPanel.Controls.Add(this.pubInfoPanel);
            this.pubPanel.Location = new System.Drawing.Point(0, 0);
            this.pubPanel.Name = "pubPanel";
            this.pubPanel.Size = new System.Drawing.Size(490, 365);
            this.pubPanel.TabIndex = 2;
            // 
            // pubPrivacyLink
            // 
            this.pubPrivacyLink.AutoSize = true;
            this.pubPrivacyLink.Location = new System.Drawing.Point(14, 340);
            this.pubPrivacyLink.Name = "pubPrivacyLink";
            this.pubPrivacyLink.Size = new System.Drawing.Size(97, 13);
            this.pubPrivacyLink.TabIndex = 6;
            this.pubPrivacyLink.TabStop = true;
            this.pubPrivacyLink.Text = "Privacy Information";
            this.pubPrivacyLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.pubPrivacyLink_LinkClicked);
            // 
            // pubPublishButton
            // 
            this.pubPublishButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pubPublishButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pubPublishButton.Location = new System.Drawing.Point(322, 336);
            this.pubPublishButton.Name = "pubPublishButton";
            this.pubPublishButton.Size = new System.Drawing.Size(75, 23);
            this.pubPublishButton.TabIndex = 7;
            this.pubPublishButton.Text = "&Publish";
            this.pubPublishButton.UseVisualStyleBackColor = true;
            this.pubPublishButton.Click += new System.EventHandler(this.pubPublishButton_Click);
            // 
            // pubCancelButton
            // 
            this.pubCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pubCancelButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pubCancelButton.Location = new System.Drawing.Point(403, 336);
            this.pubCancelButton.Name = "pubCancelButton";
            this.pubCancelButton.Size = new System.Drawing.Size(75, 23);
            this.pubCancelButton.TabIndex = 8;
            this.pubCancelButton.Text = "Cancel";
            this.pubCancelButton.UseVisualStyleBackColor = true;
            // 
            // pubInfoPanel
            // 
            this.pubInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pubInfoPanel.BackColor = System.Drawing.SystemColors.Window;
            this.pubInfoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pubInfoPanel.Controls.Add(this.pubPasswordTextBox);
            this.pubInfoPanel.Controls.Add(this.pubPasswordLabel);
            this.pubInfoPanel.Controls.Add(this.pubUsernameTextBox);
            this.pubInfoPanel.Controls.Add(this.pubUsernameLabel);
            this.pubInfoPanel.Controls.Add(this.pubEditLink);
            this.pubInfoPanel.Controls.Add(this.pubTitleLabel);
            this.pubInfoPanel.Controls.Add(this.pubRemoveLink);
            this.pubInfoPanel.Controls.Add(this.pubSessionComboBox);
            this.pubInfoPanel.Controls.Add(this.pubSessionLabel);
            this.pubInfoPanel.Location = new System.Drawing.Point(0, 0);
            this.pubInfoPanel.Name = "pubInfoPanel";
            this.pubInfoPanel.Size = new System.Drawing.Size(490, 320);
            this.pubInfoPanel.TabIndex = 11;
            // 
            // pubPasswordTextBox
            // 
            this.pubPasswordTextBox.Location = new System.Drawing.Point(35, 152);
            this.pubPasswordTextBox.Name = "pubPasswordTextBox";
            this.pubPasswordTextBox.PasswordChar = '*';
            this.pubPasswordTextBox.Size = new System.Drawing.Size(193, 20);
            this.pubPasswordTextBox.TabIndex = 5;
            // 
            // pubPasswordLabel
            // 
            this.pubPasswordLabel.AutoSize = true;
            this.pubPasswordLabel.Location = new System.Drawing.Point(32, 135);
            this.pubPasswordLabel.Name = "pubPasswordLabel";
            this.pubPasswordLabel.Size = new System.Drawing.Size(53, 13);
            this.pubPasswordLabel.TabIndex = 17;
            this.pubPasswordLabel.TabStop = true;
            this.pubPasswordLabel.Text = "Password";
            // 
            // pubUsernameTextBox
            // 
            this.pubUsernameTextBox.Location = new System.Drawing.Point(35, 108);
            this.pubUsernameTextBox.Name = "pubUsernameTextBox";
            this.pubUsernameTextBox.Size = new System.Drawing.Size(193, 20);
            this.pubUsernameTextBox.TabIndex = 4;
            // 
            // pubUsernameLabel
            // 
            this.pubUsernameLabel.AutoSize = true;
            this.pubUsernameLabel.Location = new System.Drawing.Point(32, 91);
            this.pubUsernameLabel.Name = "pubUsernameLabel";
            this.pubUsernameLabel.Size = new System.Drawing.Size(58, 13);
            this.pubUsernameLabel.TabIndex = 15;
            this.pubUsernameLabel.TabStop = true;
            this.pubUsernameLabel.Text = "User name";
            // 
            // pubEditLink
            // 
            this.pubEditLink.AutoSize = true;
            this.pubEditLink.Location = new System.Drawing.Point(347, 63);
            this.pubEditLink.Name = "pubEditLink";
            this.pubEditLink.Size = new System.Drawing.Size(25, 13);
            this.pubEditLink.TabIndex = 2;
            this.pubEditLink.TabStop = true;
            this.pubEditLink.Text = "Edit";
            this.pubEditLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.pubEditLink_LinkClicked);
            // 
            // pubTitleLabel
            // 
            this.pubTitleLabel.AutoSize = true;
            this.pubTitleLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pubTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.pubTitleLabel.Location = new System.Drawing.Point(32, 20);
            this.pubTitleLabel.Name = "pubTitleLabel";
            this.pubTitleLabel.Size = new System.Drawing.Size(100, 18);
            this.pubTitleLabel.TabIndex = 14;
            this.pubTitleLabel.Text = "Publish to FTP";
            // 
            // pubRemoveLink
            // 
            this.pubRemoveLink.AutoSize = true;
            this.pubRemoveLink.Location = new System.Drawing.Point(378, 63);
            this.pubRemoveLink.Name = "pubRemoveLink";
            this.pubRemoveLink.Size = new System.Drawing.Size(47, 13);
            this.pubRemoveLink.TabIndex = 3;
            this.pubRemoveLink.TabStop = true;
            this.pubRemoveLink.Text = "Remove";
            this.pubRemoveLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.pubRemoveLink_LinkClicked);
            // 
            // pubSessionComboBox
            // 
            this.pubSessionComboBox.FormattingEnabled = true;
            this.pubSessionComboBox.Location = new System.Drawing.Point(35, 60);
            this.pubSessionComboBox.Name = "pubSessionComboBox";
            this.pubSessionComboBox.Size = new System.Drawing.Size(306, 21);
            this.pubSessionComboBox.TabIndex = 1;
            this.pubSessionComboBox.SelectedIndexChanged += new System.EventHandler(this.pubSessionComboBox_SelectedIndexChanged);
            // 
            // pubSessionLabel
            // 
            this.pubSessionLabel.AutoSize = true;
            this.pubSessionLabel.Location = new System.Drawing.Point(32, 43);
            this.pubSessionLabel.Name = "pubSessionLabel";
            this.pubSessionLabel.Size = new System.Drawing.Size(49, 13);
            this.pubSessionLabel.TabIndex = 0;
            this.pubSessionLabel.TabStop = true;
            this.pubSessionLabel.Text = "Sessions";
            // 
            // sesPanel
            // 
            this.sesPanel.Controls.Add(this.sesNextButton);
            this.sesPanel.Controls.Add(this.sesCancelButton);
            this.sesPanel.Controls.Add(this.sesInfoPanel);
            this.sesPanel.Location = new System.Drawing.Point(0, 0);
            this.sesPanel.Name = "sesPanel";
            this.sesPanel.Size = new System.Drawing.Size(490, 365);
            this.sesPanel.TabIndex = 14;
            // 
            // sesNextButton
            // 
            this.sesNextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sesNextButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.sesNextButton.Location = new System.Drawing.Point(322, 336);
            this.sesNextButton.Name = "sesNextButton";
            this.sesNextButton.Size = new System.Drawing.Size(75, 23);
            this.sesNextButton.TabIndex = 9;
            this.sesNextButton.Text = "&Next";
            this.sesNextButton.UseVisualStyleBackColor = true;
            this.sesNextButton.Click += new System.EventHandler(this.sesNextButton_Click);
            // 
            // sesCancelButton
            // 
            this.sesCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sesCancelButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.sesCancelButton.Location = new System.Drawing.Point(403, 336);
            this.sesCancelButton.Name = "sesCancelButton";
            this.sesCancelButton.Size = new System.Drawing.Size(75, 23);
            this.sesCancelButton.TabIndex = 10;
            this.sesCancelButton.Text = "Cancel";
            this.sesCancelButton.UseVisualStyleBackColor = true;
            // 
            // sesInfoPanel
            // 
            this.sesInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.sesInfoPanel.BackColor = System.Drawing.SystemColors.Window;
            this.sesInfoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.sesInfoPanel.Controls.Add(this.sesProxyCheckBox);
            this.sesInfoPanel.Controls.Add(this.sesTestButton);
            this.sesInfoPanel.Controls.Add(this.sesNameTextBox);
            this.sesInfoPanel.Controls.Add(this.sesNameLabel);
            this.sesInfoPanel.Controls.Add(this.sesTitleLabel);
            this.sesInfoPanel.Controls.Add(this.sesWarningLabel);
            this.sesInfoPanel.Controls.Add(this.sesPassTextBox);
            this.sesInfoPanel.Controls.Add(this.sesPassLabel);
            this.sesInfoPanel.Controls.Add(this.sesUserTextBox);
            this.sesInfoPanel.Controls.Add(this.sesUserLabel);
            this.sesInfoPanel.Controls.Add(this.sesDirectoryTextBox);
            this.sesInfoPanel.Controls.Add(this.sesDirectoryLabel);
            this.sesInfoPanel.Controls.Add(this.sesPortTextBox);
            this.sesInfoPanel.Controls.Add(this.sesPortLabel);
            this.sesInfoPanel.Controls.Add(this.sesHostTextBox);
            this.sesInfoPanel.Controls.Add(this.sesHostLabel);
            this.sesInfoPanel.Location = new System.Drawing.Point(0, 0);
            this.sesInfoPanel.Name = "sesInfoPanel";
            this.sesInfoPanel.Size = new System.Drawing.Size(490, 320);
            this.sesInfoPanel.TabIndex = 11;
            // 
            // sesProxyCheckBox
            // 
            this.sesProxyCheckBox.AutoSize = true;
            this.sesProxyCheckBox.Location = new System.Drawing.Point(42, 288);
            this.sesProxyCheckBox.Name = "sesProxyCheckBox";
            this.sesProxyCheckBox.Size = new System.Drawing.Size(92, 17);
            this.sesProxyCheckBox.TabIndex = 7;
            this.sesProxyCheckBox.Text = "Use IE proxy?";
            this.sesProxyCheckBox.UseVisualStyleBackColor = true;
            // 
            // sesTestButton
            // 
            this.sesTestButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sesTestButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.sesTestButton.Location = new System.Drawing.Point(403, 259);
            this.sesTestButton.Name = "sesTestButton";
            this.sesTestButton.Size = new System.Drawing.Size(75, 23);
            this.sesTestButton.TabIndex = 8;
            this.sesTestButton.Text = "&Test";
            this.sesTestButton.UseVisualStyleBackColor = true;
            this.sesTestButton.Click += new System.EventHandler(this.sesTestButton_Click);
            // 
            // sesNameTextBox
            // 
            this.sesNameTextBox.Location = new System.Drawing.Point(43, 59);
            this.sesNameTextBox.Name = "sesNameTextBox";
            this.sesNameTextBox.Size = new System.Drawing.Size(215, 20);
            this.sesNameTextBox.TabIndex = 1;
            // 
            // sesNameLabel
            // 
            this.sesNameLabel.AutoSize = true;
            this.sesNameLabel.Location = new System.Drawing.Point(40, 42);
            this.sesNameLabel.Name = "sesNameLabel";
            this.sesNameLabel.Size = new System.Drawing.Size(73, 13);
            this.sesNameLabel.TabIndex = 14;
            this.sesNameLabel.TabStop = true;
            this.sesNameLabel.Text = "Session name";
            // 
            // sesTitleLabel
            // 
            this.sesTitleLabel.AutoSize = true;
            this.sesTitleLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sesTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.sesTitleLabel.Location = new System.Drawing.Point(39, 20);
            this.sesTitleLabel.Name = "sesTitleLabel";
            this.sesTitleLabel.Size = new System.Drawing.Size(116, 18);
            this.sesTitleLabel.TabIndex = 13;
            this.sesTitleLabel.Text = "Add FTP session";
            // 
            // sesWarningLabel
            // 
            this.sesWarningLabel.AutoSize = true;
            this.sesWarningLabel.Location = new System.Drawing.Point(90, 242);
            this.sesWarningLabel.Name = "sesWarningLabel";
            this.sesWarningLabel.Size = new System.Drawing.Size(168, 13);
            this.sesWarningLabel.TabIndex = 12;
            this.sesWarningLabel.Text = "(Storing the password is insecure!)";
            // 
            // sesPassTextBox
            // 
            this.sesPassTextBox.Location = new System.Drawing.Point(42, 259);
            this.sesPassTextBox.Name = "sesPassTextBox";
            this.sesPassTextBox.PasswordChar = '*';
            this.sesPassTextBox.Size = new System.Drawing.Size(216, 20);
            this.sesPassTextBox.TabIndex = 6;
            // 
            // sesPassLabel
            // 
            this.sesPassLabel.AutoSize = true;
            this.sesPassLabel.Location = new System.Drawing.Point(39, 242);
            this.sesPassLabel.Name = "sesPassLabel";
            this.sesPassLabel.Size = new System.Drawing.Size(53, 13);
            this.sesPassLabel.TabIndex = 10;
            this.sesPassLabel.TabStop = true;
            this.sesPassLabel.Text = "Password";
            // 
            // sesUserTextBox
            // 
            this.sesUserTextBox.Location = new System.Drawing.Point(42, 219);
            this.sesUserTextBox.Name = "sesUserTextBox";
            this.sesUserTextBox.Size = new System.Drawing.Size(216, 20);
            this.sesUserTextBox.TabIndex = 5;
            // 
            // sesUserLabel
            // 
            this.sesUserLabel.AutoSize = true;
            this.sesUserLabel.Location = new System.Drawing.Point(39, 202);
            this.sesUserLabel.Name = "sesUserLabel";
            this.sesUserLabel.Size = new System.Drawing.Size(58, 13);
            this.sesUserLabel.TabIndex = 8;
            this.sesUserLabel.TabStop = true;
            this.sesUserLabel.Text = "User name";
            // 
            // sesDirectoryTextBox
            // 
            this.sesDirectoryTextBox.Location = new System.Drawing.Point(42, 179);
            this.sesDirectoryTextBox.Name = "sesDirectoryTextBox";
            this.sesDirectoryTextBox.Size = new System.Drawing.Size(216, 20);
            this.sesDirectoryTextBox.TabIndex = 4;
            // 
            // sesDirectoryLabel
            // 
            this.sesDirectoryLabel.AutoSize = true;
            this.sesDirectoryLabel.Location = new System.Drawing.Point(39, 162);
            this.sesDirectoryLabel.Name = "sesDirectoryLabel";
            this.sesDirectoryLabel.Size = new System.Drawing.Size(87, 13);
            this.sesDirectoryLabel.TabIndex = 6;
            this.sesDirectoryLabel.TabStop = true;
            this.sesDirectoryLabel.Text = "Remote directory";
            // 
            // sesPortTextBox
            // 
            this.sesPortTextBox.Location = new System.Drawing.Point(42, 139);
            this.sesPortTextBox.Name = "sesPortTextBox";
            this.sesPortTextBox.Size = new System.Drawing.Size(46, 20);
            this.sesPortTextBox.TabIndex = 3;
            this.sesPortTextBox.Text = "21";
            this.sesPortTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sesPortLabel
            // 
            this.sesPortLabel.AutoSize = true;
            this.sesPortLabel.Location = new System.Drawing.Point(39, 122);
            this.sesPortLabel.Name = "sesPortLabel";
            this.sesPortLabel.Size = new System.Drawing.Size(26, 13);
            this.sesPortLabel.TabIndex = 2;
            this.sesPortLabel.TabStop = true;
            this.sesPortLabel.Text = "Port";
            // 
            // sesHostTextBox
            // 
            this.sesHostTextBox.Location = new System.Drawing.Point(42, 99);
            this.sesHostTextBox.Name = "sesHostTextBox";
            this.sesHostTextBox.Size = new System.Drawing.Size(216, 20);
            this.sesHostTextBox.TabIndex = 2;
            // 
            // sesHostLabel
            // 
            this.sesHostLabel.AutoSize = true;
            this.sesHostLabel.Location = new System.Drawing.Point(39, 82);
            this.sesHostLabel.Name = "sesHostLabel";
            this.sesHostLabel.Size = new System.Drawing.Size(29, 13);
            this.sesHostLabel.TabIndex = 0;
            this.sesHostLabel.TabStop = true;
            this.sesHostLabel.Text = "Host";
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 363);
            this.Controls.Add(this.pubPanel);
            this.Controls.Add(this.priPanel);
            this.Controls.Add(this.coverPanel);
            this.Controls.Add(this.sesPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigForm";
            this.Text = "FTP Plugin Configuration";
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            this.coverPanel.ResumeLayout(false);
            this.coverInfoPanel.ResumeLayout(false);
            this.coverInfoPanel.PerformLayout();
            this.priPanel.ResumeLayout(false);
            this.priInfoPanel.ResumeLayout(false);
            this.priInfoPanel.PerformLayout();
            this.pubPanel.ResumeLayout(false);
            this.pubPanel.PerformLayout();
            this.pubInfoPanel.ResumeLayout(false);
            this.pubInfoPanel.PerformLayout();
            this.sesPanel.ResumeLayout(false);
            this.sesInfoPanel.ResumeLayout(false);
            this.sesInfoPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private Panel coverPanel;
        private Button coverNextButton;
        private Button coverCancelButton;
        private Panel coverInfoPanel;
        private Label coverInfoLabel;
        private Panel pubPanel;
        private Button pubPublishButton;
        private Button pubCancelButton;
        private Panel pubInfoPanel;
        private TransLinkLabel pubPrivacyLink;
        private Panel sesPanel;
        private Button sesNextButton;
        private Button sesCancelButton;
        private Panel sesInfoPanel;
        private TransLabel sesHostLabel;
        private TextBox sesHostTextBox;
        private TextBox sesDirectoryTextBox;
        private TransLabel sesDirectoryLabel;
        private TextBox sesPortTextBox;
        private TransLabel sesPortLabel;
        private TextBox sesPassTextBox;
        private TransLabel sesPassLabel;
        private TextBox sesUserTextBox;
        private TransLabel sesUserLabel;
        private ComboBox pubSessionComboBox;
        private TransLabel pubSessionLabel;
        private TransLinkLabel pubRemoveLink;
        private Panel priPanel;
        private Button priCloseButton;
        private Panel priInfoPanel;
        private TransLabel priInfoLabel;
        private TransLabel priTitleLabel;
        private TransLabel sesWarningLabel;
        private TransLabel sesTitleLabel;
        private TransLabel pubTitleLabel;
        private TextBox sesNameTextBox;
        private TransLabel sesNameLabel;
        private Button sesTestButton;
        private CheckBox sesProxyCheckBox;
        private TransLinkLabel pubEditLink;
        private TransLabel pubPasswordLabel;
        private TextBox pubUsernameTextBox;
        private TransLabel pubUsernameLabel;
        private TextBox pubPasswordTextBox;

        private class TransLabel : Label
        {
            public TransLabel()
            {
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            }
        }

        private class TransLinkLabel : LinkLabel
        {
            public TransLinkLabel()
            {
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            }
        }
    }
}
