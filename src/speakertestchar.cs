/*
 * Trains five letters by voice. A recognizer limited to the 26 letters compares each utterance
 * with the target letter in the box, and two labels count right and wrong answers. Five right
 * answers store the target in the next of lblone to lblfive and move on through dupword; five
 * wrong ones move on without storing. After the fifth letter, or on hovering Abort, the labels go
 * to recongchar.writetxt and a new speaker window opens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Speech.Recognition;
using mainapi;

namespace kinectVoice
{
	public partial class speakertestchar : Form
	{
		SpeechSynthesizer ss = new SpeechSynthesizer();
		PromptBuilder pb = new PromptBuilder();
		
		SpeechRecognitionEngine sre = new SpeechRecognitionEngine();
		Choices clist = new Choices();
		
		recongchar rc=new recongchar();
		kinectsetting ku=new kinectsetting();
		
		String[] letters=new string[]{};
		/// <summary>
		/// Letters already stored; dupword steps over the one directly after the current target
		/// when it is in here.
		/// </summary>
		List<string> takenchars=new List<string>();
		
		int okcount=0;
		int failcount=0;
		
		
		CtrlChar cy=new CtrlChar();
		int trainedcount=0;
		
		
		public speakertestchar()
		{
			InitializeComponent();
			btnabort.MouseHover += new EventHandler(btnabort_MouseHover);
		}
		void btnabort_MouseHover(object sender,EventArgs e)
		{
			String[] chars=new String[]{lblone.Text,lbltwo.Text,lblthree.Text,lblfour.Text,lblfive.Text};
			rc.writetxt(chars);
			
			sre.RecognizeAsyncStop();
				
			takenchars.Clear();
			
			// Hiding instead of closing keeps the process alive, because closing would run
			// ApplicationClosing, which calls Environment.Exit.
			this.Opacity=0;
			this.ShowInTaskbar=false;
			
			
			speaker sk=new speaker();
			sk.Show();
		}
		
		
		void speakertestchar_Load(object sender, EventArgs e)
		{
			btnabort.Enabled=false;
			lblone.Text="";
			lbltwo.Text="";
			lblthree.Text="";
			lblfour.Text="";
			lblfive.Text="";
			lblguess.Text="";
			
			letters=ku.getenglish();
			clist.Add(letters);

			// The box starts with no letter in it, so getchar falls back to index 0 and the first
			// target is "a".
			txtbox.Text=cy.getchar(txtbox.Text,0);

			Grammar kk = new Grammar(new GrammarBuilder(clist));
			 try{
				sre.RequestRecognizerUpdate();
				sre.LoadGrammar(kk);
				sre.SpeechRecognized += new EventHandler<SpeechRecognizedEventArgs>(sre_SpeechRecognized);
				sre.SetInputToDefaultAudioDevice();
				sre.RecognizeAsync(RecognizeMode.Multiple);

			}catch(Exception){
			}
							
			
		}
		
    /// <summary>
    /// Returns the letter after ss. If that letter is taken, it moves one further; at trainedcount
    /// 1, 2 or 3 it then steps again each time the candidate equals the next label in turn,
    /// starting from lbltwo, lblthree or lblfour. For example, once a is trained and b to z have
    /// all failed, dupword("z") finds a taken and returns b.
    /// </summary>
    String dupword(String ss){
			String le=cy.getchar(ss,0);
			
			String se="";
			String ne="";
			if (takenchars.Contains(le)==true){
			se=cy.getchar(le,0);

			ne=se;

				if ((trainedcount==1)){

				if (se.Equals(lbltwo.Text)){
				
				se=cy.getchar(se,0);
				
				if (se.Equals(lblthree.Text)){
				se=cy.getchar(se,0);
				
				if (se.Equals(lblfour.Text)){
				se=cy.getchar(se,0);

				}
				
				}
				
				}
				
				ne=se;

				}else if ((trainedcount==2)){

				if (se.Equals(lblthree.Text)){
				
				se=cy.getchar(se,0);
				
				if (se.Equals(lblfour.Text)){
				se=cy.getchar(se,0);

				}
				
				}
				
				ne=se;
				}else if ((trainedcount==3)){

				if (se.Equals(lblfour.Text)){
				
				se=cy.getchar(se,0);
				
				}
				
				ne=se;
				}
			
			}else{
			
			ne=cy.getchar(ss,0);
			
			}
			
			return ne;
			
		}
		void sre_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
			{
			
			String g=txtbox.Text;
			
			if (g.Equals(e.Result.Text)){
			
				lblguess.Text="OK..";
				try{
				// The count lives in the label, so writing "0" there restarts it. A failure leaves
				// it alone, so four right answers, one wrong and one more right still make five.
				okcount=int.Parse(lbltime.Text);
				okcount=okcount+1;
				lbltime.Text=okcount.ToString();
				}catch(Exception){
				}
				
				
				if (okcount>=5){
				
				lblfail.Text="0";
				lbltime.Text="0";
				// Added before dupword runs, so the new letter already counts as taken.
				this.takenchars.Add(g);
				
				txtbox.Text=dupword(g);
				
								
				trainedcount=trainedcount+1;
				if (trainedcount==1){
				
				lblone.Text=g;
				
		
		btnabort.Enabled=true;
				}else if (trainedcount==2){
				lbltwo.Text=g;
				}else if (trainedcount==3){
				lblthree.Text=g;
				}else if (trainedcount==4){
				lblfour.Text=g;
				}else if (trainedcount==5){
				lblfive.Text=g;
				
				String[] chars=new String[]{lblone.Text,lbltwo.Text,lblthree.Text,lblfour.Text,lblfive.Text};
				rc.writetxt(chars);
				
				takenchars.Clear();

				sre.RecognizeAsyncStop();
			
				this.Opacity=0;
				this.ShowInTaskbar=false;
				
				
				speaker sk=new speaker();
				sk.Show();
				
				}
				
				}
				
			}else{
			
			lblguess.Text="NOT OK..";
			
			
			try{
				failcount=int.Parse(lblfail.Text);
				failcount=failcount+1;
				lblfail.Text=failcount.ToString();
				}catch(Exception){
				}
			
			if (failcount>=5){
			
			
				lblfail.Text="0";
				lbltime.Text="0";
				
				txtbox.Text=dupword(g);
			
			}
			
			
			}
			
			}
			
		void ApplicationClosing(object sender, FormClosingEventArgs e)
		{
   		System.Environment.Exit(System.Environment.ExitCode);

		this.Close(); 
		}
	

	}
}
