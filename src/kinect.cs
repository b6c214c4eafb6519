/*
 * Starts the first Kinect sensor's microphone array, feeds its audio into a speech recognizer
 * whose grammar is the word list from rc.getchar(), and turns each recognized word into a mouse or
 * keyboard action. Five word labels (lblone to lblfive) pair by position with five command labels
 * (lbla to lble): a recognized word is matched to its label, and the command text beside it goes
 * to cmdchoose along with a menu number picked from two keys read through t. Buttons act on mouse
 * hover, not click, so a user can assign commands, reset, minimize or exit just by moving the
 * pointer. The fields a, dragging, othermenu and menu carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Kinect;
using System.Speech.AudioFormat;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using mainapi;
using cencryp;
namespace kinectVoice
{
    public partial class kinect : Form
    {

        SpeechSynthesizer ss = new SpeechSynthesizer();
        PromptBuilder pb = new PromptBuilder();
        SpeechRecognitionEngine sre = new SpeechRecognitionEngine();
        /// <summary>
        /// Filled once in kinect_Load from rc.getchar() and wrapped in the recognizer's only
        /// grammar.
        /// </summary>
        Choices clist = new Choices();
        recongchar rc = new recongchar();
        kinectsetting ku = new kinectsetting();
        /// <summary>
        /// Recognizable words in order; the first five are shown on lblone to lblfive, and
        /// recognized text is compared against this array.
        /// </summary>
        string[] chars = { };
        /// <summary>
        /// Set to 1 by audioSource_SoundSourceAngleChanged when a sound passes both the angle and
        /// confidence checks; that handler never sets it back to 0.
        /// </summary>
        int voiceok = 0;
        /// <summary>
        /// 1 while cmdchoose holds a left-button drag; menus 1 and 2 release it before doing
        /// anything else.
        /// </summary>
        int dragging = 0;
        /// <summary>
        /// Set to 1 after a menu 1 or 2 command, so the next menu 0 command hides lblmd and clears
        /// the flag.
        /// </summary>
        int othermenu = 0;
        /// <summary>
        /// 0 uses the commands in givencmds, 1 the list from rc.gettpmenu(), 2 the list from
        /// rc.getinmenu(); sre_SpeechRecognized sets it before each dispatch.
        /// </summary>
        int menu = 0;
        Winregedit t = new Winregedit();
        CtrlMouse mu = new CtrlMouse();
        /// <summary>
        /// Commands not yet given to a slot; a indexes the one shown in lblcom.
        /// </summary>
        List<string> freecmds = new List<string>();
        /// <summary>
        /// Assigned commands in slot order. btnset rebuilds it from the non-empty labels lbla to
        /// lble, and the reset handlers clear it.
        /// </summary>
        List<string> givencmds = new List<string>();
        int btnid = 3;
        /// <summary>
        /// Lines returned by rc.ReadTmpFile() at load; they fill lbla to lble and seed givencmds.
        /// </summary>
        string[] py = { };
        /// <summary>
        /// Hover handlers are attached here because the designer wires only Load, the tray icon and
        /// the link label.
        /// </summary>
        public kinect()
        {
            InitializeComponent();
            btnstop.MouseHover += new System.EventHandler(btnstop_MouseHover);
            btnset.MouseHover += new System.EventHandler(btnset_MouseHover);
            btnchoose.MouseHover += new System.EventHandler(btnchoose_MouseHover);
            btnconf.MouseHover += new System.EventHandler(btnconf_MouseHover);
            btncr.MouseHover += new System.EventHandler(btncr_MouseHover);
            btnmin.MouseHover += new System.EventHandler(btnmin_MouseHover);
        }
        /// <summary>
        /// Format used to read the Kinect stream: 16 kHz, 16-bit, mono PCM. The byte rate 32000 is
        /// 16000 samples times 2 bytes, and the block align 2 is 1 channel times 2 bytes.
        /// </summary>
        const EncodingFormat AudioFormat = EncodingFormat.Pcm;
        const int AudioSamplesPerSecond = 16000;
        const int AudioBitsPerSample = 16;
        const int AudioChannels = 1;
        const int AudioAverageBytesPerSecond = 32000;
        const int AudioBlockAlign = 2;
        private KinectAudioSource kinectaudiosource;
        /// <summary>
        /// Index into freecmds of the command shown in lblcom.
        /// </summary>
        int a;
        /// <summary>
        /// Last valid index of freecmds, recomputed on each btnchoose hover.
        /// </summary>
        int b;

        /// <summary>
        /// Configures the source that kinect_Load stored in kinectaudiosource, so it must run after
        /// that assignment; it returns the same object.
        /// </summary>
        private KinectAudioSource AudioSourceSetup()
        {
            KinectAudioSource kinectAudioSource = this.kinectaudiosource;
            kinectAudioSource.NoiseSuppression = true;
            kinectAudioSource.AutomaticGainControlEnabled = true;
            kinectAudioSource.BeamAngleMode = BeamAngleMode.Adaptive;

            return kinectAudioSource;
        }

        private void audioSource_BeamAngleChanged(object sender, BeamAngleChangedEventArgs e)
        {
            int beamok = 0;
            String beam;
            beam = "偵測到Beam Angle :" + e.Angle.ToString();

            if (e.Angle >= -30)
            {
                if (e.Angle <= 30)
                {
                    beamok = 1;
                }
            }

        }

        /// <summary>
        /// Accepts a sound only if its angle lies within the inclusive bounds from ku and its
        /// confidence is strictly above ku's threshold. With bounds -30 and 30 and a threshold of
        /// 0.5, angle 10 at confidence 0.6 passes, but angle 10 at exactly 0.5 does not.
        /// </summary>
        private void audioSource_SoundSourceAngleChanged(object sender, SoundSourceAngleChangedEventArgs e)
        {


            int angleok = 0;
            int confidentok = 0;
            int allpass = 0;

            int soundangleupper = ku.soundangleupper();
            int soundanglelower = ku.soundanglelower();
            double soundangleconfi = ku.soundangleconfidental();
            // Written on every event, including ones that fail the checks, so the text box shows
            // scanning until a passing event replaces it.
            txtbox.Text = "voice scanning....";

            if (e.Angle >= soundanglelower)
            {
                if (e.Angle <= soundangleupper)
                {
                    angleok = 1;
                }
            }

            if (e.ConfidenceLevel > soundangleconfi)
            {
                confidentok = 1;
            }

            // Each flag is 0 or 1, so a sum of 2 means both checks passed.
            allpass = angleok + confidentok;

            //all test passed

            if (allpass==2){
                voiceok = 1;
                txtbox.Text = "voice recognizing.....";
            }
        }

        /// <summary>
        /// Sets up the first sensor, the word and command labels and the recognizer. An exception
        /// outside the inner try blocks hides this form and opens speaker instead.
        /// </summary>
        private void kinect_Load(object sender, EventArgs e)
        {
            // Mono runs Load again when ShowInTaskbar = false recreates the window; this form is already set up then
            if (!this.ShowInTaskbar) return;

            try
            {
                // With no sensor nothing is set up; the form stays visible with its designer texts
                // and nothing listens.
                if (KinectSensor.KinectSensors.Count == 0)
                {
                }
                else
                {
                    KinectSensor kinectSensor = KinectSensor.KinectSensors[0];
                    kinectSensor.Start();
                    this.kinectaudiosource = kinectSensor.AudioSource;
                    KinectAudioSource audioSource = AudioSourceSetup();
                    audioSource.BeamAngleChanged += new EventHandler<BeamAngleChangedEventArgs>(audioSource_BeamAngleChanged);
                    audioSource.SoundSourceAngleChanged += new EventHandler<SoundSourceAngleChangedEventArgs>(audioSource_SoundSourceAngleChanged);
                    var kinectAudioStream = audioSource.Start();
                    // The grammar is filled from a second rc.getchar() call, and recognized text
                    // is later compared with chars, so the two results must hold the same words.
                    chars = rc.getchar();

                    clist.Add(rc.getchar());
                    freecmds = rc.getsysmenu();
                    py = rc.ReadTmpFile();
                    givencmds = py.ToList();
                    a = 0; b = 0;
                    lblmd.Visible = false;
                    // Cleared first so that any slot past the end of a shorter list stays empty.
                    lbla.Text = ""; lblb.Text = ""; lblc.Text = ""; lbld.Text = ""; lble.Text = "";
                    lblone.Text = ""; lbltwo.Text = ""; lblthree.Text = ""; lblfour.Text = ""; lblfive.Text = "";


                    // Indexing past the end throws and stops the fill there, so three words fill
                    // lblone to lblthree and leave the rest empty.
                    try
                    {
                        lblone.Text = chars[0];
                        lbltwo.Text = chars[1];
                        lblthree.Text = chars[2];
                        lblfour.Text = chars[3];
                        lblfive.Text = chars[4];
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {

                        lbla.Text = py[0];
                        lblb.Text = py[1];
                        lblc.Text = py[2];
                        lbld.Text = py[3];
                        lble.Text = py[4];
                    }
                    catch (Exception)
                    {

                    }
                    // Equal counts mean every word already has a command, so the assignment
                    // buttons are disabled. Otherwise resetui points lblnum at the first open
                    // slot, and lblcom shows freecmds[0]; an empty freecmds throws here and falls
                    // to the outer catch.
                    if (chars.Length == py.Length)
                    {
                        lblnum.Text = "";
                        lblcom.Text = "";
                        btnchoose.Enabled = false;
                        btnset.Enabled = false;

                    }
                    else
                    {
                        resetui();
                        lblcom.Text = freecmds[a];
                    }

                    Grammar gr = new Grammar(new GrammarBuilder(clist));
                    try
                    {
                        // Loads the grammar, attaches the handler, then sets the input before
                        // starting; RecognizeMode.Multiple keeps recognizing after each result. A
                        // failure here is swallowed, so the form stays up without recognition.
                        sre.RequestRecognizerUpdate();
                        sre.LoadGrammar(gr);
                        sre.SpeechRecognized += new EventHandler<SpeechRecognizedEventArgs>(sre_SpeechRecognized);

                        sre.SetInputToAudioStream(kinectAudioStream,
                                                  new SpeechAudioFormatInfo(AudioFormat, AudioSamplesPerSecond, AudioBitsPerSample, AudioChannels,
                                                  AudioAverageBytesPerSecond, AudioBlockAlign, null));
                        sre.RecognizeAsync(RecognizeMode.Multiple);
                    }
                    catch (Exception)
                    {

                    }



                }
            }
            catch (Exception)
            {
                // Hides the form without closing it; the ShowInTaskbar guard at the top of Load
                // depends on this being false.
                this.Opacity = 0;
                this.ShowInTaskbar = false;
                speaker sj = new speaker();
                sj.Show();
            }



        }

        /// <summary>
        /// Finds the first empty command slot, lbla to lble, and shows its paired word in lblnum.
        /// For example, with lbla and lblb filled and lblc empty, lblnum gets lblthree's text. When
        /// all five are filled, lblnum and lblcom are cleared.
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
        /// int.Parse throws FormatException if either stored key is not numeric. A positive
        /// internet key selects menu 2 (three items); otherwise a stop-type key of 0 selects menu 0
        /// (the user's commands), and any other value selects menu 1 (four items).
        /// </summary>
        void sre_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            int internetkey = int.Parse(t.readinternetkey());
            int stoptypekey = int.Parse(t.readstoptypekey());
            t.createdemomovie("1");
            List<string> cho = new List<string>();
            // Cleared on every recognition so the command column always shows the current menu;
            // slots a shorter menu leaves empty pass an empty string to cmdchoose.
            lbla.Text = ""; lblb.Text = ""; lblc.Text = ""; lbld.Text = ""; lble.Text = "";
            if (internetkey > 0)
            {
                btncr.Enabled = false;
                btnchoose.Enabled = false;
                btnset.Enabled = false;
                cho = rc.getinmenu();
                try
                {
                    lbla.Text = cho[0];
                    lblb.Text = cho[1];
                    lblc.Text = cho[2];

                }
                catch (Exception)
                {

                }
                menu = 2;
            }
            else if (stoptypekey == 0)
            {

                try
                {
                    lbla.Text = givencmds[0];
                    lblb.Text = givencmds[1];
                    lblc.Text = givencmds[2];
                    lbld.Text = givencmds[3];
                    lble.Text = givencmds[4];
                }
                catch (Exception)
                {

                }
                btncr.Enabled = true;
                btnchoose.Enabled = true;
                btnset.Enabled = true;
                menu = 0;
            }
            else
            {
                btncr.Enabled = false;
                btnchoose.Enabled = false;
                btnset.Enabled = false;
                cho = rc.gettpmenu();
                try
                {
                    lbla.Text = cho[0];
                    lblb.Text = cho[1];
                    lblc.Text = cho[2];
                    lbld.Text = cho[3];

                }
                catch (Exception)
                {

                }
                menu = 1;
            }
            // Each label comparison is separate, not else-if, so a word shown on two labels runs
            // both commands.
            for (int i = 0; i < chars.Length; i++)
            {
                string ux = chars[i];


                if (ux.Equals(e.Result.Text))
                {
                    txtbox.Text = ux;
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
        }

        /// <summary>
        /// The parameter a hides the field a, so inside this method a is the command text. Commands
        /// are chosen by position in the menu's list, and the cursor position is captured once so
        /// every action lands where the pointer was when the word was heard.
        /// </summary>
        private void cmdchoose(string a, int menu)
        {
            List<string> acb = new List<string>();
            int x = Cursor.Position.X;
            int y = Cursor.Position.Y;
            // Menu 0 maps list entries 0 to 5 to left click, Page Down, Page Up, right click,
            // double click and drag toggle. acb[5] is read on every call, so the list must have at
            // least six entries.
            if (menu == 0)
            {
                acb = rc.getsysmenu();
                if (othermenu == 1)
                {
                    lblmd.Visible = false;
                    othermenu = 0;
                }


                if (a.Equals(acb[0]))
                {

                    mu.leftMouseClick(x, y);
                }
                if (a.Equals(acb[1]))
                {
                    SendKeys.Send("{PGDN}");
                }
                if (a.Equals(acb[2]))
                {
                    SendKeys.Send("{PGUP}");
                }
                if (a.Equals(acb[3]))
                {

                    mu.rightMouseClick(x, y);
                    Cursor.Hide();
                    Cursor.Show();
                }
                if (a.Equals(acb[4]))
                {
                    mu.DoubleleftMouseClick(x, y);
                }
                if (a.Equals(acb[5]))
                {
                    // Toggle: the first use presses and holds the left button; the next releases
                    // it at the current position.
                    if (dragging == 0)
                    {
                        mu.pDragleftMouseClick(x, y);
                        dragging = 1;
                        lblmd.Text = "mouse dragging";
                        lblmd.Visible = true;
                    }
                    else
                    {
                        mu.DropleftMouseClick(x, y);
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
                acb = rc.gettpmenu();
                // Any held drag is released before a typing command runs, so a drag cannot carry
                // into this menu.
                if (dragging == 1)
                {
                    mu.DropleftMouseClick(x, y);
                    Cursor.Hide();
                    Cursor.Show();
                    this.Cursor = Cursors.WaitCursor;
                    this.Cursor = Cursors.Default;
                    dragging = 0;
                    lblmd.Visible = false;
                }
                lblmd.Visible = false;

                // else-if means only the first match runs, checked in the order of entries 1, 2
                // and 0. Entry 1 writes btnid through t.createjoybtnkey, entry 2 sends Backspace,
                // and entry 0 writes "1" through t.createstoptypechar.
                if (a.Equals(acb[1]))
                {
                    t.createjoybtnkey(btnid.ToString());
                    lblmd.Text = "type character";
                    lblmd.Visible = true;
                }
                else if (a.Equals(acb[2]))
                {
                    SendKeys.Send("{BS}");
                    lblmd.Text = "type character";
                    lblmd.Visible = true;
                }
                else if (a.Equals(acb[0]))
                {
                    t.createstoptypechar("1");
                    lblmd.Text = "type character";
                    lblmd.Visible = true;
                }
                othermenu = 1;
            }
            else
            {
                // Menu 2 repeats menu 0's first three actions, but it releases any drag first and
                // sets othermenu.
                acb = rc.getinmenu();
                if (dragging == 1)
                {
                    mu.DropleftMouseClick(x, y);
                    Cursor.Hide();
                    Cursor.Show();
                    this.Cursor = Cursors.WaitCursor;
                    this.Cursor = Cursors.Default;
                    dragging = 0;
                    lblmd.Visible = false;
                }
                lblmd.Visible = false;

                if (a.Equals(acb[0]))
                {
                   
                    mu.leftMouseClick(x, y);
                }
                if (a.Equals(acb[1]))
                {

                    SendKeys.Send("{PGDN}");
                }
                if (a.Equals(acb[2]))
                {
                    SendKeys.Send("{PGUP}");
                }
                othermenu = 1;
            }


        }


        /// <summary>
        /// Does nothing while lblcom is empty. Otherwise it puts lblcom's command into the first
        /// empty slot, appends it through rc.UpdateTmpFile and rebuilds givencmds from the filled
        /// labels in slot order.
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

                // resetui runs before the removal, so the text removed from freecmds is whatever
                // lblcom holds after resetui.
                resetui();
                freecmds.Remove(lblcom.Text);
                lblcom.Text = "";
                a = 0;
                int x = Cursor.Position.X;
                int y = Cursor.Position.Y;
                // Moves the pointer 90 pixels up, off the button.
                Cursor.Position = new Point(x, y - 90);
            }

        }


        /// <summary>
        /// Cycles a through freecmds and wraps at the end: with three entries, a goes 0, 1, 2, 0.
        /// The pointer then moves 90 pixels left.
        /// </summary>
        private void btnchoose_MouseHover(object sender, EventArgs e)
        {
            if (freecmds.Count == 0) return;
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
            int x = Cursor.Position.X;
            int y = Cursor.Position.Y;
            Cursor.Position = new Point(x - 90, y);
        }






        /// <summary>
        /// Hovering stops the first sensor and ends the whole process.
        /// </summary>
        private void btnstop_MouseHover(object sender, EventArgs e)
        {

            if (KinectSensor.KinectSensors.Count > 0)
            {
                KinectSensor kinectSensor = KinectSensor.KinectSensors[0];
                kinectSensor.Stop();
            }
            Environment.Exit(Environment.ExitCode);
            Close();


        }

        /// <summary>
        /// Clears all assignments, deletes the saved file through rc.DeleteVCFile, reloads the full
        /// command list, shows its first entry and re-enables assignment. The pointer then moves 90
        /// pixels up and left.
        /// </summary>
        private void btncr_MouseHover(object sender, EventArgs e)
        {
            givencmds.Clear();
            rc.DeleteVCFile();
            freecmds.Clear();
            freecmds = rc.getsysmenu();
            a = 0;
            lbla.Text = ""; lblb.Text = ""; lblc.Text = ""; lbld.Text = ""; lble.Text = "";
            lblcom.Text = freecmds[a];
            resetui();
            int x = Cursor.Position.X;
            int y = Cursor.Position.Y;
            Cursor.Position = new Point(x - 90, y - 90);
            btnchoose.Enabled = true;
            btnset.Enabled = true;
        }

        /// <summary>
        /// Clears both label columns, deletes files through rc.DeleteTwoFile and stops the sensor,
        /// then hides this form the same way as kinect_Load's catch and opens kinecttestchar.
        /// </summary>
        private void btnconf_MouseHover(object sender, EventArgs e)
        {
            givencmds.Clear();
            rc.DeleteTwoFile();
            lbla.Text = ""; lblb.Text = ""; lblc.Text = ""; lbld.Text = ""; lble.Text = "";
            lblone.Text = ""; lbltwo.Text = ""; lblthree.Text = ""; lblfour.Text = ""; lblfive.Text = "";

            if (KinectSensor.KinectSensors.Count > 0)
            {
                KinectSensor kinectSensor = KinectSensor.KinectSensors[0];
                kinectSensor.Stop();
            }

            this.Opacity = 0;
            this.ShowInTaskbar = false;
            kinecttestchar k = new kinecttestchar();
            k.Show();

        }
        /// <summary>
        /// Attached to the tray icon's MouseClick in the designer; it restores the window and hides
        /// the icon, undoing btnmin_MouseHover.
        /// </summary>
        private void noicon_MouseHover(object sender, MouseEventArgs e)
        {

            this.Show();
            this.WindowState = FormWindowState.Normal;
            noicon.Visible = false;

        }

        /// <summary>
        /// Marks the link as visited and opens its target with the system's default handler.
        /// </summary>
        private void slinklbl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            slinklbl.LinkVisited = true;
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        /// <summary>
        /// Acts only from the Normal window state: it hides the form, shows the tray icon and shows
        /// its balloon tip with a 5000 ms timeout.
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
    }
}
