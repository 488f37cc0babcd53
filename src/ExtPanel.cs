using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtPanel
    {
        /// <summary>Height of the title row that stays visible while a panel is folded.</summary>
        private const int HEADER_HEIGHT = 20;

        /// <summary>
        /// Folds the panel to its title row, or unfolds it to the full height kept as an int in
        /// its Tag. The button shows the Webdings "0" while the panel is unfolded and "1" while it
        /// is folded. A panel docked Fill (isFill) is docked Top while folded and Fill again when
        /// unfolded.
        /// </summary>
        public static void ResizeClapPanel(this Panel panel, Button button, bool isFill)
        {
            if (button.Text == "0")
            {
                if (isFill)
                    panel.Dock = DockStyle.Top;
                panel.Height = HEADER_HEIGHT + panel.Height - panel.ClientSize.Height;
                button.Text = "1";
            }
            else
            {
                panel.Height = (int)panel.Tag;
                if (isFill)
                    panel.Dock = DockStyle.Fill;
                button.Text = "0";
            }
        }
    }
}
