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
    }
}
