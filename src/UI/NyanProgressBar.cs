using System.Drawing;
using System.Windows.Forms;

namespace ZalroRex.UI
{
    /// <summary>
    /// The nyan cat bar that lies over a program's progress bar while that bar plays the music.
    /// </summary>
    public partial class NyanProgressBar : Form
    {
        public NyanProgressBar()
        {
            InitializeComponent();
        }

        // Showing the bar must not take the foreground from the program it lies over, or the
        // monitor would see the bar in front and stop the music.
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Lies over the screen rectangle and fills it with the cat as far as the position
        /// stands between minimum and maximum.
        /// </summary>
        public void Cover(Rectangle bounds, int position, int minimum, int maximum)
        {
            Bounds = bounds;
            int range = maximum - minimum;
            pbxCat.Width = range > 0 ? (int) ((long) bounds.Width * (position - minimum) / range) : 0;
            if (!Visible)
            {
                Show();
            }
        }
    }
}
