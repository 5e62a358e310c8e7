// Stand-in for PureComponents.NicePanel, a commercial panel control that no registry serves.
// Only the members that src/ sets are here. It paints HeaderText in a header band at the top and
// FooterText in a footer band at the bottom, in the colours and fonts of Style, on the container's
// back colour; it does no collapsing, menus, flashing or clip art.
using System.Drawing;
using System.Windows.Forms;

namespace PureComponents.NicePanel
{
    public enum ImageClipArt { }
    public enum ContainerImageSize { }
    public enum MouseMoveTarget { }
    public enum BorderStyle { }
    public enum CaptionAlign { }
    public enum FillStyle { }
    public enum Shape { }
    public enum PanelHeaderSize { }

    public class ContainerImage
    {
        public ContentAlignment Alignment { get; set; }
        public ImageClipArt ClipArt { get; set; }
        public Image Image { get; set; }
        public ContainerImageSize Size { get; set; }
        public int Transparency { get; set; }
    }

    public class HeaderImage
    {
        public ImageClipArt ClipArt { get; set; }
        public Image Image { get; set; }
    }

    public class ContainerStyle
    {
        public Color BackColor { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public CaptionAlign CaptionAlign { get; set; }
        public Color FadeColor { get; set; }
        public FillStyle FillStyle { get; set; }
        public Color FlashItemBackColor { get; set; }
        public Color FocusItemBackColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Shape Shape { get; set; }
    }

    public class PanelHeaderStyle
    {
        public Color BackColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color FadeColor { get; set; }
        public FillStyle FillStyle { get; set; }
        public Color FlashBackColor { get; set; }
        public Color FlashFadeColor { get; set; }
        public Color FlashForeColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public PanelHeaderSize Size { get; set; }
    }

    public class PanelStyle
    {
        public ContainerStyle ContainerStyle { get; set; }
        public PanelHeaderStyle FooterStyle { get; set; }
        public PanelHeaderStyle HeaderStyle { get; set; }
    }

    public class NicePanel : Panel
    {
        public bool CollapseButton { get; set; }
        public ContainerImage ContainerImage { get; set; }
        public bool ContextMenuButton { get; set; }
        public HeaderImage FooterImage { get; set; }
        public string FooterText { get; set; }
        public HeaderImage HeaderImage { get; set; }
        public string HeaderText { get; set; }
        public bool IsExpanded { get; set; }
        public MouseMoveTarget MouseMoveTarget { get; set; }
        public bool OriginalFooterVisible { get; set; }
        public int OriginalHeight { get; set; }
        public bool Resizable { get; set; }
        public PanelStyle Style { get; set; }

        public NicePanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (Brush brush = new SolidBrush(Style.ContainerStyle.BackColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            int footerHeight = (int)Style.FooterStyle.Size;
            PaintBand(e.Graphics, HeaderText, Style.HeaderStyle, 0);
            PaintBand(e.Graphics, FooterText, Style.FooterStyle, ClientSize.Height - footerHeight);
        }

        void PaintBand(Graphics graphics, string text, PanelHeaderStyle style, int top)
        {
            Rectangle band = new Rectangle(0, top, ClientSize.Width, (int)style.Size);
            using (Brush back = new SolidBrush(style.BackColor), fore = new SolidBrush(style.ForeColor))
            using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center })
            {
                graphics.FillRectangle(back, band);
                graphics.DrawString(text, style.Font, fore, new RectangleF(4, top, band.Width - 8, band.Height), format);
            }
        }
    }
}
