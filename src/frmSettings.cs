/*
 * A settings dialog that edits static settings held on frmMain. On every activation it copies
 * those values into its controls, so edits not yet confirmed are replaced by the stored values. OK
 * converts the controls back into frmMain's fields, and Cancel writes nothing. The numeric boxes
 * are read-only: focusing one records it in the static tL, and the ±1/±10 buttons on both tabs
 * adjust that box through ChangeLimit, which clamps the result according to which box it is. The
 * preset combo fills the eight limit boxes and the speed units, then returns to its placeholder
 * entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GPSAuto
{
    public class frmSettings : Form
    {
        private TabControl tcSettings;
        private TabPage tpConnection;
        private TabPage tpLimits;
        private TabPage tpDistance;
        private TabPage tpSounds;

        private Panel pGPS;
        private Panel pAuto;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;

        private CheckBox chReconnect;
        private CheckBox chAutoconnect;
        private CheckBox chAutolimit;
        private CheckBox chWarnPerc;
        private CheckBox chStepByStep;
        private CheckBox chSndContinue;
        private CheckBox chSndLimit;
        private CheckBox chSndWarning;
        private CheckBox chSndSay;
        private CheckBox chPreventSuspend;
        private CheckBox chPreventOld;
        private CheckBox chLog;

        private Button bAutodetect;
        private Button bM1;
        private Button bP1;
        private Button bM10;
        private Button bP10;
        private Button bCancel;
        private Button bOK;
        private Button bM1Dist;
        private Button bP1Dist;
        private Button bM10Dist;
        private Button bP10Dist;

        private ComboBox cbRate;
        private ComboBox cbPort;
        private ComboBox cbUnits;
        private ComboBox cbUnitsDist;
        private ComboBox cbUnitsPos;
        private ComboBox cbDefaultLimits;

        private TextBox tW2;
        private TextBox tW1;
        private TextBox tL1;
        private TextBox tL2;
        private TextBox tL3;
        private TextBox tL4;
        private TextBox tL5;
        private TextBox tL6;
        private TextBox tL7;
        private TextBox tL8;
        private TextBox tI2;
        private TextBox tI1;
        private TextBox tD2;
        private TextBox tD1;
        private TextBox tB;
        private TextBox tBDist;
        private TextBox tbRun;
        private TextBox tRD;
        private TextBox tRU;
        private TextBox tbLogPath;
        private TextBox tLogFreq;

        private Label label1;
        private Label label2;
        private Label label10;
        private Label label12;
        private Label label25;
        private Label lGPSCon;
        private Label lRate;
        private Label lRunApp;
        private Label lSuspend;
        private Label lUnits;
        private Label lSpeedL;
        private Label lWarningT;
        private Label lWarningF;
        private Label lAutoChangeLimit;
        private Label lD2;
        private Label lD1;
        private Label lI2;
        private Label lI1;
        private Label lIgnoreSpeedBelow;
        private Label lDistance;
        private Label lUnits2;
        private Label lIgnoreSpeedBelow2;
        private Label lPosition;
        private Label lUnits3;
        private Label lLog;
        private Label lPath;
        private Label lFreq;
        private Label lSounds;
        private Label lRange;

        public frmSettings()
        {
            InitializeComponent();

            // Index 0 is the placeholder entry. The change handler has no case for it, so
            // selecting it here leaves the limit boxes empty until Activated fills them.
            cbDefaultLimits.SelectedIndex = 0;
            // The distance units get only these two items, so S_UNITS_DIST must be 0 or 1 when
            // Activated assigns it as SelectedIndex, or the assignment throws.
            cbUnitsDist.Items.Add("kilometers");
            cbUnitsDist.Items.Add("miles");

        }

        private void frmSettings_Activated(object sender, EventArgs e)
        {
            frmMain.HWND = frmMain.GetForegroundWindow();

            // Port items run COM0 to COM9 in order, so the stored index must be 0–9 and equals the
            // port number.
            cbPort.SelectedIndex = frmMain.S_PORT;

            // Finds the rate item whose numeric value equals S_RATE; for example, 9600 selects
            // index 2. If nothing matches, the previous selection stays. The loop does not stop at
            // a match, but the items are distinct.
            for (int i = 0; i < cbRate.Items.Count; i++)
            {
                if (Convert.ToInt32(cbRate.Items[i]) == frmMain.S_RATE)
                {
                    cbRate.SelectedIndex = i;
                }
            }

            // Flags are stored as ints. Only 1 checks the box; any other value shows it unchecked,
            // and OK writes it back as 0.
            chAutoconnect.Checked = frmMain.S_AUTOCONNECT == 1;
            chReconnect.Checked = frmMain.S_RECONNECT == 1;

            cbUnits.SelectedIndex = frmMain.S_UNITS;
            chAutolimit.Checked = frmMain.S_AUTOLIMIT == 1;

            // S_LIMITS needs at least eight elements; each maps to one box, tL1 to tL8 in order.
            tL1.Text = frmMain.S_LIMITS[0].ToString();
            tL2.Text = frmMain.S_LIMITS[1].ToString();
            tL3.Text = frmMain.S_LIMITS[2].ToString();
            tL4.Text = frmMain.S_LIMITS[3].ToString();
            tL5.Text = frmMain.S_LIMITS[4].ToString();
            tL6.Text = frmMain.S_LIMITS[5].ToString();
            tL7.Text = frmMain.S_LIMITS[6].ToString();
            tL8.Text = frmMain.S_LIMITS[7].ToString();

            tW1.Text = frmMain.S_WARNING_MIN.ToString();
            tW2.Text = frmMain.S_WARNING_MAX.ToString();
            chWarnPerc.Checked = frmMain.S_WARNING_PERC == 1;

            tI1.Text = frmMain.S_TIME_INC.ToString();
            tI2.Text = frmMain.S_TIME_INC_CONT.ToString();
            tD1.Text = frmMain.S_TIME_DEC.ToString();
            tD2.Text = frmMain.S_TIME_DEC_CONT.ToString();

            chStepByStep.Checked = frmMain.S_STEP_BY_STEP == 1;

            tB.Text = frmMain.S_BELOW.ToString();

            cbUnitsDist.SelectedIndex = frmMain.S_UNITS_DIST;
            tBDist.Text = frmMain.S_BELOW_DIST.ToString();

            cbUnitsPos.SelectedIndex = frmMain.S_UNITS_POS;

            chSndSay.Checked = frmMain.S_SND_SAY == 1;
            chSndWarning.Checked = frmMain.S_SND_WARNING == 1;
            chSndLimit.Checked = frmMain.S_SND_LIMIT == 1;
            chSndContinue.Checked = frmMain.S_SND_CONTINUE == 1;

            chPreventSuspend.Checked = frmMain.S_PREVENT_SUSPEND == 1;
            chPreventOld.Checked = frmMain.S_PREVENT_OLD == 1;

            tbRun.Text = frmMain.S_RUNAPP;

            tRD.Text = frmMain.S_RANGE_DOWN.ToString();
            tRU.Text = frmMain.S_RANGE_UP.ToString();

            chLog.Checked = frmMain.S_LOG == 1;
            tbLogPath.Text = frmMain.S_LOG_PATH;
            tLogFreq.Text = frmMain.S_LOG_FREQ.ToString();
        }

        /// <summary>
        /// The conversions run in order, and each frmMain field is assigned as soon as it is
        /// parsed. If a box holds text Convert.ToInt16 rejects (empty, non-numeric, outside
        /// −32768..32767), the exception leaves the earlier fields already changed and DialogResult
        /// unset.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            frmMain.S_PORT = cbPort.SelectedIndex;
            // cbRate.Text is the selected item's text, which is why every rate item must be a
            // plain integer string.
            frmMain.S_RATE = Convert.ToInt32(cbRate.Text);
            frmMain.S_AUTOCONNECT = chAutoconnect.Checked ? 1 : 0;
            frmMain.S_RECONNECT = chReconnect.Checked ? 1 : 0;

            frmMain.S_UNITS = cbUnits.SelectedIndex;
            frmMain.S_AUTOLIMIT = chAutolimit.Checked ? 1 : 0;

            frmMain.S_LIMITS[0] = Convert.ToInt16(tL1.Text);
            frmMain.S_LIMITS[1] = Convert.ToInt16(tL2.Text);
            frmMain.S_LIMITS[2] = Convert.ToInt16(tL3.Text);
            frmMain.S_LIMITS[3] = Convert.ToInt16(tL4.Text);
            frmMain.S_LIMITS[4] = Convert.ToInt16(tL5.Text);
            frmMain.S_LIMITS[5] = Convert.ToInt16(tL6.Text);
            frmMain.S_LIMITS[6] = Convert.ToInt16(tL7.Text);
            frmMain.S_LIMITS[7] = Convert.ToInt16(tL8.Text);

            frmMain.S_WARNING_MIN = Convert.ToInt16(tW1.Text);
            frmMain.S_WARNING_MAX = Convert.ToInt16(tW2.Text);
            frmMain.S_WARNING_PERC = chWarnPerc.Checked ? 1 : 0;

            frmMain.S_TIME_INC = Convert.ToInt16(tI1.Text);
            frmMain.S_TIME_INC_CONT = Convert.ToInt16(tI2.Text);
            frmMain.S_TIME_DEC = Convert.ToInt16(tD1.Text);
            frmMain.S_TIME_DEC_CONT = Convert.ToInt16(tD2.Text);
            frmMain.S_STEP_BY_STEP = chStepByStep.Checked ? 1 : 0;

            frmMain.S_BELOW = Convert.ToInt16(tB.Text);

            frmMain.S_UNITS_DIST = cbUnitsDist.SelectedIndex;
            frmMain.S_BELOW_DIST = Convert.ToInt16(tBDist.Text);

            frmMain.S_UNITS_POS = cbUnitsPos.SelectedIndex;

            frmMain.S_SND_SAY = chSndSay.Checked ? 1 : 0;
            frmMain.S_SND_WARNING = chSndWarning.Checked ? 1 : 0;
            frmMain.S_SND_LIMIT = chSndLimit.Checked ? 1 : 0;
            frmMain.S_SND_CONTINUE = chSndContinue.Checked ? 1 : 0;

            frmMain.S_PREVENT_SUSPEND = chPreventSuspend.Checked ? 1 : 0;
            frmMain.S_PREVENT_OLD = chPreventOld.Checked ? 1 : 0;

            frmMain.S_RUNAPP = tbRun.Text;

            frmMain.S_RANGE_DOWN = Convert.ToInt16(tRD.Text);
            frmMain.S_RANGE_UP = Convert.ToInt16(tRU.Text);

            frmMain.S_LOG = chLog.Checked ? 1 : 0;
            frmMain.S_LOG_PATH = tbLogPath.Text;
            frmMain.S_LOG_FREQ = Convert.ToInt16(tLogFreq.Text);

            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Holds the numeric box focused most recently, on any tab. It stays null until one is
        /// focused, and ChangeLimit does nothing while it is null. Being static, it is shared by
        /// every instance of this form.
        /// </summary>
        public static TextBox tL=null;
        /// <summary>
        /// Parses the remembered box, adds val, clamps, and writes the result back. Unparsable or
        /// overflowing text is swallowed and counts as 0, so an empty box plus 10 becomes 10. The
        /// clamping branch is chosen by the box's identity, not by which GotFocus handler recorded
        /// it.
        /// </summary>
        private void ChangeLimit(int val)
        {
            if (tL != null)
            {
                int v = 0;
                try
                {
                    v = Convert.ToInt16(tL.Text);
                }
                catch
                { }

                v += val;
                // The four increase/decrease time boxes are held to 0–60; for example, 55 + 10 =
                // 65 becomes 60.
                if (tL == tI1 || tL == tI2 || tL == tD1 || tL == tD2)
                {
                    if (v < 0) v = 0;
                    if (v > 60) v = 60;
                }
                else if (tL == tW1 || tL == tW2)
                {
                    if (v < -50) v = -50;
                    if (v > 50) v = 50;
                }
                else if (tL == tBDist)
                {
                    if (v < 0) v = 0;
                    if (v > 300) v = 300;
                }
                else if (tL == tRD)
                {
                    if (v < 0) v = 0;
                    if (v > 100) v = 100;
                }
                else if (tL == tRU)
                {
                    if (v < 0) v = 0;
                    if (v > 100) v = 100;
                }
                else if (tL == tLogFreq)
                {
                    if (v < 1) v = 1;
                    if (v > 900) v = 900;
                }
                else
                {
                    if (v < 0) v = 0;
                    if (v > 300) v = 300;
                }


                tL.Text = v.ToString();
            }
        }

        /// <summary>
        /// The +10 buttons on the Speed and Distance tabs both use this handler, so either one acts
        /// on whichever box tL remembers, even if that box is on another tab.
        /// </summary>
        private void bP10_Click(object sender, EventArgs e)
        {
            ChangeLimit(10);
        }

        private void bM10_Click(object sender, EventArgs e)
        {
            ChangeLimit(-10);
        }

        private void bP1_Click(object sender, EventArgs e)
        {
            ChangeLimit(1);
        }

        private void bM1_Click(object sender, EventArgs e)
        {
            ChangeLimit(-1);
        }

        /// <summary>
        /// Used by tL1–tL8 and tB. Like the other GotFocus handlers, it only sets tL; clamping is
        /// decided later inside ChangeLimit.
        /// </summary>
        private void tL_GotFocus(object sender, EventArgs e)
        {
            tL = (TextBox)sender;
        }

        private void tW_GotFocus(object sender, EventArgs e)
        {
            tL = (TextBox)sender;
        }

        private void tI_GotFocus(object sender, EventArgs e)
        {
            tL = (TextBox)sender;
        }



        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The numeric boxes are ReadOnly, so their text changes only through ChangeLimit, the
        /// presets or Activated. cbRate items must stay numeric because Activated and OK parse
        /// them. cbPort and cbUnits store their indexes directly, so reordering either list changes
        /// the meaning of saved values. cbUnits index 0 and 1 are also what the presets assign.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcSettings = new System.Windows.Forms.TabControl();
            this.tpConnection = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tbRun = new System.Windows.Forms.TextBox();
            this.lRunApp = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chPreventOld = new System.Windows.Forms.CheckBox();
            this.chPreventSuspend = new System.Windows.Forms.CheckBox();
            this.lSuspend = new System.Windows.Forms.Label();
            this.pGPS = new System.Windows.Forms.Panel();
            this.chReconnect = new System.Windows.Forms.CheckBox();
            this.chAutoconnect = new System.Windows.Forms.CheckBox();
            this.bAutodetect = new System.Windows.Forms.Button();
            this.lGPSCon = new System.Windows.Forms.Label();
            this.cbRate = new System.Windows.Forms.ComboBox();
            this.lRate = new System.Windows.Forms.Label();
            this.cbPort = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tpLimits = new System.Windows.Forms.TabPage();
            this.bM1 = new System.Windows.Forms.Button();
            this.bP1 = new System.Windows.Forms.Button();
            this.bM10 = new System.Windows.Forms.Button();
            this.bP10 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lRange = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tRU = new System.Windows.Forms.TextBox();
            this.tRD = new System.Windows.Forms.TextBox();
            this.chStepByStep = new System.Windows.Forms.CheckBox();
            this.tB = new System.Windows.Forms.TextBox();
            this.lIgnoreSpeedBelow = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tD2 = new System.Windows.Forms.TextBox();
            this.lD2 = new System.Windows.Forms.Label();
            this.tD1 = new System.Windows.Forms.TextBox();
            this.lD1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tI2 = new System.Windows.Forms.TextBox();
            this.lI2 = new System.Windows.Forms.Label();
            this.tI1 = new System.Windows.Forms.TextBox();
            this.lI1 = new System.Windows.Forms.Label();
            this.chAutolimit = new System.Windows.Forms.CheckBox();
            this.lAutoChangeLimit = new System.Windows.Forms.Label();
            this.pAuto = new System.Windows.Forms.Panel();
            this.cbDefaultLimits = new System.Windows.Forms.ComboBox();
            this.tL8 = new System.Windows.Forms.TextBox();
            this.tL7 = new System.Windows.Forms.TextBox();
            this.chWarnPerc = new System.Windows.Forms.CheckBox();
            this.tW2 = new System.Windows.Forms.TextBox();
            this.lWarningT = new System.Windows.Forms.Label();
            this.tW1 = new System.Windows.Forms.TextBox();
            this.lWarningF = new System.Windows.Forms.Label();
            this.tL6 = new System.Windows.Forms.TextBox();
            this.tL5 = new System.Windows.Forms.TextBox();
            this.tL4 = new System.Windows.Forms.TextBox();
            this.tL3 = new System.Windows.Forms.TextBox();
            this.tL2 = new System.Windows.Forms.TextBox();
            this.tL1 = new System.Windows.Forms.TextBox();
            this.cbUnits = new System.Windows.Forms.ComboBox();
            this.lUnits = new System.Windows.Forms.Label();
            this.lSpeedL = new System.Windows.Forms.Label();
            this.tpDistance = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tLogFreq = new System.Windows.Forms.TextBox();
            this.lFreq = new System.Windows.Forms.Label();
            this.lPath = new System.Windows.Forms.Label();
            this.tbLogPath = new System.Windows.Forms.TextBox();
            this.chLog = new System.Windows.Forms.CheckBox();
            this.lLog = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbUnitsPos = new System.Windows.Forms.ComboBox();
            this.lUnits3 = new System.Windows.Forms.Label();
            this.lPosition = new System.Windows.Forms.Label();
            this.bM1Dist = new System.Windows.Forms.Button();
            this.bP1Dist = new System.Windows.Forms.Button();
            this.bM10Dist = new System.Windows.Forms.Button();
            this.bP10Dist = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tBDist = new System.Windows.Forms.TextBox();
            this.lIgnoreSpeedBelow2 = new System.Windows.Forms.Label();
            this.cbUnitsDist = new System.Windows.Forms.ComboBox();
            this.lUnits2 = new System.Windows.Forms.Label();
            this.lDistance = new System.Windows.Forms.Label();
            this.tpSounds = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chSndContinue = new System.Windows.Forms.CheckBox();
            this.chSndLimit = new System.Windows.Forms.CheckBox();
            this.chSndWarning = new System.Windows.Forms.CheckBox();
            this.chSndSay = new System.Windows.Forms.CheckBox();
            this.lSounds = new System.Windows.Forms.Label();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            // 
            // tcSettings
            // 
            this.tcSettings.Controls.Add(this.tpConnection);
            this.tcSettings.Controls.Add(this.tpLimits);
            this.tcSettings.Controls.Add(this.tpDistance);
            this.tcSettings.Controls.Add(this.tpSounds);
            this.tcSettings.SelectedIndex = 0;
            this.tcSettings.Size = new System.Drawing.Size(240, 250);
            // 
            // tpConnection
            // 
            this.tpConnection.Controls.Add(this.panel6);
            this.tpConnection.Controls.Add(this.panel5);
            this.tpConnection.Controls.Add(this.pGPS);
            this.tpConnection.Location = new System.Drawing.Point(4, 4);
            this.tpConnection.Size = new System.Drawing.Size(232, 224);
            this.tpConnection.Text = "System";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.Info;
            this.panel6.Controls.Add(this.tbRun);
            this.panel6.Controls.Add(this.lRunApp);
            this.panel6.Location = new System.Drawing.Point(4, 101);
            this.panel6.Size = new System.Drawing.Size(232, 45);
            // 
            // tbRun
            // 
            this.tbRun.BackColor = System.Drawing.SystemColors.Window;
            this.tbRun.Location = new System.Drawing.Point(3, 20);
            this.tbRun.Size = new System.Drawing.Size(226, 20);
            this.tbRun.Text = "";
            this.tbRun.WordWrap = false;
            this.tbRun.LostFocus += new System.EventHandler(this.tbRun_LostFocus);
            this.tbRun.GotFocus += new System.EventHandler(this.tbRun_GotFocus);
            // 
            // lRunApp
            // 
            this.lRunApp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lRunApp.Location = new System.Drawing.Point(2, 2);
            this.lRunApp.Size = new System.Drawing.Size(220, 17);
            this.lRunApp.Text = "Run other app on startup";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Info;
            this.panel5.Controls.Add(this.chPreventOld);
            this.panel5.Controls.Add(this.chPreventSuspend);
            this.panel5.Controls.Add(this.lSuspend);
            this.panel5.Location = new System.Drawing.Point(4, 149);
            this.panel5.Size = new System.Drawing.Size(232, 67);
            // 
            // chPreventOld
            // 
            this.chPreventOld.Location = new System.Drawing.Point(3, 42);
            this.chPreventOld.Size = new System.Drawing.Size(221, 20);
            this.chPreventOld.Text = "Use other method (for old devices)";
            // 
            // chPreventSuspend
            // 
            this.chPreventSuspend.Location = new System.Drawing.Point(3, 24);
            this.chPreventSuspend.Size = new System.Drawing.Size(230, 20);
            this.chPreventSuspend.Text = "Prevent suspend mode";
            // 
            // lSuspend
            // 
            this.lSuspend.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lSuspend.Location = new System.Drawing.Point(2, 2);
            this.lSuspend.Size = new System.Drawing.Size(117, 17);
            this.lSuspend.Text = "Suspend mode";
            // 
            // pGPS
            // 
            this.pGPS.BackColor = System.Drawing.SystemColors.Info;
            this.pGPS.Controls.Add(this.chReconnect);
            this.pGPS.Controls.Add(this.chAutoconnect);
            this.pGPS.Controls.Add(this.bAutodetect);
            this.pGPS.Controls.Add(this.lGPSCon);
            this.pGPS.Controls.Add(this.cbRate);
            this.pGPS.Controls.Add(this.lRate);
            this.pGPS.Controls.Add(this.cbPort);
            this.pGPS.Controls.Add(this.label1);
            this.pGPS.Location = new System.Drawing.Point(4, 4);
            this.pGPS.Size = new System.Drawing.Size(232, 94);
            // 
            // chReconnect
            // 
            this.chReconnect.Location = new System.Drawing.Point(3, 71);
            this.chReconnect.Size = new System.Drawing.Size(219, 20);
            this.chReconnect.Text = "Reconnect after connection lost";
            // 
            // chAutoconnect
            // 
            this.chAutoconnect.Location = new System.Drawing.Point(3, 53);
            this.chAutoconnect.Size = new System.Drawing.Size(219, 20);
            this.chAutoconnect.Text = "Autoconnect on startup";
            // 
            // bAutodetect
            // 
            this.bAutodetect.Enabled = false;
            this.bAutodetect.Location = new System.Drawing.Point(129, 4);
            this.bAutodetect.Size = new System.Drawing.Size(98, 20);
            this.bAutodetect.Text = "Autodetect";
            // 
            // lGPSCon
            // 
            this.lGPSCon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lGPSCon.Location = new System.Drawing.Point(2, 2);
            this.lGPSCon.Size = new System.Drawing.Size(117, 17);
            this.lGPSCon.Text = "GPS connection";
            // 
            // cbRate
            // 
            this.cbRate.Items.Add("2400");
            this.cbRate.Items.Add("4800");
            this.cbRate.Items.Add("9600");
            this.cbRate.Items.Add("14400");
            this.cbRate.Items.Add("19200");
            this.cbRate.Items.Add("38400");
            this.cbRate.Items.Add("56000");
            this.cbRate.Items.Add("57600");
            this.cbRate.Items.Add("115200");
            this.cbRate.Location = new System.Drawing.Point(171, 28);
            this.cbRate.Size = new System.Drawing.Size(56, 21);
            // 
            // lRate
            // 
            this.lRate.Location = new System.Drawing.Point(128, 30);
            this.lRate.Size = new System.Drawing.Size(37, 20);
            this.lRate.Text = "Rate:";
            // 
            // cbPort
            // 
            this.cbPort.Items.Add("COM0");
            this.cbPort.Items.Add("COM1");
            this.cbPort.Items.Add("COM2");
            this.cbPort.Items.Add("COM3");
            this.cbPort.Items.Add("COM4");
            this.cbPort.Items.Add("COM5");
            this.cbPort.Items.Add("COM6");
            this.cbPort.Items.Add("COM7");
            this.cbPort.Items.Add("COM8");
            this.cbPort.Items.Add("COM9");
            this.cbPort.Location = new System.Drawing.Point(46, 28);
            this.cbPort.Size = new System.Drawing.Size(56, 21);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 30);
            this.label1.Size = new System.Drawing.Size(37, 20);
            this.label1.Text = "Port:";
            // 
            // tpLimits
            // 
            this.tpLimits.Controls.Add(this.bM1);
            this.tpLimits.Controls.Add(this.bP1);
            this.tpLimits.Controls.Add(this.bM10);
            this.tpLimits.Controls.Add(this.bP10);
            this.tpLimits.Controls.Add(this.panel1);
            this.tpLimits.Controls.Add(this.pAuto);
            this.tpLimits.Location = new System.Drawing.Point(4, 4);
            this.tpLimits.Size = new System.Drawing.Size(232, 224);
            this.tpLimits.Text = "Speed";
            // 
            // bM1
            // 
            this.bM1.Location = new System.Drawing.Point(70, 194);
            this.bM1.Size = new System.Drawing.Size(40, 25);
            this.bM1.Text = "-1";
            this.bM1.Click += new System.EventHandler(this.bM1_Click);
            // 
            // bP1
            // 
            this.bP1.Location = new System.Drawing.Point(130, 194);
            this.bP1.Size = new System.Drawing.Size(40, 25);
            this.bP1.Text = "+1";
            this.bP1.Click += new System.EventHandler(this.bP1_Click);
            // 
            // bM10
            // 
            this.bM10.Location = new System.Drawing.Point(10, 194);
            this.bM10.Size = new System.Drawing.Size(40, 25);
            this.bM10.Text = "-10";
            this.bM10.Click += new System.EventHandler(this.bM10_Click);
            // 
            // bP10
            // 
            this.bP10.Location = new System.Drawing.Point(190, 194);
            this.bP10.Size = new System.Drawing.Size(40, 25);
            this.bP10.Text = "+10";
            this.bP10.Click += new System.EventHandler(this.bP10_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.Controls.Add(this.lRange);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.tRU);
            this.panel1.Controls.Add(this.tRD);
            this.panel1.Controls.Add(this.chStepByStep);
            this.panel1.Controls.Add(this.tB);
            this.panel1.Controls.Add(this.lIgnoreSpeedBelow);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.tD2);
            this.panel1.Controls.Add(this.lD2);
            this.panel1.Controls.Add(this.tD1);
            this.panel1.Controls.Add(this.lD1);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.tI2);
            this.panel1.Controls.Add(this.lI2);
            this.panel1.Controls.Add(this.tI1);
            this.panel1.Controls.Add(this.lI1);
            this.panel1.Controls.Add(this.chAutolimit);
            this.panel1.Controls.Add(this.lAutoChangeLimit);
            this.panel1.Location = new System.Drawing.Point(4, 81);
            this.panel1.Size = new System.Drawing.Size(232, 105);
            // 
            // lRange
            // 
            this.lRange.Location = new System.Drawing.Point(158, 64);
            this.lRange.Size = new System.Drawing.Size(48, 16);
            this.lRange.Text = "Range:";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(218, 82);
            this.label25.Size = new System.Drawing.Size(15, 20);
            this.label25.Text = "%";
            // 
            // tRU
            // 
            this.tRU.BackColor = System.Drawing.SystemColors.Control;
            this.tRU.Location = new System.Drawing.Point(189, 81);
            this.tRU.ReadOnly = true;
            this.tRU.Size = new System.Drawing.Size(28, 20);
            this.tRU.Text = "";
            this.tRU.GotFocus += new System.EventHandler(this.tR_GotFocus);
            // 
            // tRD
            // 
            this.tRD.BackColor = System.Drawing.SystemColors.Control;
            this.tRD.Location = new System.Drawing.Point(160, 81);
            this.tRD.ReadOnly = true;
            this.tRD.Size = new System.Drawing.Size(28, 20);
            this.tRD.Text = "";
            this.tRD.GotFocus += new System.EventHandler(this.tR_GotFocus);
            // 
            // chStepByStep
            // 
            this.chStepByStep.Location = new System.Drawing.Point(4, 62);
            this.chStepByStep.Size = new System.Drawing.Size(108, 20);
            this.chStepByStep.Text = "Step by step";
            // 
            // tB
            // 
            this.tB.BackColor = System.Drawing.SystemColors.Control;
            this.tB.Location = new System.Drawing.Point(120, 81);
            this.tB.ReadOnly = true;
            this.tB.Size = new System.Drawing.Size(28, 20);
            this.tB.Text = "";
            this.tB.GotFocus += new System.EventHandler(this.tL_GotFocus);
            // 
            // lIgnoreSpeedBelow
            // 
            this.lIgnoreSpeedBelow.Location = new System.Drawing.Point(4, 83);
            this.lIgnoreSpeedBelow.Size = new System.Drawing.Size(126, 20);
            this.lIgnoreSpeedBelow.Text = "Ignore speed below:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(218, 43);
            this.label12.Size = new System.Drawing.Size(11, 20);
            this.label12.Text = "s";
            // 
            // tD2
            // 
            this.tD2.BackColor = System.Drawing.SystemColors.Control;
            this.tD2.Location = new System.Drawing.Point(189, 40);
            this.tD2.ReadOnly = true;
            this.tD2.Size = new System.Drawing.Size(28, 20);
            this.tD2.Text = "";
            this.tD2.GotFocus += new System.EventHandler(this.tI_GotFocus);
            // 
            // lD2
            // 
            this.lD2.Location = new System.Drawing.Point(121, 43);
            this.lD2.Size = new System.Drawing.Size(77, 20);
            this.lD2.Text = "s, continue:";
            // 
            // tD1
            // 
            this.tD1.BackColor = System.Drawing.SystemColors.Control;
            this.tD1.Location = new System.Drawing.Point(92, 40);
            this.tD1.ReadOnly = true;
            this.tD1.Size = new System.Drawing.Size(28, 20);
            this.tD1.Text = "";
            this.tD1.GotFocus += new System.EventHandler(this.tI_GotFocus);
            // 
            // lD1
            // 
            this.lD1.Location = new System.Drawing.Point(4, 43);
            this.lD1.Size = new System.Drawing.Size(89, 20);
            this.lD1.Text = "Decrease after:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(218, 23);
            this.label10.Size = new System.Drawing.Size(11, 20);
            this.label10.Text = "s";
            // 
            // tI2
            // 
            this.tI2.BackColor = System.Drawing.SystemColors.Control;
            this.tI2.Location = new System.Drawing.Point(189, 20);
            this.tI2.ReadOnly = true;
            this.tI2.Size = new System.Drawing.Size(28, 20);
            this.tI2.Text = "";
            this.tI2.GotFocus += new System.EventHandler(this.tI_GotFocus);
            // 
            // lI2
            // 
            this.lI2.Location = new System.Drawing.Point(121, 23);
            this.lI2.Size = new System.Drawing.Size(77, 20);
            this.lI2.Text = "s, continue:";
            // 
            // tI1
            // 
            this.tI1.BackColor = System.Drawing.SystemColors.Control;
            this.tI1.Location = new System.Drawing.Point(92, 20);
            this.tI1.ReadOnly = true;
            this.tI1.Size = new System.Drawing.Size(28, 20);
            this.tI1.Text = "";
            this.tI1.GotFocus += new System.EventHandler(this.tI_GotFocus);
            // 
            // lI1
            // 
            this.lI1.Location = new System.Drawing.Point(4, 23);
            this.lI1.Size = new System.Drawing.Size(85, 20);
            this.lI1.Text = "Increase after:";
            // 
            // chAutolimit
            // 
            this.chAutolimit.Location = new System.Drawing.Point(209, 2);
            this.chAutolimit.Size = new System.Drawing.Size(21, 20);
            // 
            // lAutoChangeLimit
            // 
            this.lAutoChangeLimit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lAutoChangeLimit.Location = new System.Drawing.Point(2, 2);
            this.lAutoChangeLimit.Size = new System.Drawing.Size(178, 17);
            this.lAutoChangeLimit.Text = "Automatically change limit";
            // 
            // pAuto
            // 
            this.pAuto.BackColor = System.Drawing.SystemColors.Info;
            this.pAuto.Controls.Add(this.cbDefaultLimits);
            this.pAuto.Controls.Add(this.tL8);
            this.pAuto.Controls.Add(this.tL7);
            this.pAuto.Controls.Add(this.chWarnPerc);
            this.pAuto.Controls.Add(this.tW2);
            this.pAuto.Controls.Add(this.lWarningT);
            this.pAuto.Controls.Add(this.tW1);
            this.pAuto.Controls.Add(this.lWarningF);
            this.pAuto.Controls.Add(this.tL6);
            this.pAuto.Controls.Add(this.tL5);
            this.pAuto.Controls.Add(this.tL4);
            this.pAuto.Controls.Add(this.tL3);
            this.pAuto.Controls.Add(this.tL2);
            this.pAuto.Controls.Add(this.tL1);
            this.pAuto.Controls.Add(this.cbUnits);
            this.pAuto.Controls.Add(this.lUnits);
            this.pAuto.Controls.Add(this.lSpeedL);
            this.pAuto.Location = new System.Drawing.Point(4, 4);
            this.pAuto.Size = new System.Drawing.Size(232, 74);
            // 
            // cbDefaultLimits
            // 
            this.cbDefaultLimits.Items.Add("!");
            this.cbDefaultLimits.Items.Add("EU1");
            this.cbDefaultLimits.Items.Add("EU2");
            this.cbDefaultLimits.Items.Add("US1");
            this.cbDefaultLimits.Items.Add("US2");
            this.cbDefaultLimits.Location = new System.Drawing.Point(90, 2);
            this.cbDefaultLimits.Size = new System.Drawing.Size(32, 21);
            this.cbDefaultLimits.SelectedIndexChanged += new System.EventHandler(this.cbDefaultLimits_SelectedIndexChanged);
            // 
            // tL8
            // 
            this.tL8.BackColor = System.Drawing.SystemColors.Control;
            this.tL8.Location = new System.Drawing.Point(196, 26);
            this.tL8.ReadOnly = true;
            this.tL8.Size = new System.Drawing.Size(28, 20);
            this.tL8.Text = "";
            this.tL8.GotFocus += new System.EventHandler(this.tL_GotFocus);
            // 
            // tL7
            // 
            this.tL7.BackColor = System.Drawing.SystemColors.Control;
            this.tL7.Location = new System.Drawing.Point(169, 26);
            this.tL7.ReadOnly = true;
            this.tL7.Size = new System.Drawing.Size(28, 20);
            this.tL7.Text = "";
            this.tL7.GotFocus += new System.EventHandler(this.tL_GotFocus);
            // 
            // chWarnPerc
            // 
            this.chWarnPerc.Location = new System.Drawing.Point(186, 50);
            this.chWarnPerc.Size = new System.Drawing.Size(43, 20);
            this.chWarnPerc.Text = "%";
            // 
            // tW2
            // 
            this.tW2.BackColor = System.Drawing.SystemColors.Control;
            this.tW2.Location = new System.Drawing.Point(151, 49);
            this.tW2.ReadOnly = true;
            this.tW2.Size = new System.Drawing.Size(28, 20);
            this.tW2.Text = "";
            this.tW2.GotFocus += new System.EventHandler(this.tW_GotFocus);
            // 
            // lWarningT
            // 
            this.lWarningT.Location = new System.Drawing.Point(122, 52);
            this.lWarningT.Size = new System.Drawing.Size(20, 20);
            this.lWarningT.Text = "to:";
            // 
            // tW1
            // 
            this.tW1.BackColor = System.Drawing.SystemColors.Control;
            this.tW1.Location = new System.Drawing.Point(87, 49);
            this.tW1.ReadOnly = true;
            this.tW1.Size = new System.Drawing.Size(28, 20);
            this.tW1.Text = "";
            this.tW1.GotFocus += new System.EventHandler(this.tW_GotFocus);
            // 
            // lWarningF
            // 
            this.lWarningF.Location = new System.Drawing.Point(4, 52);
            this.lWarningF.Size = new System.Drawing.Size(85, 20);
            this.lWarningF.Text = "Warning from:";
            // 
            // tL6
            // 
            this.tL6.BackColor = System.Drawing.SystemColors.Control;
            this.tL6.Location = new System.Drawing.Point(142, 26);
            this.tL6.ReadOnly = true;
            this.tL6.Size = new System.Drawing.Size(28, 20);
            this.tL6.Text = "";
            this.tL6.GotFocus += new System.EventHandler(this.tL_GotFocus);
            // 
            // tL5
            // 
            this.tL5.BackColor = System.Drawing.SystemColors.Control;
            this.tL5.Location = new System.Drawing.Point(115, 26);
            this.tL5.ReadOnly = true;
            this.tL5.Size = new System.Drawing.Size(28, 20);
            this.tL5.Text = "";
            this.tL5.GotFocus += new System.EventHandler(this.tL_GotFocus);
            // 
            // tL4
            // 
            this.tL4.BackColor = System.Drawing.SystemColors.Control;
            this.tL4.Location = new System.Drawing.Point(88, 26);
            this.tL4.ReadOnly = true;
            this.tL4.Size = new System.Drawing.Size(28, 20);
            this.tL4.Text = "";
            this.tL4.GotFocus += new System.EventHandler(this.tL_GotFocus);
            // 
            // tL3
            // 
            this.tL3.BackColor = System.Drawing.SystemColors.Control;
            this.tL3.Location = new System.Drawing.Point(61, 26);
            this.tL3.ReadOnly = true;
            this.tL3.Size = new System.Drawing.Size(28, 20);
            this.tL3.Text = "";
            this.tL3.GotFocus += new System.EventHandler(this.tL_GotFocus);
            // 
            // tL2
            // 
            this.tL2.BackColor = System.Drawing.SystemColors.Control;
            this.tL2.Location = new System.Drawing.Point(34, 26);
            this.tL2.ReadOnly = true;
            this.tL2.Size = new System.Drawing.Size(28, 20);
            this.tL2.Text = "";
            this.tL2.GotFocus += new System.EventHandler(this.tL_GotFocus);
            // 
            // tL1
            // 
            this.tL1.BackColor = System.Drawing.SystemColors.Control;
            this.tL1.Location = new System.Drawing.Point(7, 26);
            this.tL1.ReadOnly = true;
            this.tL1.Size = new System.Drawing.Size(28, 20);
            this.tL1.Text = "";
            this.tL1.GotFocus += new System.EventHandler(this.tL_GotFocus);
            // 
            // cbUnits
            // 
            this.cbUnits.Items.Add("km/h");
            this.cbUnits.Items.Add("m/h");
            this.cbUnits.Location = new System.Drawing.Point(171, 2);
            this.cbUnits.Size = new System.Drawing.Size(56, 21);
            // 
            // lUnits
            // 
            this.lUnits.Location = new System.Drawing.Point(128, 4);
            this.lUnits.Size = new System.Drawing.Size(37, 20);
            this.lUnits.Text = "Units:";
            // 
            // lSpeedL
            // 
            this.lSpeedL.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lSpeedL.Location = new System.Drawing.Point(2, 2);
            this.lSpeedL.Size = new System.Drawing.Size(86, 17);
            this.lSpeedL.Text = "Speed limits";
            // 
            // tpDistance
            // 
            this.tpDistance.Controls.Add(this.panel7);
            this.tpDistance.Controls.Add(this.panel3);
            this.tpDistance.Controls.Add(this.bM1Dist);
            this.tpDistance.Controls.Add(this.bP1Dist);
            this.tpDistance.Controls.Add(this.bM10Dist);
            this.tpDistance.Controls.Add(this.bP10Dist);
            this.tpDistance.Controls.Add(this.panel2);
            this.tpDistance.Location = new System.Drawing.Point(4, 4);
            this.tpDistance.Size = new System.Drawing.Size(232, 224);
            this.tpDistance.Text = "Distance";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Info;
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.tLogFreq);
            this.panel7.Controls.Add(this.lFreq);
            this.panel7.Controls.Add(this.lPath);
            this.panel7.Controls.Add(this.tbLogPath);
            this.panel7.Controls.Add(this.chLog);
            this.panel7.Controls.Add(this.lLog);
            this.panel7.Location = new System.Drawing.Point(4, 92);
            this.panel7.Size = new System.Drawing.Size(232, 68);
            // 
            // tLogFreq
            // 
            this.tLogFreq.BackColor = System.Drawing.SystemColors.Control;
            this.tLogFreq.Location = new System.Drawing.Point(90, 41);
            this.tLogFreq.ReadOnly = true;
            this.tLogFreq.Size = new System.Drawing.Size(28, 20);
            this.tLogFreq.Text = "";
            this.tLogFreq.GotFocus += new System.EventHandler(this.tLogF_GotFocus);
            // 
            // lFreq
            // 
            this.lFreq.Location = new System.Drawing.Point(4, 44);
            this.lFreq.Size = new System.Drawing.Size(92, 20);
            this.lFreq.Text = "Log frequency:";
            // 
            // lPath
            // 
            this.lPath.Location = new System.Drawing.Point(4, 24);
            this.lPath.Size = new System.Drawing.Size(84, 20);
            this.lPath.Text = "File directory:";
            // 
            // tbLogPath
            // 
            this.tbLogPath.BackColor = System.Drawing.SystemColors.Window;
            this.tbLogPath.Location = new System.Drawing.Point(90, 20);
            this.tbLogPath.Size = new System.Drawing.Size(139, 20);
            this.tbLogPath.Text = "";
            this.tbLogPath.WordWrap = false;
            this.tbLogPath.LostFocus += new System.EventHandler(this.tbRun_LostFocus);
            this.tbLogPath.GotFocus += new System.EventHandler(this.tbRun_GotFocus);
            // 
            // chLog
            // 
            this.chLog.Location = new System.Drawing.Point(213, 2);
            this.chLog.Size = new System.Drawing.Size(21, 20);
            // 
            // lLog
            // 
            this.lLog.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lLog.Location = new System.Drawing.Point(2, 2);
            this.lLog.Size = new System.Drawing.Size(198, 17);
            this.lLog.Text = "Log information to file";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Info;
            this.panel3.Controls.Add(this.cbUnitsPos);
            this.panel3.Controls.Add(this.lUnits3);
            this.panel3.Controls.Add(this.lPosition);
            this.panel3.Location = new System.Drawing.Point(4, 60);
            this.panel3.Size = new System.Drawing.Size(232, 28);
            // 
            // cbUnitsPos
            // 
            this.cbUnitsPos.Items.Add("DD°MM\'SS.SS\"");
            this.cbUnitsPos.Items.Add("DD°MM.MMMM\'");
            this.cbUnitsPos.Items.Add("DD.DDDDDD°");
            this.cbUnitsPos.Location = new System.Drawing.Point(124, 2);
            this.cbUnitsPos.Size = new System.Drawing.Size(104, 21);
            // 
            // lUnits3
            // 
            this.lUnits3.Location = new System.Drawing.Point(84, 4);
            this.lUnits3.Size = new System.Drawing.Size(37, 20);
            this.lUnits3.Text = "Units:";
            // 
            // lPosition
            // 
            this.lPosition.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lPosition.Location = new System.Drawing.Point(2, 2);
            this.lPosition.Size = new System.Drawing.Size(78, 17);
            this.lPosition.Text = "Position";
            // 
            // bM1Dist
            // 
            this.bM1Dist.Location = new System.Drawing.Point(70, 194);
            this.bM1Dist.Size = new System.Drawing.Size(40, 25);
            this.bM1Dist.Text = "-1";
            this.bM1Dist.Click += new System.EventHandler(this.bM1_Click);
            // 
            // bP1Dist
            // 
            this.bP1Dist.Location = new System.Drawing.Point(130, 194);
            this.bP1Dist.Size = new System.Drawing.Size(40, 25);
            this.bP1Dist.Text = "+1";
            this.bP1Dist.Click += new System.EventHandler(this.bP1_Click);
            // 
            // bM10Dist
            // 
            this.bM10Dist.Location = new System.Drawing.Point(10, 194);
            this.bM10Dist.Size = new System.Drawing.Size(40, 25);
            this.bM10Dist.Text = "-10";
            this.bM10Dist.Click += new System.EventHandler(this.bM10_Click);
            // 
            // bP10Dist
            // 
            this.bP10Dist.Location = new System.Drawing.Point(190, 194);
            this.bP10Dist.Size = new System.Drawing.Size(40, 25);
            this.bP10Dist.Text = "+10";
            this.bP10Dist.Click += new System.EventHandler(this.bP10_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Info;
            this.panel2.Controls.Add(this.tBDist);
            this.panel2.Controls.Add(this.lIgnoreSpeedBelow2);
            this.panel2.Controls.Add(this.cbUnitsDist);
            this.panel2.Controls.Add(this.lUnits2);
            this.panel2.Controls.Add(this.lDistance);
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Size = new System.Drawing.Size(232, 52);
            // 
            // tBDist
            // 
            this.tBDist.BackColor = System.Drawing.SystemColors.Control;
            this.tBDist.Location = new System.Drawing.Point(124, 24);
            this.tBDist.ReadOnly = true;
            this.tBDist.Size = new System.Drawing.Size(28, 20);
            this.tBDist.Text = "";
            this.tBDist.GotFocus += new System.EventHandler(this.tBDist_GotFocus);
            // 
            // lIgnoreSpeedBelow2
            // 
            this.lIgnoreSpeedBelow2.Location = new System.Drawing.Point(4, 27);
            this.lIgnoreSpeedBelow2.Size = new System.Drawing.Size(124, 20);
            this.lIgnoreSpeedBelow2.Text = "Ignore speed below:";
            // 
            // cbUnitsDist
            // 
            this.cbUnitsDist.Location = new System.Drawing.Point(124, 2);
            this.cbUnitsDist.Size = new System.Drawing.Size(104, 21);
            // 
            // lUnits2
            // 
            this.lUnits2.Location = new System.Drawing.Point(84, 4);
            this.lUnits2.Size = new System.Drawing.Size(37, 20);
            this.lUnits2.Text = "Units:";
            // 
            // lDistance
            // 
            this.lDistance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lDistance.Location = new System.Drawing.Point(2, 2);
            this.lDistance.Size = new System.Drawing.Size(78, 17);
            this.lDistance.Text = "Distance";
            // 
            // tpSounds
            // 
            this.tpSounds.Controls.Add(this.panel4);
            this.tpSounds.Location = new System.Drawing.Point(4, 4);
            this.tpSounds.Size = new System.Drawing.Size(232, 224);
            this.tpSounds.Text = "Presentation";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Info;
            this.panel4.Controls.Add(this.chSndContinue);
            this.panel4.Controls.Add(this.chSndLimit);
            this.panel4.Controls.Add(this.chSndWarning);
            this.panel4.Controls.Add(this.chSndSay);
            this.panel4.Controls.Add(this.lSounds);
            this.panel4.Location = new System.Drawing.Point(4, 4);
            this.panel4.Size = new System.Drawing.Size(232, 99);
            // 
            // chSndContinue
            // 
            this.chSndContinue.Location = new System.Drawing.Point(3, 78);
            this.chSndContinue.Size = new System.Drawing.Size(221, 20);
            this.chSndContinue.Text = "Play over limit sound (periodically)";
            // 
            // chSndLimit
            // 
            this.chSndLimit.Location = new System.Drawing.Point(3, 60);
            this.chSndLimit.Size = new System.Drawing.Size(221, 20);
            this.chSndLimit.Text = "Play crossing speed limit sound";
            // 
            // chSndWarning
            // 
            this.chSndWarning.Location = new System.Drawing.Point(3, 42);
            this.chSndWarning.Size = new System.Drawing.Size(221, 20);
            this.chSndWarning.Text = "Play entering warning area sound";
            // 
            // chSndSay
            // 
            this.chSndSay.Location = new System.Drawing.Point(3, 24);
            this.chSndSay.Size = new System.Drawing.Size(221, 20);
            this.chSndSay.Text = "Say speed limit";
            // 
            // lSounds
            // 
            this.lSounds.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lSounds.Location = new System.Drawing.Point(2, 2);
            this.lSounds.Size = new System.Drawing.Size(117, 17);
            this.lSounds.Text = "Sounds";
            // 
            // bCancel
            // 
            this.bCancel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.bCancel.Location = new System.Drawing.Point(126, 254);
            this.bCancel.Size = new System.Drawing.Size(106, 34);
            this.bCancel.Text = "Cancel";
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bOK
            // 
            this.bOK.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.bOK.Location = new System.Drawing.Point(8, 254);
            this.bOK.Size = new System.Drawing.Size(106, 34);
            this.bOK.Text = "OK";
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(123, 44);
            this.label2.Size = new System.Drawing.Size(16, 20);
            this.label2.Text = "s";
            // 
            // frmSettings
            // 
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.tcSettings);
            this.Text = "GPSAuto 1.0";
            this.Activated += new System.EventHandler(this.frmSettings_Activated);

        }

        /// <summary>
        /// Closes the dialog with Cancel and leaves every frmMain field unchanged; edits stay only
        /// in the controls until the next activation reloads them.
        /// </summary>
        private void bCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void tBDist_GotFocus(object sender, EventArgs e)
        {
            tL = (TextBox)sender;
        }

        /// <summary>
        /// Shared by tbRun and tbLogPath, the two free-text boxes: ShowSIPButton is called with
        /// true on focus and with false from the LostFocus handler below.
        /// </summary>
        private void tbRun_GotFocus(object sender, EventArgs e)
        {
            ControlForm.SHFullScreenHelper.ShowSIPButton(this, true);
        }

        private void tbRun_LostFocus(object sender, EventArgs e)
        {
            ControlForm.SHFullScreenHelper.ShowSIPButton(this, false);
        }

        private void tR_GotFocus(object sender, EventArgs e)
        {
            tL = (TextBox)sender;
        }

        private void tLogF_GotFocus(object sender, EventArgs e)
        {
            tL = (TextBox)sender;
        }

        /// <summary>
        /// Presets fill only the text boxes and cbUnits. They reach frmMain only if OK is pressed,
        /// and they bypass ChangeLimit's clamping. Cases 1–2 set cbUnits to index 0 (km/h), and
        /// cases 3–4 set index 1.
        /// </summary>
        private void cbDefaultLimits_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbDefaultLimits.SelectedIndex)
            {
                case 1:
                    tL1.Text = "30";
                    tL2.Text = "40";
                    tL3.Text = "50";
                    tL4.Text = "70";
                    tL5.Text = "80";
                    tL6.Text = "90";
                    tL7.Text = "110";
                    tL8.Text = "130";
                    cbUnits.SelectedIndex = 0;
                    break;
                case 2:
                    tL1.Text = "50";
                    tL2.Text = "70";
                    tL3.Text = "90";
                    tL4.Text = "130";
                    tL5.Text = "130";
                    tL6.Text = "130";
                    tL7.Text = "130";
                    tL8.Text = "130";
                    cbUnits.SelectedIndex = 0;
                    break;
                case 3:
                    tL1.Text = "20";
                    tL2.Text = "25";
                    tL3.Text = "35";
                    tL4.Text = "45";
                    tL5.Text = "55";
                    tL6.Text = "65";
                    tL7.Text = "70";
                    tL8.Text = "75";
                    cbUnits.SelectedIndex = 1;
                    break;
                case 4:
                    tL1.Text = "25";
                    tL2.Text = "35";
                    tL3.Text = "55";
                    tL4.Text = "75";
                    tL5.Text = "75";
                    tL6.Text = "75";
                    tL7.Text = "75";
                    tL8.Text = "75";
                    cbUnits.SelectedIndex = 1;
                    break;
            }

            // Returning to the placeholder lets the same preset be picked again, since reselecting
            // the current index would raise no event. The handler runs once more with index 0,
            // matches no case, and the repeated assignment of 0 changes nothing, so it stops
            // there.
            cbDefaultLimits.SelectedIndex = 0;
        }

    }
}
