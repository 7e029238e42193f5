/*
 * Builds a window that simulates a terminal: a screen control, an on-screen keyboard and numeric
 * keypad, and a scale display with buttons that change a simulated weight. BuildTerminal lays
 * everything out on a grid of 52 by 36 pixel cells, using AddPanel for the framed areas and
 * AddButton and AddLabel for their contents. Every button sends Click to button_clicked, which
 * toggles shift, changes Globals.TrueWeight and repaints the scale display, or converts the button
 * name with ConvertEntry and appends the code to Globals.buffer. The handlers find controls by the
 * names set at build time, so panel and button names act as lookup keys.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace JalteNo.Simulator
{
	/// <summary>
	/// Form that owns the whole simulated terminal; shared state lives in Globals (screen, weight,
	/// key buffer) rather than in this class.
	/// </summary>
	public class Terminal : System.Windows.Forms.Form
	{
		/// <summary>
		/// Grid cell size is ButWidth + spacer by ButHeight + spacer, i.e. 52 by 36 pixels with
		/// these values; AddPanel and AddButton both scale grid coordinates by it.
		/// </summary>
		public int ButWidth = 50;
		public int ButHeight = 34;
		public int spacer = 2;

		/// <summary>
		/// Read by ConvertEntry to pick the shifted code; it stays set until SHIFT is clicked
		/// again, not just for the next key.
		/// </summary>
		public bool is_shifted = false;

		/// <summary>
		/// Creates a bordered panel on the form at grid position (x, y) spanning w by h cells; e.g.
		/// x = 12 gives a left edge of 12 * 52 = 624 pixels. The name is what later lookups such as
		/// Controls["P3"] depend on.
		/// </summary>
		public System.Windows.Forms.Panel AddPanel(string text, int x, int y, int w, int h, System.Drawing.Color c)
		{
			System.Windows.Forms.Panel newPanel = new System.Windows.Forms.Panel();

			newPanel.Location = new System.Drawing.Point(x * (ButWidth + spacer), y * (ButHeight + spacer));
			newPanel.Name = text;
			newPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			newPanel.BackColor = c;
			newPanel.Size = new System.Drawing.Size(w * (ButWidth + spacer), h * (ButHeight + spacer));
			this.Controls.Add(newPanel);
			return newPanel;
		}

		/// <summary>
		/// Adds a button to panel p in that panel's grid; the name always keeps the full text so
		/// the click handlers can match it, while prefixes "_up", "_dn", "_au", "_ad", "_al" and
		/// "_ar" swap the caption for a drawn icon.
		/// </summary>
		public void AddButton(string text, int x, int y, int w, int h, System.Drawing.Color c, System.Windows.Forms.Panel p)
		{

			System.Windows.Forms.Button newButton = new System.Windows.Forms.Button();
            
			// The icon bitmap is a fixed 50 by 34 pixels regardless of the w and h passed in.
			Bitmap bb = new Bitmap(50, 34);
			Graphics gg = Graphics.FromImage(bb);

			// Buttons are offset half a cell inside the panel: x = 0 gives (1 * 52) / 2 = 26 and y
			// = 0 gives 36 / 2 = 18; x = 1 gives 3 * 52 / 2 = 78.
			newButton.Location = new System.Drawing.Point((2*x+1)*(ButWidth + spacer)/2, (2*y+1)*(ButHeight + spacer)/2);
			// Subtracting spacer leaves a gap between neighbours: w = 1 gives 50 pixels wide, w =
			// 3 gives 3 * 52 - 2 = 154.
			newButton.Size = new System.Drawing.Size(w*(ButWidth + spacer)-spacer , h*(ButHeight + spacer)-spacer);
			newButton.Name = text;


			// The length check guards Substring, which would throw on names shorter than three
			// characters such as "F1" or the empty name.
			if ((text.Length > 2)&& (text.Substring(0,3) == "_up"))
			{
				gg.FillPolygon(Globals.EcoBlack, new Point[]{	new Point( 3,27),
																new Point(25, 7),
																new Point(47,27),
																new Point(42,27),
																new Point(25,20),
																new Point( 8,27),
																new Point( 3,27)
															});
				gg.DrawImage(bb,0,0);
				newButton.Image = bb;
				// Only the part after the prefix is shown next to the arrow, so "_up.1" displays
				// ".1" and "_up10" displays "10".
				newButton.Text = text.Substring(3);
				newButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			}
			else if ((text.Length > 2)&& (text.Substring(0,3) == "_dn"))
			{
				gg.FillPolygon(Globals.EcoBlack, new Point[]{	new Point( 3, 7),
																new Point(25,27),
																new Point(47, 7),
																new Point(42, 7),
																new Point(25,14),
																new Point( 8, 7),
																new Point( 3, 7)
															});
				gg.DrawImage(bb,0,0);
				newButton.Image = bb;
				newButton.Text = text.Substring(3);
				newButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			}
			else if ((text.Length > 2)&& (text.Substring(0,3) == "_au"))
			{
				// The four arrow-key icons set no Text, so those buttons show only the drawn
				// chevron.
				using (Pen p1 = new Pen(Globals.EcoBlack))
					gg.DrawLines(p1, new Point[]{	new Point(20,22),
													new Point(25,12),
													new Point(30,22)
												});
				gg.DrawImage(bb,0,0);
				newButton.Image = bb;
			}
			else if ((text.Length > 2)&& (text.Substring(0,3) == "_ad"))
			{
				using (Pen p1 = new Pen(Globals.EcoBlack))
					gg.DrawLines(p1, new Point[]{	new Point(20,12),
													new Point(25,22),
													new Point(30,12)
												});
				gg.DrawImage(bb,0,0);
				newButton.Image = bb;
			}
			else if ((text.Length > 2)&& (text.Substring(0,3) == "_al"))
			{
				using (Pen p1 = new Pen(Globals.EcoBlack))
					gg.DrawLines(p1, new Point[]{	new Point(30,12),
													new Point(20,17),
													new Point(30,22)
												});
				gg.DrawImage(bb,0,0);
				newButton.Image = bb;
			}
			else if ((text.Length > 2)&& (text.Substring(0,3) == "_ar"))
			{
				using (Pen p1 = new Pen(Globals.EcoBlack))
					gg.DrawLines(p1, new Point[]{	new Point(20,12),
													new Point(30,17),
													new Point(20,22)
												});
				gg.DrawImage(bb,0,0);
				newButton.Image = bb;
			}
			else
			{
				newButton.Text = text;
			}
			newButton.BackColor = c;
			// Font size depends on the full name length, prefix included: "SHIFT" or "_up.1" get
			// 7.5 point, while "F10" or "_au" get 9 point.
			if (text.Length > 3)
				newButton.Font = new Font("Courier New", (float)7.5, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			else
				newButton.Font = new Font("Courier New", (float)9, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));

			// Every button shares the same two handlers, which tell buttons apart only by Name.
			newButton.Click += new System.EventHandler(this.button_clicked);
			newButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_moved);
			p.Controls.Add(newButton);
		}


		/// <summary>
		/// Unlike AddPanel and AddButton, x, y, w and h here are plain pixels relative to panel p,
		/// not grid cells.
		/// </summary>
		public void AddLabel(string text, int x, int y, int w, int  h, System.Drawing.Font f, ContentAlignment A, Panel p) 
		{
			System.Windows.Forms.Label newLabel = new System.Windows.Forms.Label();
			newLabel.Location = new Point(x,y);
			newLabel.Name = text;
			newLabel.Size = new System.Drawing.Size(w,h);
			newLabel.Text = text;
			newLabel.TextAlign = A;
			newLabel.Font = f;
			p.Controls.Add(newLabel);
		}




		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The translation context is pushed before BuildTerminal creates any controls.
		/// </summary>
		public Terminal()
		{
			InitializeComponent();
			Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.EcoMix);
			BuildTerminal();
		}



		/// <summary>
		/// Show is non-modal and returns at once; each call opens another independent window.
		/// </summary>
		public static void CreateTerminal()
		{
			Terminal EM = new Terminal();
			EM.Show();
		}



		public static void KillTerminal()
		{
		}



		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing(e);
		}

		/// <summary>
		/// Standard dispose pattern: managed components are released only when called from
		/// Dispose(), not from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// Terminal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(480, 390);
			this.Name = "Terminal";
			this.Text = "Form1";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Lays out five panels on a 16 by 19 cell grid: screen (P1), keyboard (P2), keypad and
		/// cursor keys (P3), scale display (P4) and weight buttons (P5). Names given here are
		/// matched by the click handlers and must stay in step with them.
		/// </summary>
		public void BuildTerminal()
		{

                Color GrayA = System.Drawing.SystemColors.GradientInactiveCaption;
                Color GrayL = System.Drawing.SystemColors.ControlLight;
                Color EcoYellow = System.Drawing.Color.FromArgb(250, 250, 50);
                Color FrameGray = System.Drawing.SystemColors.ActiveBorder;
                Color KeyboardGray = System.Drawing.SystemColors.ButtonShadow;

				// Replaces the placeholder size from InitializeComponent: 16 * 52 = 832 by 19 * 36
				// = 684 pixels.
				ClientSize = new Size( 16*(ButWidth+spacer), 19*(ButHeight+spacer) );

				System.Windows.Forms.Panel p1 = AddPanel("P1",0, 0, 12,  9, FrameGray);
				// Centres a 320 by 240 screen in P1, which is 12 * 52 = 624 by 9 * 36 = 324
				// pixels, giving left 152 and top 42. The screen is stored in Globals so other
				// code can reach it.
				Globals.TS = new TermScreen((p1.Width-320)/2,(p1.Height-240)/2);
				p1.Controls.Add(Globals.TS);
				TermScreen ts = Globals.TS;
					// Labels are placed relative to the screen's edges, so they follow it if the
					// panel size changes.
					AddLabel("ixtera",0, ts.Top, ts.Left,40,new Font("Courier New", 18, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0))),ContentAlignment.MiddleRight,p1);
					AddLabel("Intrinsically Safe",ts.Right-200, ts.Top-20, 200,20,new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0))),ContentAlignment.MiddleRight,p1);
					AddLabel("Eco",ts.Right, ts.Top,100,40,new Font("Courier New", 30, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0))),ContentAlignment.MiddleLeft,p1);
					AddLabel("Mix",ts.Right, ts.Top+40,100,40,new Font("Courier New", 30, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0))),ContentAlignment.MiddleLeft,p1);
					AddLabel("Ex",0, ts.Top+100, ts.Left, 50, new Font("Courier New", 44, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0))),ContentAlignment.MiddleRight,p1);



				// P2 starts at grid row 9, directly below P1's nine rows.
				System.Windows.Forms.Panel p2 = AddPanel("P2",0, 9, 12,  5, KeyboardGray);
// ROW ONE
					AddButton("ESC",0, 0,1,1,GrayA,p2);
					AddButton("F1" ,1, 0,1,1,GrayA,p2);
					AddButton("F2" ,2, 0,1,1,GrayA,p2);
					AddButton("F3" ,3, 0,1,1,GrayA,p2);
					AddButton("F4" ,4, 0,1,1,GrayA,p2);
					AddButton("F5" ,5, 0,1,1,GrayA,p2);
					AddButton("F6" ,6, 0,1,1,GrayA,p2);
					AddButton("F7" ,7, 0,1,1,GrayA,p2);
					AddButton("F8" ,8, 0,1,1,GrayA,p2);
					AddButton("F9" ,9, 0,1,1,GrayA,p2);
					AddButton("F10",10,0,1,1,GrayA,p2);
// ROW TWO
					AddButton("TAB",  0, 1,1,1,GrayL,p2);
					AddButton("Q",    1, 1,1,1,GrayL,p2);
					AddButton("W",    2, 1,1,1,GrayL,p2);
					AddButton("E",    3, 1,1,1,GrayL,p2);
					AddButton("R",    4, 1,1,1,GrayL,p2);
					AddButton("T",    5, 1,1,1,GrayL,p2);
					AddButton("Y",    6, 1,1,1,GrayL,p2);
					AddButton("U",    7, 1,1,1,GrayL,p2);
					AddButton("I",    8, 1,1,1,GrayL,p2);
					AddButton("O",    9, 1,1,1,GrayL,p2);
					AddButton("P",   10, 1,1,1,GrayL,p2);
// ROW THREE
					AddButton("CTRL", 0, 2,1,1,GrayL,p2);
					AddButton("A",    1, 2,1,1,GrayL,p2);
					AddButton("S",    2, 2,1,1,GrayL,p2);
					AddButton("D",    3, 2,1,1,GrayL,p2);
					AddButton("F",    4, 2,1,1,GrayL,p2);
					AddButton("G",    5, 2,1,1,GrayL,p2);
					AddButton("H",    6, 2,1,1,GrayL,p2);
					AddButton("J",    7, 2,1,1,GrayL,p2);
					AddButton("K",    8, 2,1,1,GrayL,p2);
					AddButton("L",    9, 2,1,1,GrayL,p2);
					AddButton("ALT", 10, 2,1,1,GrayL,p2);
// ROW FOUR
					AddButton("SHIFT",0, 3,1,1,GrayL,p2);
					AddButton("Z",    1, 3,1,1,GrayL,p2);
					AddButton("X",    2, 3,1,1,GrayL,p2);
					AddButton("C",    3, 3,1,1,GrayL,p2);
					// SPACE spans three cells, so the next key starts at column 7.
					AddButton("SPACE",4, 3,3,1,GrayL,p2);
					AddButton("V",    7, 3,1,1,GrayL,p2);
					AddButton("B",    8, 3,1,1,GrayL,p2);
					AddButton("N",    9, 3,1,1,GrayL,p2);
					AddButton("M",   10, 3,1,1,GrayL,p2);

				// P3 occupies columns 12 to 15 beside P1 and P2; its rows 5, 8 and 11 are left
				// empty as visual gaps.
				System.Windows.Forms.Panel p3 = AddPanel("P3",12, 0, 4, 14, KeyboardGray);
// ROW ONE
					AddButton("7",       0,  0,1,1,GrayL,p3);
					AddButton("8",       1,  0,1,1,GrayL,p3);
					AddButton("9",       2,  0,1,1,GrayL,p3);
// ROW TWO
					AddButton("4",       0,  1,1,1,GrayL,p3);
					AddButton("5",       1,  1,1,1,GrayL,p3);
					AddButton("6",       2,  1,1,1,GrayL,p3);
// ROW THREE
					AddButton("1",       0,  2,1,1,GrayL,p3);
					AddButton("2",       1,  2,1,1,GrayL,p3);
					AddButton("3",       2,  2,1,1,GrayL,p3);
// ROW FOUR
					AddButton("0",       0,  3,1,1,GrayL,p3);
					AddButton("-",       1,  3,1,1,GrayL,p3);
					AddButton("=",       2,  3,1,1,GrayL,p3);
// ROW FIVE
					AddButton("<-" ,     0,  4,1,1,GrayL,p3);
					AddButton("*",       1,  4,1,1,GrayL,p3);
					AddButton(".",       2,  4,1,1,GrayL,p3);
// ROW SIX
					AddButton("INSERT",  0,  6,1,1,GrayA,p3);
					AddButton("HOME",    1,  6,1,1,GrayA,p3);
					AddButton("PAGE UP", 2,  6,1,1,GrayA,p3);
// ROW SEVEN
					AddButton("DEL",     0,  7,1,1,GrayA,p3);
					AddButton("END",     1,  7,1,1,GrayA,p3);
					AddButton("PAGE DOWN",    2,  7,1,1,GrayA,p3);
// ROW EIGHT
					AddButton("_au",   1, 9,1,1,GrayL,p3);
// ROW NINE
					AddButton("_al",   0, 10,1,1,GrayL,p3);
					AddButton("_ad",   1, 10,1,1,GrayL,p3);
					AddButton("_ar",   2, 10,1,1,GrayL,p3);
// ROW TEN
					AddButton("ENTER", 0, 12,3,1,GrayA,p3);

				// P4 starts at row 15, one row below the 14 rows used by P2 and P3.
				System.Windows.Forms.Panel p4 = AddPanel("P4",0, 15, 7, 4, KeyboardGray);
// ROW ONE
					AddButton("I/O",0, 0,1,1,GrayL ,p4);
					// Handled by button_clicked as a reset of the simulated weight to zero; it
					// never reaches ConvertEntry.
					AddButton("->O/T<-",    1, 0,3,1,EcoYellow,p4);
					// An empty name matches no handler branch and no ConvertEntry case.
					AddButton("",   4, 0,1,1,GrayL ,p4);
					AddButton("F",  5, 0,1,1,GrayA,p4);
					
					// The scale display is named "SS" so the weight handlers can find and
					// invalidate it through Controls["P4"].Controls["SS"].
					ScaleScreen SS = new ScaleScreen();
					((System.ComponentModel.ISupportInitialize)(SS)).BeginInit();
					// Centred in P4 (364 by 144 pixels): left (364 - 200) / 2 = 82, top (144 - 34)
					// / 2 = 55.
					SS.Location = new System.Drawing.Point((p4.Width-200)/2, (p4.Height-34)/2);
					SS.Name = "SS";
					SS.Size = new System.Drawing.Size(200, 34);
					SS.BackColor = Globals.col_EcoWhite;
					SS.TabIndex = 0;
					SS.TabStop = false;
					((System.ComponentModel.ISupportInitialize)(SS)).EndInit();
					p4.Controls.Add(SS);
					AddLabel("ixtera",SS.Right-200, SS.Bottom, 200,20,new Font("Courier New", 12, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0))),ContentAlignment.MiddleRight,p4);

				// Weight buttons; the prefix draws the arrow and the rest of the name is the
				// caption, while the handlers match the whole name.
				System.Windows.Forms.Panel p5 = AddPanel("P5",7, 15, 5, 4, KeyboardGray);
// ROW ONE
					AddButton("_up.1",0, 0,2,1,GrayA,p5);
					AddButton("_dn.1",2, 0,2,1,GrayA,p5);
// ROW TWO
					AddButton("_up1", 0, 1,2,1,GrayA,p5);
					AddButton("_dn1", 2, 1,2,1,GrayA,p5);
// ROW THREE
					AddButton("_up10",0, 2,2,1,GrayA,p5);
					AddButton("_dnZero",2, 2,2,1,GrayA,p5);

		}

		
		/// <summary>
		/// Maps a button name to a decimal code string, choosing between two codes by is_shifted
		/// where a key has both. For example "A" gives "65" unshifted and "97" shifted; keys such
		/// as ESC or ENTER return one code either way.
		/// </summary>
		public string ConvertEntry(string text)
		{
			// Names with no case, such as "CTRL" or "I/O", leave this empty, so only the separator
			// is added to the buffer.
			string b = "";
			switch (text)
			{
				case "F1":		b = (is_shifted ?"182":"128");		break;
				case "F2":		b = (is_shifted ?"183":"129");		break;
				case "F3":		b = (is_shifted ?"184":"130");		break;
				case "F4":		b = (is_shifted ?"185":"131");		break;
				case "F5":		b = (is_shifted ?"186":"132");		break;
				case "F6":		b = (is_shifted ?"187":"133");		break;
				case "F7":		b = (is_shifted ?"188":"160");		break;
				case "F8":		b = (is_shifted ?"189":"161");		break;
				case "F9":		b = (is_shifted ?"190":"162");		break;
				case "F10":		b = (is_shifted ?"191":"163");		break;
				case "A":		b = (is_shifted ?"97":"65");		break;
				case "B":		b = (is_shifted ?"98":"66");		break;
				case "C":		b = (is_shifted ?"99":"67");		break;
				case "D":		b = (is_shifted ?"100":"68");		break;
				case "E":		b = (is_shifted ?"101":"69");		break;
				case "F":		b = (is_shifted ?"102":"70");		break;
				case "G":		b = (is_shifted ?"103":"71");		break;
				case "H":		b = (is_shifted ?"104":"72");		break;
				case "I":		b = (is_shifted ?"105":"73");		break;
				case "J":		b = (is_shifted ?"106":"74");		break;
				case "K":		b = (is_shifted ?"107":"75");		break;
				case "L":		b = (is_shifted ?"108":"76");		break;
				case "M":		b = (is_shifted ?"109":"77");		break;
				case "N":		b = (is_shifted ?"110":"78");		break;
				case "O":		b = (is_shifted ?"111":"79");		break;
				case "P":		b = (is_shifted ?"112":"80");		break;
				case "Q":		b = (is_shifted ?"113":"81");		break;
				case "R":		b = (is_shifted ?"114":"82");		break;
				case "S":		b = (is_shifted ?"115":"83");		break;
				case "T":		b = (is_shifted ?"116":"84");		break;
				case "U":		b = (is_shifted ?"117":"85");		break;
				case "V":		b = (is_shifted ?"118":"86");		break;
				case "W":		b = (is_shifted ?"119":"87");		break;
				case "X":		b = (is_shifted ?"120":"88");		break;
				case "Y":		b = (is_shifted ?"121":"89");		break;
				case "Z":		b = (is_shifted ?"122":"90");		break;
				case "ESC":		b = "27";	break;
				case "SPACE":	b = "32";	break;
				case "TAB":		b = "177";	break;
				case "ALT":		b = "179";	break;
				case "0":		b = (is_shifted ?"41":"48");	break;
				case "1":		b = (is_shifted ?"36":"49");	break;
				case "2":		b = (is_shifted ?"64":"50");	break;
				case "3":		b = (is_shifted ?"35":"51");	break;
				case "4":		b = (is_shifted ?"60":"52");	break;
				case "5":		b = (is_shifted ?"62":"53");	break;
				case "6":		b = (is_shifted ?"59":"54");	break;
				case "7":		b = (is_shifted ?"38":"55");	break;
				case "8":		b = (is_shifted ?"47":"56");	break;
				case "9":		b = (is_shifted ?"40":"57");	break;
				case "-":		b = (is_shifted ?"95":"45");	break;
				case "=":		b = (is_shifted ?"39":"61");	break;
				case "<-":		b = "174";						break;
				case "*":		b = (is_shifted ?"58":"42");	break;
				case ".":		b = (is_shifted ?"96":"46");	break;
				case "INSERT":	b = "176";						break;
				case "HOME":	b = "170";						break;
				case "PAGE UP":	b = "173";						break;
				case "DEL":		b = "175";						break;
				case "END":		b = "171";						break;
				case "PAGE DOWN":	b = "172";						break;
				case "_au":		b = "166";						break;
				case "_al":		b = "167";						break;
				case "_ad":		b = "168";						break;
				case "_ar":		b = "169";						break;
				case "ENTER":	b = "10";						break;
				
				default:		break;
			}
			return b;
		}


		/// <summary>
		/// Toggles shift and relabels the fourteen keypad keys to match; the button colour shows
		/// the state. Names are unchanged, so ConvertEntry still sees "7" and picks the code by
		/// is_shifted.
		/// </summary>
		public void shift_button_clicked(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Button B1 = (System.Windows.Forms.Button)sender;
			if (is_shifted)
			{
				B1.BackColor = System.Drawing.SystemColors.ControlLight;
				is_shifted = false;
				// Looks up panels and buttons by name; the string indexer returns null if a name
				// was changed in BuildTerminal, and setting Text would then throw.
				Controls["P3"].Controls["7"].Text = "7";  
				Controls["P3"].Controls["8"].Text = "8";  
				Controls["P3"].Controls["9"].Text = "9";  
				Controls["P3"].Controls["4"].Text = "4";  
				Controls["P3"].Controls["5"].Text = "5";  
				Controls["P3"].Controls["6"].Text = "6";  
				Controls["P3"].Controls["1"].Text = "1";  
				Controls["P3"].Controls["2"].Text = "2";  
				Controls["P3"].Controls["3"].Text = "3";  
				Controls["P3"].Controls["0"].Text = "0";  
				Controls["P3"].Controls["-"].Text = "-";  
				Controls["P3"].Controls["="].Text = "=";  
				Controls["P3"].Controls["*"].Text = "*";  
				Controls["P3"].Controls["."].Text = ".";  
			}
			else
			{
				B1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
				is_shifted = true;
				// "&&" is needed because a single "&" in button text marks a mnemonic; the doubled
				// form displays one ampersand.
				Controls["P3"].Controls["7"].Text = "&&";  
				Controls["P3"].Controls["8"].Text = "/";  
				Controls["P3"].Controls["9"].Text = "(";  
				Controls["P3"].Controls["4"].Text = "<";  
				Controls["P3"].Controls["5"].Text = ">";  
				Controls["P3"].Controls["6"].Text = ";";  
				Controls["P3"].Controls["1"].Text = "$";  
				Controls["P3"].Controls["2"].Text = "@";  
				Controls["P3"].Controls["3"].Text = "#";  
				Controls["P3"].Controls["0"].Text = ")";  
				Controls["P3"].Controls["-"].Text = "_";  
				Controls["P3"].Controls["="].Text = "\'";  
				Controls["P3"].Controls["*"].Text = ":"; 
				Controls["P3"].Controls["."].Text = "`";  				 
			}
		}

		/// <summary>
		/// Checks the special names first and returns early for each, so only ordinary keys reach
		/// ConvertEntry and the buffer.
		/// </summary>
		public void button_clicked(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Button B1 = (System.Windows.Forms.Button)sender;

			if (B1.Name == "SHIFT")
			{
				shift_button_clicked(sender, e);	
				return;
			}  
			if (B1.Name == "_up.1")
			{   
				// Each weight change invalidates the scale display so it repaints with the new
				// Globals.TrueWeight.
				Globals.TrueWeight += .1;
				Controls["P4"].Controls["SS"].Invalidate();
				return;
			}  
			if (B1.Name == "_dn.1")
			{   
				Globals.TrueWeight -= .1;
				Controls["P4"].Controls["SS"].Invalidate();
				return;
			}  
			if (B1.Name == "_up1")
			{   
				Globals.TrueWeight += 1;
				Controls["P4"].Controls["SS"].Invalidate();
				return;
			}  
			if (B1.Name == "_dn1")
			{   
				Globals.TrueWeight -= 1;
				Controls["P4"].Controls["SS"].Invalidate();
				return;
			}  
			if (B1.Name == "_up10")
			{   
				Globals.TrueWeight += 10;
				Controls["P4"].Controls["SS"].Invalidate();
				return;
			}  
			if (B1.Name == "_dnZero")
			{   
				Globals.TrueWeight = 0;
				Controls["P4"].Controls["SS"].Invalidate();
				return;
			}  
			// Same effect as "_dnZero": weight is set to zero rather than changed by a step.
			if (B1.Name == "->O/T<-")
			{   
				Globals.TrueWeight = 0;
				Controls["P4"].Controls["SS"].Invalidate();
				return;
			}  

			string entry = ConvertEntry(B1.Name);
	
            // Each key press appends its code followed by ";", so after SHIFT then "7" the buffer
            // gains "38;".
            Globals.buffer += entry + ";";
		}

		/// <summary>
		/// While the left mouse button is held, every mouse move over a weight button repeats its
		/// step, so dragging across a button keeps changing the weight on top of the single change
		/// from Click. Control.MouseButtons reads the current button state, not the event's.
		/// </summary>
		public void button_moved(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Button B1 = (System.Windows.Forms.Button)sender;
			if ((System.Windows.Forms.Control.MouseButtons & System.Windows.Forms.MouseButtons.Left) > 0)
			{
				if (B1.Name == "_up.1")
				{   
					Globals.TrueWeight += .1;
					Controls["P4"].Controls["SS"].Invalidate();
					return;
				}  
				if (B1.Name == "_dn.1")
				{   
					Globals.TrueWeight -= .1;
					Controls["P4"].Controls["SS"].Invalidate();
					return;
				}  
				if (B1.Name == "_up1")
				{   
					Globals.TrueWeight += 1;
					Controls["P4"].Controls["SS"].Invalidate();
					return;
				}  
			if (B1.Name == "_dn1")
				{   
					Globals.TrueWeight -= 1;
					Controls["P4"].Controls["SS"].Invalidate();
					return;
				}  
				if (B1.Name == "_up10")
				{   
					Globals.TrueWeight += 10;
					Controls["P4"].Controls["SS"].Invalidate();
					return;
				}  
				if (B1.Name == "_dnZero")
				{   
					Globals.TrueWeight = 0;
					Controls["P4"].Controls["SS"].Invalidate();
					return;
				}  
			}
		}


	}
}
