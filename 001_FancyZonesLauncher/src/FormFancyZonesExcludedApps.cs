namespace FancyZonesLauncher
{
    /// <summary>
    /// Modal dialog that edits the excluded-apps list, one application a line.
    /// </summary>
    public partial class FormFancyZonesExcludedApps : Form
    {
        public FormFancyZonesExcludedApps()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list as the setting keeps it: the lines joined by "\r\n".
        /// </summary>
        public string FancyZonesExcludedApps
        {
            get => string.Join("\r\n", TB_FancyZonesExcludedApps.Lines);
            set => TB_FancyZonesExcludedApps.Lines = value.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
        }

        private void FormFancyZonesExcludedApps_Load(object sender, EventArgs e)
        {
            Text = Properties.Resources.FancyzonesExcludedApps;
            B_OK.Text = Properties.Resources.OK;
            B_Cancel.Text = Properties.Resources.Cancel;
        }
    }
}
