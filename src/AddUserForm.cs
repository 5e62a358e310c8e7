/*
 * Dialog that asks for a username and password and checks them against the shared application
 * settings. If the checks pass, it stores the new user, saves, and closes with DialogResult.OK.
 * The OK button runs every check and reports all failures in one message box, so the form stays
 * open until the input is valid. Cancel or Escape closes it through CancelButton. After a
 * successful add, LastUserAdded holds the stored name for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solravel
{
    internal class AddUserForm : Form
    {
        private IContainer components = null;
        private PureComponents.NicePanel.NicePanel nicePanel1;
        private TextBox tbPassword;
        private Label label2;
        private Label label1;
        private TextBox tbUsername;
        private Button btnCancel;
        private Button btnOK;

        /// <summary>
        /// Stays empty unless a user was added; read it after ShowDialog returns OK.
        /// </summary>
        string lastUserAdded = string.Empty;
        public string LastUserAdded
        {
            get { return lastUserAdded; }
            set { lastUserAdded = value; }
        }
 
        public AddUserForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            PureComponents.NicePanel.ContainerImage containerImage1 = new PureComponents.NicePanel.ContainerImage();
            PureComponents.NicePanel.HeaderImage headerImage1 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.HeaderImage headerImage2 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.PanelStyle panelStyle1 = new PureComponents.NicePanel.PanelStyle();
            PureComponents.NicePanel.ContainerStyle containerStyle1 = new PureComponents.NicePanel.ContainerStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle1 = new PureComponents.NicePanel.PanelHeaderStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle2 = new PureComponents.NicePanel.PanelHeaderStyle();
            this.nicePanel1 = new PureComponents.NicePanel.NicePanel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.tbPassword = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.tbUsername = new TextBox();
            this.nicePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nicePanel1
            // 
            this.nicePanel1.BackColor = Color.Transparent;
            this.nicePanel1.CollapseButton = false;
            containerImage1.Alignment = ContentAlignment.BottomRight;
            containerImage1.ClipArt = (PureComponents.NicePanel.ImageClipArt)7;
            containerImage1.Image = null;
            containerImage1.Size = (PureComponents.NicePanel.ContainerImageSize)0;
            containerImage1.Transparency = 50;
            this.nicePanel1.ContainerImage = containerImage1;
            this.nicePanel1.ContextMenuButton = false;
            this.nicePanel1.Controls.Add(this.btnCancel);
            this.nicePanel1.Controls.Add(this.btnOK);
            this.nicePanel1.Controls.Add(this.tbPassword);
            this.nicePanel1.Controls.Add(this.label2);
            this.nicePanel1.Controls.Add(this.label1);
            this.nicePanel1.Controls.Add(this.tbUsername);
            this.nicePanel1.Dock = DockStyle.Fill;
            headerImage1.ClipArt = (PureComponents.NicePanel.ImageClipArt)0;
            headerImage1.Image = null;
            this.nicePanel1.FooterImage = headerImage1;
            this.nicePanel1.FooterText = "Computer Usage Timer 1.0";
            this.nicePanel1.ForeColor = Color.Black;
            headerImage2.ClipArt = (PureComponents.NicePanel.ImageClipArt)7;
            headerImage2.Image = null;
            this.nicePanel1.HeaderImage = headerImage2;
            this.nicePanel1.HeaderText = "Add Administrator";
            this.nicePanel1.IsExpanded = true;
            this.nicePanel1.Location = new Point(0, 0);
            this.nicePanel1.MouseMoveTarget = (PureComponents.NicePanel.MouseMoveTarget)2;
            this.nicePanel1.Name = "nicePanel1";
            this.nicePanel1.OriginalFooterVisible = true;
            this.nicePanel1.OriginalHeight = 0;
            this.nicePanel1.Resizable = false;
            this.nicePanel1.Size = new Size(323, 163);
            containerStyle1.BackColor = Color.FromArgb(142, 179, 231);
            containerStyle1.BaseColor = Color.Transparent;
            containerStyle1.BorderColor = Color.FromArgb(1, 45, 150);
            containerStyle1.BorderStyle = (PureComponents.NicePanel.BorderStyle)2;
            containerStyle1.CaptionAlign = (PureComponents.NicePanel.CaptionAlign)0;
            containerStyle1.FadeColor = Color.FromArgb(217, 232, 252);
            containerStyle1.FillStyle = (PureComponents.NicePanel.FillStyle)4;
            containerStyle1.FlashItemBackColor = Color.Red;
            containerStyle1.FocusItemBackColor = Color.FromArgb(255, 255, 128);
            containerStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            containerStyle1.ForeColor = Color.Black;
            containerStyle1.Shape = (PureComponents.NicePanel.Shape)0;
            panelStyle1.ContainerStyle = containerStyle1;
            panelHeaderStyle1.BackColor = Color.FromArgb(9, 42, 127);
            panelHeaderStyle1.ButtonColor = Color.FromArgb(172, 191, 227);
            panelHeaderStyle1.FadeColor = Color.FromArgb(102, 145, 215);
            panelHeaderStyle1.FillStyle = (PureComponents.NicePanel.FillStyle)2;
            panelHeaderStyle1.FlashBackColor = Color.FromArgb(243, 122, 1);
            panelHeaderStyle1.FlashFadeColor = Color.FromArgb(255, 215, 159);
            panelHeaderStyle1.FlashForeColor = Color.White;
            panelHeaderStyle1.Font = new Font("Microsoft Sans Serif", 8.25F);
            panelHeaderStyle1.ForeColor = Color.FromArgb(169, 198, 237);
            panelHeaderStyle1.Size = (PureComponents.NicePanel.PanelHeaderSize)16;
            panelStyle1.FooterStyle = panelHeaderStyle1;
            panelHeaderStyle2.BackColor = Color.FromArgb(102, 145, 215);
            panelHeaderStyle2.ButtonColor = Color.FromArgb(172, 191, 227);
            panelHeaderStyle2.FadeColor = Color.FromArgb(9, 42, 127);
            panelHeaderStyle2.FillStyle = (PureComponents.NicePanel.FillStyle)1;
            panelHeaderStyle2.FlashBackColor = Color.FromArgb(243, 122, 1);
            panelHeaderStyle2.FlashFadeColor = Color.FromArgb(255, 215, 159);
            panelHeaderStyle2.FlashForeColor = Color.White;
            panelHeaderStyle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            panelHeaderStyle2.ForeColor = Color.FromArgb(215, 230, 251);
            panelHeaderStyle2.Size = (PureComponents.NicePanel.PanelHeaderSize)24;
            panelStyle1.HeaderStyle = panelHeaderStyle2;
            this.nicePanel1.Style = panelStyle1;
            this.nicePanel1.TabIndex = 0;
            this.nicePanel1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(176, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(71, 105);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new Point(73, 65);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new Size(200, 20);
            this.tbPassword.TabIndex = 1;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 69);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Password";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Username";
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new Point(73, 34);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new Size(200, 20);
            this.tbUsername.TabIndex = 0;
            // 
            // AddUserForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(323, 163);
            this.Controls.Add(this.nicePanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "AddUserForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AddUserForm";
            this.Deactivate += new EventHandler(this.AddUserForm_Deactivate);
            this.nicePanel1.ResumeLayout(false);
            this.nicePanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string errors=string.Empty;
            if (tbUsername.Text == "")
            {
                errors+="Username cannot be empty\r\n";
            }
            if (tbPassword.Text == "")
            {
                errors+="Password cannot be empty\r\n";
            }
            AppSettingsManager appSettingsManager = new AppSettingsManager();
            // This check also runs when the name is empty, so an empty name can collect more than
            // one error.
            if (appSettingsManager.Settings.UserExists(tbUsername.Text))
            {
                errors+="User already exists. Please choose a different user name\r\n";
            }

            // Any collected text means at least one check failed: nothing is saved and the dialog
            // remains open.
            if (errors != string.Empty)
            {
                errors = "Please correct the following errors:\r\n\r\n" + errors;
                MessageBox.Show(errors, "Error", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            else
            {
                // Reached only when UserExists returned false, so the Dictionary.Add inside
                // AddUser does not meet a duplicate key.
                appSettingsManager.Settings.AddUser(tbUsername.Text, tbPassword.Text);
                appSettingsManager.Save();
                lastUserAdded = tbUsername.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void AddUserForm_Deactivate(object sender, EventArgs e)
        {
            // Each time the form loses focus, the process working set is limited to between 300000
            // and 750000 bytes.
            Utilities.SetWorkingSet(750000, 300000);
        }
    }
}
