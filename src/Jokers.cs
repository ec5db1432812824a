/*
 * Shows an empty window with no border whose shape is cut to a rectangle with rounded corners. The
 * shape comes from the Win32 GDI call CreateRoundRectRgn, applied once the designer code has sized
 * the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElnoVia
{
    public partial class Jokers : Form
    {
        public Jokers()
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            this.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 20, 20));
        }

        [System.Runtime.InteropServices.DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );
    }
}
