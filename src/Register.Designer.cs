using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solravel
{
    public partial class Register
    {
        private IContainer components = null;
        private PureComponents.NicePanel.NicePanel nicePanel1;
        private Khendys.Controls.ExRichTextBox rtbWelcome;
        private Button btnBuyNow;
        private Button btnEnterSerial;
        private Button btnClose;

        public Register()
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
            PureComponents.NicePanel.PanelStyle panelStyle1 = new PureComponents.NicePanel.PanelStyle();
            PureComponents.NicePanel.ContainerStyle containerStyle1 = new PureComponents.NicePanel.ContainerStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle1 = new PureComponents.NicePanel.PanelHeaderStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle2 = new PureComponents.NicePanel.PanelHeaderStyle();
            this.nicePanel1 = new PureComponents.NicePanel.NicePanel();
            this.rtbWelcome = new Khendys.Controls.ExRichTextBox();
            this.btnBuyNow = new Button();
            this.btnEnterSerial = new Button();
            this.btnClose = new Button();
            this.nicePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nicePanel1
            // 
            this.nicePanel1.Controls.Add(this.rtbWelcome);
            this.nicePanel1.Controls.Add(this.btnBuyNow);
            this.nicePanel1.Controls.Add(this.btnEnterSerial);
            this.nicePanel1.Controls.Add(this.btnClose);
            this.nicePanel1.Dock = DockStyle.Fill;
            this.nicePanel1.FooterText = "Computer Usage Timer 1.0";
            this.nicePanel1.HeaderText = "Register";
            this.nicePanel1.Location = new Point(0, 0);
            this.nicePanel1.Name = "nicePanel1";
            this.nicePanel1.Size = new Size(400, 220);
            containerStyle1.BackColor = Color.FromArgb(142, 179, 231);
            panelStyle1.ContainerStyle = containerStyle1;
            panelHeaderStyle1.BackColor = Color.FromArgb(9, 42, 127);
            panelHeaderStyle1.Font = new Font("Microsoft Sans Serif", 8.25F);
            panelHeaderStyle1.ForeColor = Color.FromArgb(169, 198, 237);
            panelHeaderStyle1.Size = (PureComponents.NicePanel.PanelHeaderSize)16;
            panelStyle1.FooterStyle = panelHeaderStyle1;
            panelHeaderStyle2.BackColor = Color.FromArgb(102, 145, 215);
            panelHeaderStyle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            panelHeaderStyle2.ForeColor = Color.FromArgb(215, 230, 251);
            panelHeaderStyle2.Size = (PureComponents.NicePanel.PanelHeaderSize)24;
            panelStyle1.HeaderStyle = panelHeaderStyle2;
            this.nicePanel1.Style = panelStyle1;
            this.nicePanel1.TabIndex = 0;
            // 
            // rtbWelcome
            // 
            this.rtbWelcome.BackColor = Color.FromArgb(142, 179, 231);
            this.rtbWelcome.BorderStyle = BorderStyle.None;
            this.rtbWelcome.Location = new Point(12, 34);
            this.rtbWelcome.Name = "rtbWelcome";
            this.rtbWelcome.ReadOnly = true;
            this.rtbWelcome.Size = new Size(376, 120);
            this.rtbWelcome.TabIndex = 3;
            this.rtbWelcome.TabStop = false;
            this.rtbWelcome.Text = "This copy of Computer Usage Timer is not registered.\n\nClick Buy Now to buy a serial number, or Enter Serial if you have already bought one.\n\nhttp://www.solravel.com";
            this.rtbWelcome.LinkClicked += new LinkClickedEventHandler(this.rtbWelcome_LinkClicked);
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.Location = new Point(12, 165);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new Size(90, 23);
            this.btnBuyNow.TabIndex = 0;
            this.btnBuyNow.Text = "Buy Now";
            this.btnBuyNow.UseVisualStyleBackColor = true;
            this.btnBuyNow.Click += new EventHandler(this.btnBuyNow_Click);
            // 
            // btnEnterSerial
            // 
            this.btnEnterSerial.Location = new Point(112, 165);
            this.btnEnterSerial.Name = "btnEnterSerial";
            this.btnEnterSerial.Size = new Size(90, 23);
            this.btnEnterSerial.TabIndex = 1;
            this.btnEnterSerial.Text = "Enter Serial";
            this.btnEnterSerial.UseVisualStyleBackColor = true;
            this.btnEnterSerial.Click += new EventHandler(this.btnEnterSerial_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(298, 165);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // Register
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 220);
            this.Controls.Add(this.nicePanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Register";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Register";
            this.nicePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
