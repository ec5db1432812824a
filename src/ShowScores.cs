using System.Windows.Forms;

namespace ElnoVia
{
    public partial class ShowScores : Form
    {
        /// <summary>
        /// Borderless leaderboard for the room. ScoreSheet fills topThreeGridView.
        /// </summary>
        public ShowScores()
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// The room watches the last display: a second screen where one is attached, else the
        /// primary. The window fills that screen.
        /// </summary>
        public void MoveThisWindow()
        {
            Screen roomScreen = Screen.AllScreens[Screen.AllScreens.Length - 1];
            this.Bounds = roomScreen.Bounds;
        }

        /// <summary>
        /// Lays the banner across the bottom at the window's current width and gives the grid the
        /// rest, so it must run after MoveThisWindow has sized the window.
        /// </summary>
        public void AdjustAdvertisement()
        {
            lblAdvertisement.SetBounds(0, ClientSize.Height - lblAdvertisement.Height, Width, lblAdvertisement.Height);
            topThreeGridView.SetBounds(0, 0, Width, lblAdvertisement.Top);
        }
    }
}
