using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solravel
{
    public partial class EnterSerial : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PureComponents.NicePanel.NicePanel nicePanel1;
        private Khendys.Controls.ExRichTextBox rtbWelcome;
        private System.Windows.Forms.Button btnEnterSerial;
        private System.Windows.Forms.TextBox tbSerialNumber;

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
            this.tbSerialNumber = new TextBox();
            this.btnEnterSerial = new Button();
            this.nicePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nicePanel1
            // 
            this.nicePanel1.Controls.Add(this.rtbWelcome);
            this.nicePanel1.Controls.Add(this.tbSerialNumber);
            this.nicePanel1.Controls.Add(this.btnEnterSerial);
            this.nicePanel1.Dock = DockStyle.Fill;
            this.nicePanel1.FooterText = "Computer Usage Timer 1.0";
            this.nicePanel1.HeaderText = "Enter Serial";
            this.nicePanel1.Location = new Point(0, 0);
            this.nicePanel1.Name = "nicePanel1";
            this.nicePanel1.Size = new Size(323, 140);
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
            this.rtbWelcome.Size = new Size(299, 20);
            this.rtbWelcome.TabIndex = 2;
            this.rtbWelcome.TabStop = false;
            this.rtbWelcome.Text = "Type the serial number you received when you bought it.";
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.Location = new Point(12, 62);
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.Size = new Size(299, 20);
            this.tbSerialNumber.TabIndex = 0;
            // 
            // btnEnterSerial
            // 
            this.btnEnterSerial.Location = new Point(124, 93);
            this.btnEnterSerial.Name = "btnEnterSerial";
            this.btnEnterSerial.Size = new Size(75, 23);
            this.btnEnterSerial.TabIndex = 1;
            this.btnEnterSerial.Text = "Enter Serial";
            this.btnEnterSerial.UseVisualStyleBackColor = true;
            this.btnEnterSerial.Click += new EventHandler(this.btnEnterSerial_Click);
            // 
            // EnterSerial
            // 
            this.AcceptButton = this.btnEnterSerial;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(323, 140);
            this.Controls.Add(this.nicePanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterSerial";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Enter Serial";
            this.nicePanel1.ResumeLayout(false);
            this.nicePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
