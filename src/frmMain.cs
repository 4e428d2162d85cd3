/*
 * Main window of a Windows Forms app that holds the program's settings as public static fields
 * with built-in defaults. Main runs this form's message loop, and its one Settings menu item opens
 * a modal settings dialog.
 */
using System;
using System.Windows.Forms;

namespace GPSAuto
{
    public class frmMain : Form
    {
        public static IntPtr HWND = IntPtr.Zero;

        public static int S_PORT = 0;
        public static int S_RATE = 4800;
        public static int S_AUTOCONNECT = 0;
        public static int S_RECONNECT = 1;

        public static int S_UNITS = 0;
        public static int S_AUTOLIMIT = 1;
        /// <summary>
        /// A static array of eight ascending defaults; any code that changes an element changes it
        /// for every reader.
        /// </summary>
        public static int[] S_LIMITS = new int[] { 30, 40, 50, 70, 80, 90, 110, 130 };

        public static int S_WARNING_MIN = -5;
        public static int S_WARNING_MAX = 0;
        public static int S_WARNING_PERC = 0;

        public static int S_TIME_INC = 5;
        public static int S_TIME_INC_CONT = 10;
        public static int S_TIME_DEC = 5;
        public static int S_TIME_DEC_CONT = 10;
        public static int S_STEP_BY_STEP = 0;

        public static int S_BELOW = 20;

        public static int S_UNITS_DIST = 0;
        public static int S_BELOW_DIST = 5;

        public static int S_UNITS_POS = 0;

        public static int S_SND_SAY = 1;
        public static int S_SND_WARNING = 1;
        public static int S_SND_LIMIT = 1;
        public static int S_SND_CONTINUE = 0;

        public static int S_PREVENT_SUSPEND = 1;
        public static int S_PREVENT_OLD = 0;

        public static string S_RUNAPP = "";

        public static int S_RANGE_DOWN = 10;
        public static int S_RANGE_UP = 10;

        public static int S_LOG = 0;
        public static string S_LOG_PATH = "";
        public static int S_LOG_FREQ = 5;

        private MainMenu mainMenu1;
        private MenuItem miSettings;

        public frmMain()
        {
            InitializeComponent();
        }

        [STAThread]
        static void Main()
        {
            // Application.Run blocks until this form closes; the STAThread attribute gives Windows
            // Forms the single-threaded apartment it requires.
            Application.Run(new frmMain());
        }

        public static IntPtr GetForegroundWindow()
        {
            Form f = Form.ActiveForm;
            // ActiveForm is null when none of this application's forms has focus, so zero is
            // returned instead of reading Handle from null.
            return f == null ? IntPtr.Zero : f.Handle;
        }

        private void miSettings_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it once ShowDialog returns.
            using (frmSettings fs = new frmSettings())
            {
                fs.ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.miSettings = new System.Windows.Forms.MenuItem();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.miSettings);
            // 
            // miSettings
            // 
            this.miSettings.Text = "Settings";
            this.miSettings.Click += new System.EventHandler(this.miSettings_Click);
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Menu = this.mainMenu1;
            this.Text = "GPSAuto 1.0";

        }
    }
}
