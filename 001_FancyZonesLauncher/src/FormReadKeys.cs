using Zalmenia.FZ.Interop;

namespace FancyZonesLauncher
{
    /// <summary>
    /// Modal dialog that captures one key combination: Win, Ctrl, Alt, Shift and one other key.
    /// The combination shows as it is pressed; OK keeps it in Keys, Cancel drops it.
    /// </summary>
    public partial class FormReadKeys : Form
    {
        /// <summary>
        /// The captured combination, or null until a key other than a modifier has been pressed.
        /// </summary>
        public HotkeySettings? Keys { get; private set; }

        /// <summary>
        /// WinForms reports no Win modifier, so the Win keys are followed by hand.
        /// </summary>
        private bool WinPressed = false;

        public FormReadKeys()
        {
            InitializeComponent();
        }

        private void FormReadKeys_Load(object sender, EventArgs e)
        {
            Text = Properties.Resources.PressHotkey;
            B_OK.Text = Properties.Resources.OK;
            B_Cancel.Text = Properties.Resources.Cancel;
        }

        private void FormReadKeys_VisibleChanged(object sender, EventArgs e)
        {
            // The dialog is reused, so each showing starts without a combination.
            if (!Visible)
            {
                return;
            }

            Keys = null;
            WinPressed = false;
            L_Keys.Text = Properties.Resources.PressHotkey;
        }

        private void FormReadKeys_KeyDown(object sender, KeyEventArgs e)
        {
            // The keys only build the combination; none reaches the buttons.
            e.Handled = true;
            e.SuppressKeyPress = true;

            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.LWin:
                case System.Windows.Forms.Keys.RWin:
                case System.Windows.Forms.Keys.ControlKey:
                case System.Windows.Forms.Keys.ShiftKey:
                case System.Windows.Forms.Keys.Menu:
                    // Only modifiers so far: "..." stands for the key still to come.
                    WinPressed |= e.KeyCode == System.Windows.Forms.Keys.LWin || e.KeyCode == System.Windows.Forms.Keys.RWin;
                    L_Keys.Text = new HotkeySettings(WinPressed, e.Control, e.Alt, e.Shift, 0, "...").ToString();
                    break;
                default:
                    Keys = new HotkeySettings(WinPressed, e.Control, e.Alt, e.Shift, (int)e.KeyCode, e.KeyCode.ToString());
                    L_Keys.Text = Keys.ToString();
                    break;
            }
        }

        private void FormReadKeys_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.LWin || e.KeyCode == System.Windows.Forms.Keys.RWin)
            {
                WinPressed = false;
            }
        }
    }
}
