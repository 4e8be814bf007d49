/*
 * Lists every visible top-level window with its title, process name and window class, and returns
 * the process and class of the chosen row through two properties when OK is pressed with a row
 * selected.
 */
using System;
using System.Windows.Forms;
using ZalroRex.Tools;

namespace ZalroRex.UI
{
    /// <summary>
    /// Lets the user pick one of the visible windows, for the ignore list.
    /// </summary>
    public partial class SelectWindow : Form
    {
        public SelectWindow()
        {
            InitializeComponent();
        }

        public string SelectedWindowProcess { get; private set; }

        public string SelectedWindowClass { get; private set; }

        private void SelectWindow_Load(object sender, EventArgs e)
        {
            // Hidden windows are skipped, and the columns are added as title, process, class.
            // btnOK_Click relies on that order.
            foreach (IntPtr window in Win32.TopLevelWindows())
            {
                if (Win32.IsWindowVisible(window))
                {
                    lsvWindows.Items.Add(new ListViewItem(new string[] {
                        Win32.WindowTitle(window), Win32.ProcessName(window), Win32.WindowClass(window) }));
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a window chosen the dialog stays open.
            if (lsvWindows.SelectedItems.Count == 0)
            {
                return;
            }
            // Sub-item 0 is the title, so indices 1 and 2 pick the process and the class.
            SelectedWindowProcess = lsvWindows.SelectedItems[0].SubItems[1].Text;
            SelectedWindowClass = lsvWindows.SelectedItems[0].SubItems[2].Text;
            // Setting DialogResult ends a modal dialog and tells the caller the two properties are
            // filled.
            DialogResult = DialogResult.OK;
        }
    }
}
