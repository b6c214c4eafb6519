/*
 * The form listens on the default microphone through a SpeechRecognitionEngine whose grammar holds
 * only the words returned by rc.getchar(). Each recognized word is matched against the five key
 * labels lblone to lblfive, and cmdchoose runs the command text in the paired slot label lbla to
 * lble as a mouse action, page key or call on t. On every recognition, three integer keys read
 * through t decide which command set fills the slots and which menu branch cmdchoose takes.
 * sre_AudioLevelUpdated opens the levelok gate and each recognition closes it again. Buttons act
 * on MouseHover, letting the user assign free commands to empty slots, cycle through them, reset,
 * reconfigure, minimize or quit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Speech.Recognition;
using WindowsInput;
using mainapi;
using cencryp;

namespace kinectVoice
{
    public class speaker : Form
    {
        /// <summary>
        /// All six buttons are wired to MouseHover here rather than in the designer, so resting the
        /// pointer on a button triggers it without a click.
        /// </summary>
        public speaker()
        {
            InitializeComponent();
            btnstop.MouseHover += new EventHandler(btnstop_MouseHover);
            btnconf.MouseHover += new EventHandler(btnconf_MouseHover);
            btnset.MouseHover += new EventHandler(btnset_MouseHover);
            btnchoose.MouseHover += new EventHandler(btnchoose_MouseHover);
            btncr.MouseHover += new EventHandler(btncr_MouseHover);
            btnmin.MouseHover += new EventHandler(btnmin_MouseHover);

        }

        InputSimulator inp = new InputSimulator();
        SpeechSynthesizer ss = new SpeechSynthesizer();
        PromptBuilder pb = new PromptBuilder();
        SpeechRecognitionEngine sre = new SpeechRecognitionEngine();
        Choices clist = new Choices();
        /// <summary>
        /// Filled from rc.ReadTmpFile(); its length is compared with chars to decide whether every
        /// key already has a command.
        /// </summary>
        string[] py = new string[0];
        recongchar rc = new recongchar();
        /// <summary>
        /// Filled from rc.getchar(); the first five entries become the key labels, and the same
        /// list forms the recognition grammar.
        /// </summary>
        string[] chars = new string[0];
        CtrlMouse mu = new CtrlMouse();
        /// <summary>
        /// Commands not yet assigned to a slot; a indexes the one shown in lblcom.
        /// </summary>
        List<string> freecmds = new List<string>();
        /// <summary>
        /// Assigned commands in slot order; they refill lbla to lble when menu 0 is active.
        /// </summary>
        List<string> givencmds = new List<string>();
        Winregedit t = new Winregedit();
        /// <summary>
        /// Passed as the string "3" to t.createjoybtnkey in menu 1.
        /// </summary>
        int btnid = 3;
        int a = 0;
        int b;
        /// <summary>
        /// Set to 1 by the audio-level handler and reset to 0 after each accepted recognition; a
        /// recognition acts only while it is 1.
        /// </summary>
        int levelok = 0;
        /// <summary>
        /// 0 shows user slots, 1 the list from gettpmenu, 2 the list from getinmenu, 3 the list
        /// from getautoscr; cmdchoose branches on it.
        /// </summary>
        int menu = 0;
        /// <summary>
        /// 1 between the press from pDragleftMouseClick and the matching DropleftMouseClick.
        /// </summary>
        int dragging = 0;
        /// <summary>
        /// Set to 1 after a menu 1 or 2 command; the next menu 0 command hides lblmd and clears it.
        /// </summary>
        int othermenu = 0;
        /// <summary>
        /// Counts sl[1] commands in menu 3: 1 clicks once and starts tmclick, 2 double-clicks and
        /// resets to 0.
        /// </summary>
        int lfclick = 0;
        /// <summary>
        /// Seconds counted by tmclick_Tick, reset to 0 after reaching 30.
        /// </summary>
        int clicksecs = 0;
        /// <summary>
        /// Loads the lists, fills the labels, then builds the grammar and starts listening, so the
        /// slot labels are ready before the first SpeechRecognized event.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            lblap.Text = "";
            lblmd.Visible = false;
            txtbox.Text = "voice scanning....";
            chars = rc.getchar();
            freecmds = rc.getsysmenu();
            py = rc.ReadTmpFile();
            a = 0;
            givencmds = py.ToList();
            lbla.Text = "";
            lblb.Text = "";
            lblc.Text = "";
            lbld.Text = "";
            lble.Text = "";
            lblone.Text = "";
            lbltwo.Text = "";
            lblthree.Text = "";
            lblfour.Text = "";
            lblfive.Text = "";
            // With fewer than five entries the indexing throws and the catch stops the filling
            // there, so the remaining labels stay empty.
            try
            {
                lblone.Text = chars[0];
                lbltwo.Text = chars[1];
                lblthree.Text = chars[2];
                lblfour.Text = chars[3];
                lblfive.Text = chars[4];
            }
            catch (Exception)
            {   }
            try
            {
                lbla.Text = py[0];
                lblb.Text = py[1];
                lblc.Text = py[2];
                lbld.Text = py[3];
                lble.Text = py[4];

            }
            catch (Exception) { }
            // Matches the clamp to 70 in sre_AudioLevelUpdated.
            pbar.Maximum = 70;
            // Equal lengths mean every key has a command, so the assignment buttons are disabled;
            // otherwise resetui finds the first empty slot and lblcom shows freecmds[0].
            if (chars.Length == py.Length)
            {
                lblnum.Text = "";
                lblcom.Text = "";
                btnchoose.Enabled = false;
                btnset.Enabled = false;
            }
            else {
                resetui();
                lblcom.Text = freecmds[a];
            }
            // The grammar contains only the key words, so sre can return nothing else.
            clist.Add(rc.getchar());
            Grammar gl = new Grammar(new GrammarBuilder(clist));
            try
            {
                // Handlers are attached before RecognizeAsync; Multiple mode keeps listening after
                // each result. Any failure is shown in a message box and the form stays open
                // without recognition.
                sre.RequestRecognizerUpdate();
                sre.LoadGrammar(gl);
                sre.SpeechRecognized += new EventHandler<SpeechRecognizedEventArgs>(sre_SpeechRecognized);
                sre.AudioLevelUpdated += new EventHandler<AudioLevelUpdatedEventArgs>(sre_AudioLevelUpdated);
                sre.SetInputToDefaultAudioDevice();
                sre.RecognizeAsync(RecognizeMode.Multiple);
            }
            catch (Exception iy)
            {
                MessageBox.Show(iy.Message);
            }
        }

        /// <summary>
        /// Compares the level with the soundbar threshold. With soundbar at 30: a level of 50 sets
        /// levelok to 1 and pbar to 50; 90 sets levelok to 1 and pbar to 70; 110 sets levelok to 0.
        /// A level of 20 changes nothing, so levelok keeps its earlier value.
        /// </summary>
        void sre_AudioLevelUpdated(object sender, AudioLevelUpdatedEventArgs e)
        {
            int sm = 0;
            sm = e.AudioLevel;
            int su = soundbar.Value;
            int mm = 106;
           
            if (sm >= su)
            {
                if (sm <= mm)
                {
                    levelok = 1;
                    if (sm > 70)
                    {
                        pbar.Value = 70;
                    }
                    else
                    {
                        pbar.Value = sm;
                    }
                }
                else
                {
                    levelok = 0;
                }
                lblap.Text = "";
                lblap.Text = sm.ToString();
            }
        }
        /// <summary>
        /// Shows in lblnum the key word of the first empty slot. For example, if lbla and lblb hold
        /// text and lblc is empty, lblnum becomes lblthree.Text. When all five slots are filled,
        /// lblnum and lblcom are cleared.
        /// </summary>
        private void resetui()
        {
            if (lbla.Text.Length == 0)
            {
                lblnum.Text = lblone.Text;
            }
            else if (lblb.Text.Length == 0)
            {
                lblnum.Text = lbltwo.Text;
            }
            else if (lblc.Text.Length == 0)
            {
                lblnum.Text = lblthree.Text;
            }
            else if (lbld.Text.Length == 0)
            {
                lblnum.Text = lblfour.Text;
            }
            else if (lble.Text.Length == 0)
            {
                lblnum.Text = lblfive.Text;
            }
            else
            {
                lblnum.Text = "";
                lblcom.Text = "";
            }
        }
        /// <summary>
        /// The keys are read through t and parsed on every recognition, so non-numeric text throws
        /// here. Priority is autoscr, then internetkey, then stoptypekey. A negative stoptypekey
        /// matches no branch, which leaves the slots blank and menu unchanged.
        /// </summary>
        void sre_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            if (levelok == 1)
            {
                int internetkey = int.Parse(t.readinternetkey());
                int stoptypekey = int.Parse(t.readstoptypekey());
                int autoscr = int.Parse(t.readautoscr());
                List<string> sd = new List<string>();
                // Slots are cleared first, so a list with fewer entries than the slots leaves the
                // later ones empty after the try stops.
                lbla.Text = "";
                lblb.Text = "";
                lblc.Text = "";
                lbld.Text = "";
                lble.Text = "";

                if (autoscr > 0)
                {
                    btncr.Enabled = false;
                    btnchoose.Enabled = false;
                    btnset.Enabled = false;
                    sd = rc.getautoscr();
                    try
                    {
                        lblcom.Text = "";
                        lbla.Text = sd[0];
                        lblb.Text = sd[1];
                        lblc.Text = sd[2];
                        lbld.Text = sd[3];
                    }
                    catch (Exception) { }
                    menu = 3;
                }
                else if (internetkey > 0)
                {
                    btncr.Enabled = false;
                    btnchoose.Enabled = false;
                    btnset.Enabled = false;
                    sd = rc.getinmenu();
                    try
                    {
                        lbla.Text = sd[0];
                        lblb.Text = sd[1];
                        lblc.Text = sd[2];
                    }
                    catch (Exception) { }
                    menu = 2;
                }
                else if (stoptypekey == 0)
                {
                    tmclick.Stop();
                    try
                    {
                        lbla.Text = givencmds[0];
                        lblb.Text = givencmds[1];
                        lblc.Text = givencmds[2];
                        lbld.Text = givencmds[3];
                        lble.Text = givencmds[4];
                    }
                    catch (Exception) { }
                    btncr.Enabled = true;
                    btnchoose.Enabled = true;
                    btnset.Enabled = true;
                    menu = 0;
                }
                else if (stoptypekey > 0)
                {
                    btncr.Enabled = false;
                    btnchoose.Enabled = false;
                    btnset.Enabled = false;
                    sd = rc.gettpmenu();
                    try
                    {
                        lbla.Text = sd[0];
                        lblb.Text = sd[1];
                        lblc.Text = sd[2];
                        lbld.Text = sd[3];
                    }
                    catch (Exception) { }
                    menu = 1;
                }
                // Every chars entry equal to the result reruns the block, and every key label
                // equal to the word runs its slot. Duplicate key words therefore run more than one
                // command.
                for (int g = 0; g < chars.Length; g++)
                {
                    string y = chars[g];
                    if (y.Equals(e.Result.Text))
                    {
                        txtbox.Text = y;
                        if (txtbox.Text.Equals(lblone.Text))
                        {
                            cmdchoose(lbla.Text, menu);
                        }
                        if (txtbox.Text.Equals(lbltwo.Text))
                        {
                            cmdchoose(lblb.Text, menu);
                        }
                        if (txtbox.Text.Equals(lblthree.Text))
                        {
                            cmdchoose(lblc.Text, menu);
                        }
                        if (txtbox.Text.Equals(lblfour.Text))
                        {
                            cmdchoose(lbld.Text, menu);
                        }
                        if (txtbox.Text.Equals(lblfive.Text))
                        {
                            cmdchoose(lble.Text, menu);
                        }
                    }
                }
                // Closing the gate means the next recognition needs a fresh in-range level
                // reading.
                levelok = 0;
                pbar.Value = 0;
            }
            else
            {
                pbar.Value = 0;
            }
            // Runs on every recognition, whether or not the gate was open.
            t.createdemomovie("1");
        }
        /// <summary>
        /// The cursor position is read once at entry and used by every mouse call. Each branch
        /// reloads its list and compares h with fixed indexes, so the order of each rc list decides
        /// what a command does. In menu 0 the list must have at least six entries.
        /// </summary>
        private void cmdchoose(String h, int menu)
        {
            List<string> sl = new List<string>();
            int xm = Cursor.Position.X;
            int ym = Cursor.Position.Y;
            if (menu == 0)
            {
                sl = rc.getsysmenu();
                if (othermenu == 1)
                {
                    lblmd.Visible = false;
                    othermenu = 0;
                }
                if (h.Equals(sl[0]))
                {
                    mu.leftMouseClick(xm, ym);
                }
                if (h.Equals(sl[1]))
                {
                    SendKeys.Send("{PGDN}");
                }
                if (h.Equals(sl[2]))
                {
                    SendKeys.Send("{PGUP}");
                }
                if (h.Equals(sl[3]))
                {
                    mu.rightMouseClick(xm, ym);
                    Cursor.Hide();
                    Cursor.Show();
                }
                if (h.Equals(sl[4]))
                {
                    mu.DoubleleftMouseClick(xm, ym);
                }
                if (h.Equals(sl[5]))
                {

                    // The same command toggles: the first use presses, the second drops and clears
                    // the on-screen note.
                    if (dragging == 0)
                    {
                        mu.pDragleftMouseClick(xm, ym);
                        dragging = 1;
                        lblmd.Text = "mouse dragging";
                        lblmd.Visible = true;
                    }
                    else
                    {
                        mu.DropleftMouseClick(xm, ym);
                        Cursor.Hide();
                        Cursor.Show();
                        this.Cursor = Cursors.WaitCursor;
                        this.Cursor = Cursors.Default;
                        dragging = 0;
                        lblmd.Visible = false;
                    }                
                
                }


            }
            else if (menu == 1)
            {
                sl = rc.gettpmenu();
                // Any drag still held is dropped before a menu 1 command runs. Menus 2 and 3 do
                // the same.
                if (dragging == 1)
                {
                    mu.DropleftMouseClick(xm, ym);
                    Cursor.Hide();
                    Cursor.Show();
                    this.Cursor = Cursors.WaitCursor;
                    this.Cursor = Cursors.Default;
                    dragging = 0;
                    lblmd.Visible = false;
                }
                lblmd.Visible = false;
                // Unlike the other menus, these are else-if checks, so at most one of the three
                // actions runs.
                if (h.Equals(sl[1]))
                {
                    t.createjoybtnkey(btnid.ToString());
                    lblmd.Text = "type character";
                    lblmd.Visible = true;
                }
                else if (h.Equals(sl[2]))
                {
                    SendKeys.Send("{BS}");
                    lblmd.Text = "type character";
                    lblmd.Visible = true;
                }
                else if (h.Equals(sl[0]))
                {
                    t.createstoptypechar("1");
                    lblmd.Text = "type character";
                    lblmd.Visible = true;
                }
                othermenu = 1;
            }
            else if (menu == 2)
            {
                sl = rc.getinmenu();
                if (dragging == 1)
                {
                    mu.DropleftMouseClick(xm, ym);
                    Cursor.Hide();
                    Cursor.Show();
                    this.Cursor = Cursors.WaitCursor;
                    this.Cursor = Cursors.Default;
                    dragging = 0;
                    lblmd.Visible = false;
                }
                lblmd.Visible = false;
                if (h.Equals(sl[0]))
                {
                    mu.leftMouseClick(xm, ym);
                }
                if (h.Equals(sl[1]))
                {
                    SendKeys.Send("{PGDN}");
                }
                if (h.Equals(sl[2]))
                {
                    SendKeys.Send("{PGUP}");
                }
                othermenu = 1;
            }
            else
            {
                // Handles menu 3 and any other value.
                sl = rc.getautoscr();
                if (dragging == 1)
                {
                    mu.DropleftMouseClick(xm, ym);
                    Cursor.Hide();
                    Cursor.Show();
                    this.Cursor = Cursors.WaitCursor;
                    this.Cursor = Cursors.Default;
                    dragging = 0;
                    lblmd.Visible = false;
                }
                lblmd.Visible = false;
                if (h.Equals(sl[0]))
                {
                    t.createconfirmautoscr();
                }
                if (h.Equals(sl[1]))
                {
                    // The first use clicks once and starts a one-second tmclick. A second use
                    // before tmclick_Tick resets lfclick double-clicks instead.
                    lfclick++;
                    if (lfclick == 1)
                    {
                        mu.leftMouseClick(xm, ym);
                        tmclick.Interval = 1000;
                        tmclick.Enabled = true;
                        tmclick.Start();
                        lblap.Text = clicksecs.ToString();
                    }
                    else if (lfclick == 2)
                    {
                        mu.DoubleleftMouseClick(xm, ym);
                        lfclick = 0;
                        tmclick.Stop();
                    }
                    // Runs after both the single and double click.
                    t.createclickautoscr();
                }
                if (h.Equals(sl[2]))
                {
                    mu.rightMouseClick(xm, ym);
                    Cursor.Hide();
                    Cursor.Show();
                    t.createclickautoscr();
                }
                if (h.Equals(sl[3]))
                {
                    if (dragging == 0)
                    {
                        t.createclickautoscr();
                        mu.pDragleftMouseClick(xm, ym);
                        dragging = 1;
                        lblmd.Text = "鼠标按住拖行";
                        lblmd.Visible = true;
                    }
                    else
                    {
                        mu.DropleftMouseClick(xm, ym);
                        Cursor.Hide();
                        Cursor.Show();
                        this.Cursor = Cursors.WaitCursor;
                        this.Cursor = Cursors.Default;
                        dragging = 0;
                        lblmd.Visible = false;
                    }

                }
            }
        }
        /// <summary>
        /// Puts the command in lblcom into the first empty slot and persists it with
        /// rc.UpdateTmpFile. It then rebuilds givencmds from the non-empty slots in order and
        /// removes the command from freecmds. Finally it resets a and moves the pointer 60 pixels
        /// up.
        /// </summary>
        private void btnset_MouseHover(object sender, EventArgs e)
        {
            if (lblcom.Text.Length > 0)
            {
                givencmds.Clear();
                if (lbla.Text.Length == 0)
                {
                    lbla.Text = lblcom.Text;
                    rc.UpdateTmpFile(lbla.Text);
                }
                else if (lblb.Text.Length == 0)
                {
                    lblb.Text = lblcom.Text;
                    rc.UpdateTmpFile(lblb.Text);
                }
                else if (lblc.Text.Length == 0)
                {
                    lblc.Text = lblcom.Text;
                    rc.UpdateTmpFile(lblc.Text);
                }
                else if (lbld.Text.Length == 0)
                {
                    lbld.Text = lblcom.Text;
                    rc.UpdateTmpFile(lbld.Text);
                }
                else if (lble.Text.Length == 0)
                {
                    lble.Text = lblcom.Text;
                    rc.UpdateTmpFile(lble.Text);
                }
                if (lbla.Text.Length > 0)
                {
                    givencmds.Add(lbla.Text);
                }
                if (lblb.Text.Length > 0)
                {
                    givencmds.Add(lblb.Text);
                }
                if (lblc.Text.Length > 0)
                {
                    givencmds.Add(lblc.Text);
                }
                if (lbld.Text.Length > 0)
                {
                    givencmds.Add(lbld.Text);
                }
                if (lble.Text.Length > 0)
                {
                    givencmds.Add(lble.Text);
                }
                resetui();
                // lblcom still holds the assigned text here; it is cleared only after removal.
                freecmds.Remove(lblcom.Text);
                lblcom.Text = "";
                a = 0;
                int xm = Cursor.Position.X;
                int ym = Cursor.Position.Y - 60;
                Cursor.Position = new System.Drawing.Point(xm, ym);
            }
        }
        /// <summary>
        /// Advances a through freecmds and wraps at the end. With three free commands and a at 2, b
        /// is 2, so a returns to 0. The pointer then moves 90 pixels left.
        /// </summary>
        private void btnchoose_MouseHover(object sender, EventArgs e)
        {
            b = freecmds.Count - 1;
            resetui();
            if (b == a)
            {
                a = 0;
                lblcom.Text = freecmds[a];
            }
            else
            {
                a++;
                lblcom.Text = freecmds[a];
            }
            int ax = Cursor.Position.X;
            int ay = Cursor.Position.Y;
            Cursor.Position = new System.Drawing.Point(ax - 90, ay);

        }
        private void btnstop_MouseHover(object sender, EventArgs e)
        {

            // Recognition is stopped before Environment.Exit ends the process.
            sre.RecognizeAsyncStop();
            Environment.Exit(Environment.ExitCode);
            this.Close();
        }
        /// <summary>
        /// Deletes the stored assignments through rc.DeleteVCFile and reloads freecmds from
        /// getsysmenu. It clears all slots and shows the first free command, then re-enables the
        /// buttons that Form1_Load may have disabled.
        /// </summary>
        private void btncr_MouseHover(object sender, EventArgs e)
        {
            givencmds.Clear();
            rc.DeleteVCFile();
            freecmds.Clear();
            freecmds = rc.getsysmenu();
            a = 0;
            lbla.Text = "";
            lblb.Text = "";
            lblc.Text = "";
            lbld.Text = "";
            lble.Text = "";
            lblcom.Text = freecmds[a];
            resetui();
            int ax = Cursor.Position.X;
            int ay = Cursor.Position.Y;
            Cursor.Position = new System.Drawing.Point(ax - 90, ay - 90);
            btnchoose.Enabled = true;
            btnset.Enabled = true;

        }
        private void btnconf_MouseHover(object sender, EventArgs e)
        {
            // Mono raises MouseHover again on the recreated button that the pointer still rests on once ShowInTaskbar = false hid this form
            if (!this.ShowInTaskbar) return;

            givencmds.Clear();
            rc.DeleteTwoFile();
            lbla.Text = "";
            lblb.Text = "";
            lblc.Text = "";
            lbld.Text = "";
            lble.Text = "";
            lblone.Text = "";
            lbltwo.Text = "";
            lblthree.Text = "";
            lblfour.Text = "";
            lblfive.Text = "";
            sre.RecognizeAsyncStop();

            // Opacity 0 and ShowInTaskbar false hide the form without closing it. The false value
            // is what the guard at the top checks, and nothing in this form sets it back, so the
            // reset runs only once per form instance.
            this.Opacity = 0;
            this.ShowInTaskbar = false;
            speakertestchar stc = new speakertestchar();
            stc.Show();
        
        }
        /// <summary>
        /// Process.Start with a URL opens it in the default browser.
        /// </summary>
        private void slinklbl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            slinklbl.LinkVisited = true;
            System.Diagnostics.Process.Start("http://www.allazo.com");
        }
        /// <summary>
        /// The designer wires this to the tray icon's MouseClick event despite its name; it
        /// restores the hidden form and removes the icon.
        /// </summary>
        private void noicon_MouseHover(object sender, MouseEventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            noicon.Visible = false;
        }

        /// <summary>
        /// Its interval is set to 1000 ms in cmdchoose. After 30 ticks it resets lfclick, so the
        /// next menu 3 click command starts again with a single click, and the timer keeps running.
        /// </summary>
        private void tmclick_Tick(object sender, EventArgs e)
        {
            lblcom.Text = "30秒內,鼠标左击兩次為双击";
            if (clicksecs >= 30)
            {
                clicksecs = 0;
                lfclick = 0;
                lblap.Text = clicksecs.ToString();
            }
            else
            {
                clicksecs++;
                lblap.Text = clicksecs.ToString();
            }
        }

        /// <summary>
        /// The threshold is read directly from soundbar.Value in sre_AudioLevelUpdated.
        /// </summary>
        private void soundbar_Scroll(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the form only in the Normal state and shows the tray icon with a five-second
        /// balloon tip.
        /// </summary>
        private void btnmin_MouseHover(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.Hide();
                noicon.Visible = true;
                noicon.ShowBalloonTip(5000);
            }
        }
        #region Form && Design
        /// <summary>
        /// Holds noicon and tmclick, so Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnstop;
        private System.Windows.Forms.TextBox txtbox;
        private System.Windows.Forms.Label lblone;
        private System.Windows.Forms.Label lbltwo;
        private System.Windows.Forms.Label lblthree;
        private System.Windows.Forms.Label lblfour;
        private System.Windows.Forms.Label lblfive;
        private System.Windows.Forms.Label lblcom;
        private System.Windows.Forms.Label lble;
        private System.Windows.Forms.Label lbld;
        private System.Windows.Forms.Label lblc;
        private System.Windows.Forms.Label lblb;
        private System.Windows.Forms.Label lbla;
        private System.Windows.Forms.Label lblnum;
        private System.Windows.Forms.Button btnchoose;
        private System.Windows.Forms.Button btnset;
        private System.Windows.Forms.Button btnconf;
        private System.Windows.Forms.Label lblmd;
        private System.Windows.Forms.Button btncr;
        private System.Windows.Forms.Button btnmin;
        private System.Windows.Forms.NotifyIcon noicon;
        internal System.Windows.Forms.LinkLabel slinklbl;
        private System.Windows.Forms.ProgressBar pbar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblap;
        private System.Windows.Forms.Timer tmclick;
        private System.Windows.Forms.TrackBar soundbar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The soundbar range is 26 to 60, starting at 30, and that value is the
        /// minimum level sre_AudioLevelUpdated accepts. Texts set on the slot and key labels here
        /// are replaced in Form1_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(speaker));
            this.btnstop = new System.Windows.Forms.Button();
            this.txtbox = new System.Windows.Forms.TextBox();
            this.lblone = new System.Windows.Forms.Label();
            this.lbltwo = new System.Windows.Forms.Label();
            this.lblthree = new System.Windows.Forms.Label();
            this.lblfour = new System.Windows.Forms.Label();
            this.lblfive = new System.Windows.Forms.Label();
            this.lblcom = new System.Windows.Forms.Label();
            this.lble = new System.Windows.Forms.Label();
            this.lbld = new System.Windows.Forms.Label();
            this.lblc = new System.Windows.Forms.Label();
            this.lblb = new System.Windows.Forms.Label();
            this.lbla = new System.Windows.Forms.Label();
            this.lblnum = new System.Windows.Forms.Label();
            this.btnchoose = new System.Windows.Forms.Button();
            this.btnset = new System.Windows.Forms.Button();
            this.btnconf = new System.Windows.Forms.Button();
            this.lblmd = new System.Windows.Forms.Label();
            this.btncr = new System.Windows.Forms.Button();
            this.btnmin = new System.Windows.Forms.Button();
            this.noicon = new System.Windows.Forms.NotifyIcon(this.components);
            this.slinklbl = new System.Windows.Forms.LinkLabel();
            this.pbar = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.lblap = new System.Windows.Forms.Label();
            this.tmclick = new System.Windows.Forms.Timer(this.components);
            this.soundbar = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.soundbar)).BeginInit();
            this.SuspendLayout();
            // 
            // btnstop
            // 
            this.btnstop.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnstop.Location = new System.Drawing.Point(652, 404);
            this.btnstop.Name = "btnstop";
            this.btnstop.Size = new System.Drawing.Size(119, 74);
            this.btnstop.TabIndex = 0;
            this.btnstop.Text = "結束程序";
            this.btnstop.UseVisualStyleBackColor = true;
            // 
            // txtbox
            // 
            this.txtbox.Font = new System.Drawing.Font("新細明體", 45F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtbox.Location = new System.Drawing.Point(13, 35);
            this.txtbox.Multiline = true;
            this.txtbox.Name = "txtbox";
            this.txtbox.ReadOnly = true;
            this.txtbox.Size = new System.Drawing.Size(758, 107);
            this.txtbox.TabIndex = 1;
            // 
            // lblone
            // 
            this.lblone.AutoSize = true;
            this.lblone.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblone.Location = new System.Drawing.Point(76, 203);
            this.lblone.Name = "lblone";
            this.lblone.Size = new System.Drawing.Size(17, 22);
            this.lblone.TabIndex = 16;
            this.lblone.Text = "i";
            // 
            // lbltwo
            // 
            this.lbltwo.AutoSize = true;
            this.lbltwo.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbltwo.Location = new System.Drawing.Point(212, 200);
            this.lbltwo.Name = "lbltwo";
            this.lbltwo.Size = new System.Drawing.Size(21, 22);
            this.lbltwo.TabIndex = 17;
            this.lbltwo.Text = "u";
            // 
            // lblthree
            // 
            this.lblthree.AutoSize = true;
            this.lblthree.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblthree.Location = new System.Drawing.Point(347, 200);
            this.lblthree.Name = "lblthree";
            this.lblthree.Size = new System.Drawing.Size(21, 22);
            this.lblthree.TabIndex = 18;
            this.lblthree.Text = "o";
            // 
            // lblfour
            // 
            this.lblfour.AutoSize = true;
            this.lblfour.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblfour.Location = new System.Drawing.Point(495, 208);
            this.lblfour.Name = "lblfour";
            this.lblfour.Size = new System.Drawing.Size(21, 22);
            this.lblfour.TabIndex = 19;
            this.lblfour.Text = "h";
            // 
            // lblfive
            // 
            this.lblfive.AutoSize = true;
            this.lblfive.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblfive.Location = new System.Drawing.Point(645, 205);
            this.lblfive.Name = "lblfive";
            this.lblfive.Size = new System.Drawing.Size(21, 22);
            this.lblfive.TabIndex = 20;
            this.lblfive.Text = "o";
            // 
            // lblcom
            // 
            this.lblcom.AutoSize = true;
            this.lblcom.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblcom.Location = new System.Drawing.Point(260, 337);
            this.lblcom.Name = "lblcom";
            this.lblcom.Size = new System.Drawing.Size(66, 22);
            this.lblcom.TabIndex = 21;
            this.lblcom.Text = "label1";
            // 
            // lble
            // 
            this.lble.AutoSize = true;
            this.lble.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lble.Location = new System.Drawing.Point(597, 258);
            this.lble.Name = "lble";
            this.lble.Size = new System.Drawing.Size(129, 12);
            this.lble.TabIndex = 26;
            this.lble.Text = "mouse double left clic";
            // 
            // lbld
            // 
            this.lbld.AutoSize = true;
            this.lbld.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbld.Location = new System.Drawing.Point(445, 258);
            this.lbld.Name = "lbld";
            this.lbld.Size = new System.Drawing.Size(129, 12);
            this.lbld.TabIndex = 25;
            this.lbld.Text = "mouse double left clic";
            // 
            // lblc
            // 
            this.lblc.AutoSize = true;
            this.lblc.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblc.Location = new System.Drawing.Point(300, 259);
            this.lblc.Name = "lblc";
            this.lblc.Size = new System.Drawing.Size(129, 12);
            this.lblc.TabIndex = 24;
            this.lblc.Text = "mouse double left clic";
            // 
            // lblb
            // 
            this.lblb.AutoSize = true;
            this.lblb.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblb.Location = new System.Drawing.Point(161, 261);
            this.lblb.Name = "lblb";
            this.lblb.Size = new System.Drawing.Size(129, 12);
            this.lblb.TabIndex = 23;
            this.lblb.Text = "mouse double left clic";
            // 
            // lbla
            // 
            this.lbla.AutoSize = true;
            this.lbla.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbla.Location = new System.Drawing.Point(19, 262);
            this.lbla.Name = "lbla";
            this.lbla.Size = new System.Drawing.Size(129, 12);
            this.lbla.TabIndex = 22;
            this.lbla.Text = "mouse double left clic";
            // 
            // lblnum
            // 
            this.lblnum.AutoSize = true;
            this.lblnum.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblnum.Location = new System.Drawing.Point(184, 330);
            this.lblnum.Name = "lblnum";
            this.lblnum.Size = new System.Drawing.Size(0, 22);
            this.lblnum.TabIndex = 27;
            // 
            // btnchoose
            // 
            this.btnchoose.Location = new System.Drawing.Point(541, 328);
            this.btnchoose.Name = "btnchoose";
            this.btnchoose.Size = new System.Drawing.Size(100, 46);
            this.btnchoose.TabIndex = 28;
            this.btnchoose.Text = "choose command";
            this.btnchoose.UseVisualStyleBackColor = true;
            // 
            // btnset
            // 
            this.btnset.Location = new System.Drawing.Point(419, 387);
            this.btnset.Name = "btnset";
            this.btnset.Size = new System.Drawing.Size(100, 46);
            this.btnset.TabIndex = 29;
            this.btnset.Text = "set command";
            this.btnset.UseVisualStyleBackColor = true;
            // 
            // btnconf
            // 
            this.btnconf.Font = new System.Drawing.Font("新細明體", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnconf.Location = new System.Drawing.Point(10, 404);
            this.btnconf.Name = "btnconf";
            this.btnconf.Size = new System.Drawing.Size(119, 74);
            this.btnconf.TabIndex = 30;
            this.btnconf.Text = "聲頻重設";
            this.btnconf.UseVisualStyleBackColor = true;
            // 
            // lblmd
            // 
            this.lblmd.AutoSize = true;
            this.lblmd.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblmd.ForeColor = System.Drawing.Color.Red;
            this.lblmd.Location = new System.Drawing.Point(650, 342);
            this.lblmd.Name = "lblmd";
            this.lblmd.Size = new System.Drawing.Size(123, 16);
            this.lblmd.TabIndex = 41;
            this.lblmd.Text = "mouse dragging";
            // 
            // btncr
            // 
            this.btncr.Location = new System.Drawing.Point(538, 423);
            this.btncr.Name = "btncr";
            this.btncr.Size = new System.Drawing.Size(100, 46);
            this.btncr.TabIndex = 42;
            this.btncr.Text = "Command Reset";
            this.btncr.UseVisualStyleBackColor = true;
            // 
            // btnmin
            // 
            this.btnmin.Font = new System.Drawing.Font("新細明體", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnmin.Location = new System.Drawing.Point(13, 303);
            this.btnmin.Name = "btnmin";
            this.btnmin.Size = new System.Drawing.Size(119, 74);
            this.btnmin.TabIndex = 43;
            this.btnmin.Text = "視窗縮少";
            this.btnmin.UseVisualStyleBackColor = true;
            // 
            // noicon
            // 
            this.noicon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.noicon.BalloonTipText = "in here...";
            this.noicon.BalloonTipTitle = "Speaker Voice Recognition";
            this.noicon.Icon = ((System.Drawing.Icon)(resources.GetObject("noicon.Icon")));
            this.noicon.Text = "Minimize in Taskbar";
            this.noicon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.noicon_MouseHover);
            // 
            // slinklbl
            // 
            this.slinklbl.AutoSize = true;
            this.slinklbl.Location = new System.Drawing.Point(496, 477);
            this.slinklbl.Name = "slinklbl";
            this.slinklbl.Size = new System.Drawing.Size(154, 12);
            this.slinklbl.TabIndex = 44;
            this.slinklbl.TabStop = true;
            this.slinklbl.Text = "Developed by GARVETIX CalsaVel";
            this.slinklbl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.slinklbl_LinkClicked);
            // 
            // pbar
            // 
            this.pbar.Location = new System.Drawing.Point(304, 446);
            this.pbar.Name = "pbar";
            this.pbar.Size = new System.Drawing.Size(228, 28);
            this.pbar.TabIndex = 45;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(181, 446);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 22);
            this.label1.TabIndex = 46;
            this.label1.Text = "發聲音量:";
            // 
            // lblap
            // 
            this.lblap.AutoSize = true;
            this.lblap.Font = new System.Drawing.Font("新細明體", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblap.Location = new System.Drawing.Point(375, 405);
            this.lblap.Name = "lblap";
            this.lblap.Size = new System.Drawing.Size(31, 22);
            this.lblap.TabIndex = 47;
            this.lblap.Text = "ap";
            // 
            // tmclick
            // 
            this.tmclick.Tick += new System.EventHandler(this.tmclick_Tick);
            // 
            // soundbar
            // 
            this.soundbar.Location = new System.Drawing.Point(187, 387);
            this.soundbar.Maximum = 60;
            this.soundbar.Minimum = 26;
            this.soundbar.Name = "soundbar";
            this.soundbar.Size = new System.Drawing.Size(184, 45);
            this.soundbar.SmallChange = 5;
            this.soundbar.TabIndex = 48;
            this.soundbar.Value = 30;
            this.soundbar.Scroll += new System.EventHandler(this.soundbar_Scroll);
            // 
            // speaker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 493);
            this.Controls.Add(this.soundbar);
            this.Controls.Add(this.lblap);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbar);
            this.Controls.Add(this.slinklbl);
            this.Controls.Add(this.btnmin);
            this.Controls.Add(this.btncr);
            this.Controls.Add(this.lblmd);
            this.Controls.Add(this.btnconf);
            this.Controls.Add(this.btnset);
            this.Controls.Add(this.btnchoose);
            this.Controls.Add(this.lblnum);
            this.Controls.Add(this.lble);
            this.Controls.Add(this.lbld);
            this.Controls.Add(this.lblc);
            this.Controls.Add(this.lblb);
            this.Controls.Add(this.lbla);
            this.Controls.Add(this.lblcom);
            this.Controls.Add(this.lblfive);
            this.Controls.Add(this.lblfour);
            this.Controls.Add(this.lblthree);
            this.Controls.Add(this.lbltwo);
            this.Controls.Add(this.lblone);
            this.Controls.Add(this.txtbox);
            this.Controls.Add(this.btnstop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "speaker";
            this.Text = "Speaker Voice Recognition";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.soundbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
#endregion
      
    }
}
