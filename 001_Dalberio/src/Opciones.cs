/*
 * Builds an options dialog at load time. The caller fills Opcion with field labels, and each
 * non-empty entry among the first 35 becomes a checkbox in one of three columns, placed after
 * fixed header and landscape switches. Load resets OpciononOF to all true, iniopcion1 lays out
 * every box checked, and carga then overwrites their states from the stored array.
 * ck_CheckedChanged copies every box's state into OpciononOF and the two integer switches whenever
 * a wired box changes, and once more on closing, just before guarda stores the boxes as "1"/"0"
 * strings. The designer turns off the control box, so the picture box's Close call is the only
 * built-in way out.
 */
using System;
using System.Windows.Forms;

namespace Dalberio
{
	public partial class Opciones : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every catch block in this form passes its message to c.trampa with a first argument of
		/// 1; nothing else here uses c.
		/// </summary>
		aCautom c = new aCautom();
		/// <summary>
		/// guarda hands its string array to cc.GuardadatabinConfig and carga gets one back from
		/// cc.BinRecordLectorConfig, both with the name opciones.amf and an empty third argument,
		/// so the slot layout must match in both methods.
		/// </summary>
		Classdatahandler cc = new Classdatahandler();
		public string Servidor
		{
			get
			{
				return servr;
			}
			set
			{
				servr=value;
			}
		}
		/// <summary>
		/// Labels for the optional fields, to be set before the form loads. iniopcion1 indexes 0 to
		/// 34 directly, so an array shorter than 35 throws IndexOutOfRangeException there. An entry
		/// equal to the empty string gets no checkbox, while a null entry is not equal to it and
		/// does get one.
		/// </summary>
		public string [] Opcion
		{
			get
			{
				return rvr;
			}
			set
			{
				rvr=value;
			}
		}

		/// <summary>
		/// Per-field on/off flags. Load overwrites every slot with true, so an array assigned
		/// beforehand keeps only its length; slots from 35 up are written only by that Load loop
		/// and always read true.
		/// </summary>
		public bool [] OpciononOF
		{
			get
			{
				return rv;
			}
			set
			{
				rv=value;
			}
		}
		private string servr="";
		/// <summary>
		/// Default labels: 71 empty strings, so with no caller assignment no field boxes appear and
		/// only the header and landscape switches show.
		/// </summary>
		private string []rvr ={"","","","","","","","","","",
					  "","","","","","","","","","",
					  "","","","","","","","","","",
					  "","","","","","","","","","",
					  "","","","","","","","","","",
					  "","","","","","","","","","",
					  "","","","","","","","","","",
					  ""};
		/// <summary>
		/// Backing store for OpciononOF, 100 entries that are false until Load sets them.
		/// </summary>
		bool []rv=new bool[100];
		/// <summary>
		/// Field boxes exist from construction even when never shown, so guarda, carga,
		/// button1_Click and ck_CheckedChanged touch all of them; a hidden box still has a Checked
		/// value that is stored and copied into the flags. ck through ck29 show Opcion[0] to
		/// Opcion[28].
		/// </summary>
		public CheckBox ck=new CheckBox();
		public CheckBox ck2=new CheckBox();
		public CheckBox ck3=new CheckBox();
		public CheckBox ck4=new CheckBox();
		public CheckBox ck5=new CheckBox();
		public CheckBox ck6=new CheckBox();
		public CheckBox ck7=new CheckBox();
		public CheckBox ck8=new CheckBox();
		public CheckBox ck9=new CheckBox();
		public CheckBox ck10=new CheckBox();
		public CheckBox ck11=new CheckBox();
		public CheckBox ck12=new CheckBox();
		public CheckBox ck13=new CheckBox();
		public CheckBox ck14=new CheckBox();
		public CheckBox ck15=new CheckBox();
		public CheckBox ck16=new CheckBox();
		public CheckBox ck17=new CheckBox();
		public CheckBox ck18=new CheckBox();
		public CheckBox ck19=new CheckBox();
		public CheckBox ck20=new CheckBox();
		public CheckBox ck21=new CheckBox();
		public CheckBox ck22=new CheckBox();
		public CheckBox ck23=new CheckBox();
		public CheckBox ck24=new CheckBox();
		public CheckBox ck25=new CheckBox();
		public CheckBox ck26=new CheckBox();
		public CheckBox ck27=new CheckBox();
		public CheckBox ck28=new CheckBox();
		public CheckBox ck29=new CheckBox();
		/// <summary>
		/// ck291, ck2911 and ck311 show Opcion[29], Opcion[30] and Opcion[31]; ck32 to ck34 show
		/// the label with the same number. ck30 and ck31 are the header and landscape switches, not
		/// fields.
		/// </summary>
		public CheckBox ck291=new CheckBox();
		public CheckBox ck2911=new CheckBox();
		public CheckBox ck30=new CheckBox();
		public CheckBox ck311=new CheckBox();
		public CheckBox ck31=new CheckBox();
		public CheckBox ck32=new CheckBox();
		public CheckBox ck33=new CheckBox();
		public CheckBox ck34=new CheckBox();

		/// <summary>
		/// Set only by ck_CheckedChanged from ck31: 1 (landscape) when checked, 2 (portrait) when
		/// unchecked; the starting 1 already matches the switch's checked start.
		/// </summary>
		public int  Unolanscapedosregu=1;
		/// <summary>
		/// Set only by ck_CheckedChanged from ck30: 1 when checked, 2 when unchecked; the starting
		/// 1 already matches the switch's checked start.
		/// </summary>
		public int  UnoTitulodosnot=1;

		/// <summary>
		/// Only creates the designer controls. The field boxes are placed on Load, so Opcion must
		/// be assigned after construction and before the form is shown.
		/// </summary>
		public Opciones()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Runs when the form first shows: flags first, then layout, which ends by restoring the
		/// stored states.
		/// </summary>
		private void Opciones_Load(object sender, System.EventArgs e)
		{
			// Every flag starts true, so any slot that ck_CheckedChanged never writes reports its
			// field as on.
			for (int i = 0; i < OpciononOF.Length; i++)
			{
				OpciononOF[i]=true;
			}
			iniopcion1();
		}
		/// <summary>
		/// Lays out the switches and the field boxes. A box is checked, positioned, captioned and
		/// wired to ck_CheckedChanged only when its label is non-empty; a box with an empty label
		/// stays off the form and unwired. Only non-empty labels take a 20-pixel row, so each
		/// column packs its boxes with no gaps for skipped labels.
		/// </summary>
		private void iniopcion1()
		{
			try
			{
				// Checked is set before the handler is attached, here and for every field box, so
				// the layout raises no CheckedChanged events; the first ones come from carga.
				ck30.Checked=true;
				// le is the current column's left edge and to is the running top; the three
				// columns sit at left 20, 210 and 400.
				int le=20;
				int to=25;
				// Base height, set on each layout; the only later height changes add to it.
				this.Height=275;

				ck30.AutoSize=true;
				ck30.BackgroundImage=this.BackgroundImage;
				ck30.Left=le;
				ck30.Top=to;
				ck30.Text="HEADER/TITULO";
				ck30.CheckedChanged+=new EventHandler(ck_CheckedChanged);
				this.Controls.Add(ck30);
				// to is now 65, and each box adds 20 before it is placed, so the first field sits
				// one blank row below the landscape switch.
				to+=20;

				ck31.Checked=true;
				ck31.AutoSize=true;
				ck31.BackgroundImage=this.BackgroundImage;
				ck31.Left=le;
				ck31.Top=to;
				ck31.Text="LANSCAPE";
				ck31.CheckedChanged+=new EventHandler(ck_CheckedChanged);
				this.Controls.Add(ck31);
				to+=20;
				// Example: with labels 0, 1 and 2 set, to goes from 65 to 85, 105 and 125, which
				// become the three boxes' tops; with label 0 empty, label 1 takes 85 instead.
				if (Opcion[0]!="")
				{
					to+=20;
					ck.AutoSize=true;
					ck.Checked=true;
					ck.BackgroundImage=this.BackgroundImage;
					ck.Left=le;
					ck.Top=to;
					ck.Text=Opcion[0];
					ck.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck);
				}
				if (Opcion[1]!="")
				{
					to+=20;
					ck2.Checked=true;
					ck2.AutoSize=true;
					ck2.BackgroundImage=this.BackgroundImage;
					ck2.Left=le;
					ck2.Top=to;
					ck2.Text=Opcion[1];
					ck2.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck2);
				}
				if (Opcion[2]!="")
				{
					to+=20;
					ck3.Checked=true;
					ck3.BackgroundImage=this.BackgroundImage;
					ck3.Left=le;
					ck3.Top=to;
					ck3.Text=Opcion[2];
					ck3.AutoSize=true;
					ck3.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck3);
				}
				if (Opcion[3]!="")
				{
					to+=20;
					ck4.AutoSize=true;
					ck4.Checked=true;
					ck4.BackgroundImage=this.BackgroundImage;
					ck4.Left=le;
					ck4.Top=to;
					ck4.Text=Opcion[3];
					ck4.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck4);
				}
				if (Opcion[4]!="")
				{
					to+=20;
					ck5.BackgroundImage=this.BackgroundImage;
					ck5.Checked=true;

					ck5.AutoSize=true;
					ck5.Left=le;
					ck5.Top=to;
					ck5.Text=Opcion[4];
					ck5.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck5);
				}
				if (Opcion[5]!="")
				{
					to+=20;
					ck6.Checked=true;
					ck6.BackgroundImage=this.BackgroundImage;
					ck6.AutoSize=true;
					ck6.Left=le;
					ck6.Top=to;
					ck6.Text=Opcion[5];
					ck6.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck6);
				}
				if (Opcion[6]!="")
				{
					to+=20;
					ck7.Checked=true;					
					ck7.BackgroundImage=this.BackgroundImage;
					ck7.AutoSize=true;
					ck7.Left=le;
					ck7.Top=to;
					ck7.Text=Opcion[6];
					ck7.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck7);
				}
				if (Opcion[7]!="")
				{
					to+=20;
					ck8.Checked=true;					
					ck8.BackgroundImage=this.BackgroundImage;
					ck8.AutoSize=true;
					ck8.Left=le;
					ck8.Top=to;
					ck8.Text=Opcion[7];
					ck8.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck8);
				}
				if (Opcion[8]!="")
				{
					to+=20;
					ck9.Checked=true;
					ck9.AutoSize=true;
					ck9.BackgroundImage=this.BackgroundImage;
					ck9.Left=le;
					ck9.Top=to;
					ck9.Text=Opcion[8];
					ck9.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck9);
				}
				if (Opcion[9]!="")
				{
					to+=20;
					ck10.Checked=true;
					ck10.AutoSize=true;
					ck10.BackgroundImage=this.BackgroundImage;
					ck10.Left=le;
					ck10.Top=to;
					ck10.Text=Opcion[9];
					ck10.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck10);
				}
				if (Opcion[10]!="")
				{
					to+=20;
					ck11.Checked=true;
					ck11.AutoSize=true;
					ck11.BackgroundImage=this.BackgroundImage;
					ck11.Left=le;
					ck11.Top=to;
					ck11.Text=Opcion[10];
					ck11.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck11);
				}
				// Second column at left 210. to restarts at 25, so its first box sits at 45, level
				// with the landscape switch, since this column has nothing above it.
				le+=190;
				to=25;


				if (Opcion[11]!="")
				{
					to+=20;
					ck12.Checked=true;
					ck12.AutoSize=true;
					ck12.BackgroundImage=this.BackgroundImage;
					ck12.Left=le;
					ck12.Top=to;
					ck12.Text=Opcion[11];
					ck12.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck12);
				}
				if (Opcion[12]!="")
				{
					to+=20;
					ck13.Checked=true;
					ck13.AutoSize=true;
					ck13.BackgroundImage=this.BackgroundImage;
					ck13.Left=le;
					ck13.Top=to;
					ck13.Text=Opcion[12];
					ck13.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck13);
				}
				if (Opcion[13]!="")
				{
					to+=20;
					ck14.Checked=true;
					ck14.AutoSize=true;					
					ck14.BackgroundImage=this.BackgroundImage;
					ck14.Left=le;
					ck14.Top=to;
					ck14.Text=Opcion[13];
					ck14.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck14);
				}
				if (Opcion[14]!="")
				{
					to+=20;
					ck15.Checked=true;
					ck15.AutoSize=true;					
					ck15.BackgroundImage=this.BackgroundImage;
					ck15.Left=le;
					ck15.Top=to;
					ck15.Text=Opcion[14];
					ck15.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck15);
				}
				if (Opcion[15]!="")
				{
					to+=20;
					ck16.Checked=true;					
					ck16.AutoSize=true;
					ck16.BackgroundImage=this.BackgroundImage;
					ck16.Left=le;
					ck16.Top=to;
					ck16.Text=Opcion[15];
					ck16.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck16);
				}
				if (Opcion[16]!="")
				{
					to+=20;
					ck17.Checked=true;					
					ck17.AutoSize=true;
					ck17.BackgroundImage=this.BackgroundImage;
					ck17.Left=le;
					ck17.Top=to;
					ck17.Text=Opcion[16];
					ck17.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck17);
				}
				if (Opcion[17]!="")
				{
					to+=20;
					ck18.Checked=true;
					ck18.AutoSize=true;					
					ck18.BackgroundImage=this.BackgroundImage;
					ck18.Left=le;
					ck18.Top=to;
					ck18.Text=Opcion[17];
					ck18.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck18);
				}
				if (Opcion[18]!="")
				{
					to+=20;
					ck19.Checked=true;
					ck19.AutoSize=true;					
					ck19.BackgroundImage=this.BackgroundImage;
					ck19.Left=le;
					ck19.Top=to;
					ck19.Text=Opcion[18];
					ck19.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck19);
				}
				if (Opcion[19]!="")
				{
					// Any of labels 19 to 28 sets Width to 630; each later block that sets it
					// again changes nothing.
					this.Width=630;
					to+=20;
					ck20.Checked=true;
					ck20.AutoSize=true;					
					ck20.BackgroundImage=this.BackgroundImage;
					ck20.Left=le;
					ck20.Top=to;
					ck20.Text=Opcion[19];
					ck20.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck20);
				}
				if (Opcion[20]!="")
				{
					this.Width=630;
					to+=20;
					ck21.Checked=true;
					ck21.AutoSize=true;					
					ck21.BackgroundImage=this.BackgroundImage;
					ck21.Left=le;
					ck21.Top=to;
					ck21.Text=Opcion[20];
					ck21.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck21);
				}
				// Third column at left 400, restarting at top 25; with all 14 labels from 21 to 34
				// set, the last box sits at 25 + 14 × 20 = 305.
				le+=190;
				to=25;


				if (Opcion[21]!="")
				{
					this.Width=630;
					to+=20;
					ck22.Checked=true;
					ck22.AutoSize=true;
					ck22.BackgroundImage=this.BackgroundImage;
					ck22.Left=le;
					ck22.Top=to;
					ck22.Text=Opcion[21];
					ck22.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck22);
				}
				if (Opcion[22]!="")
				{
					this.Width=630;
					to+=20;
					ck23.Checked=true;
					ck23.AutoSize=true;
					ck23.BackgroundImage=this.BackgroundImage;
					ck23.Left=le;
					ck23.Top=to;
					ck23.Text=Opcion[22];
					ck23.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck23);
				}
				if (Opcion[23]!="")
				{
					this.Width=630;
					to+=20;
					ck24.Checked=true;
					ck24.AutoSize=true;					
					ck24.BackgroundImage=this.BackgroundImage;
					ck24.Left=le;
					ck24.Top=to;
					ck24.Text=Opcion[23];
					ck24.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck24);
				}
				if (Opcion[24]!="")
				{
					this.Width=630;
					to+=20;
					ck25.Checked=true;
					ck25.AutoSize=true;					
					ck25.BackgroundImage=this.BackgroundImage;
					ck25.Left=le;
					ck25.Top=to;
					ck25.Text=Opcion[24];
					ck25.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck25);
				}
				if (Opcion[25]!="")
				{
					this.Width=630;
					to+=20;
					ck26.Checked=true;					
					ck26.AutoSize=true;
					ck26.BackgroundImage=this.BackgroundImage;
					ck26.Left=le;
					ck26.Top=to;
					ck26.Text=Opcion[25];
					ck26.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck26);
				}
				if (Opcion[26]!="")
				{
					this.Width=630;
					to+=20;
					ck27.Checked=true;					
					ck27.AutoSize=true;
					ck27.BackgroundImage=this.BackgroundImage;
					ck27.Left=le;
					ck27.Top=to;
					ck27.Text=Opcion[26];
					ck27.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck27);
				}
				if (Opcion[27]!="")
				{
					this.Width=630;
					to+=20;
					ck28.Checked=true;					
					ck28.AutoSize=true;
					ck28.BackgroundImage=this.BackgroundImage;
					ck28.Left=le;
					ck28.Top=to;
					ck28.Text=Opcion[27];
					ck28.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck28);
				}
				if (Opcion[28]!="")
				{
					this.Width=630;
					to+=20;
					ck29.Checked=true;					
					ck29.AutoSize=true;
					ck29.BackgroundImage=this.BackgroundImage;
					ck29.Left=le;
					ck29.Top=to;
					ck29.Text=Opcion[28];
					ck29.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck29);
				}

				if (Opcion[29]!="")
				{
					to+=20;
					ck291.Checked=true;
					ck291.AutoSize=true;
					ck291.BackgroundImage=this.BackgroundImage;
					ck291.Left=le;
					ck291.Top=to;
					ck291.Text=Opcion[29];
					ck291.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck291);
				}	
				if (Opcion[30]!="")
				{
					to+=20;
					ck2911.Checked=true;
					ck2911.AutoSize=true;
					ck2911.BackgroundImage=this.BackgroundImage;
					ck2911.Left=le;
					ck2911.Top=to;
					ck2911.Text=Opcion[30];
					ck2911.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck2911);
				}	
				if (Opcion[31]!="")
				{
					to+=20;
					ck311.Checked=true;
					ck311.AutoSize=true;
					ck311.BackgroundImage=this.BackgroundImage;
					ck311.Left=le;
					ck311.Top=to;
					ck311.Text=Opcion[31];
					ck311.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck311);
					// Each of labels 31 to 34 adds 20 to the height, so with all four set the form
					// grows from 275 to 355.
					this.Height+=20;

				}	
				if (Opcion[32]!="")
				{
					to+=20;
					ck32.Checked=true;
					ck32.AutoSize=true;
					ck32.BackgroundImage=this.BackgroundImage;
					ck32.Left=le;
					ck32.Top=to;
					ck32.Text=Opcion[32];
					ck32.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck32);
					this.Height+=20;
				}	
				if (Opcion[33]!="")
				{
					to+=20;
					ck33.Checked=true;
					ck33.AutoSize=true;
					ck33.BackgroundImage=this.BackgroundImage;
					ck33.Left=le;
					ck33.Top=to;
					ck33.Text=Opcion[33];
					ck33.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck33);
					this.Height+=20;
				}
				if (Opcion[34]!="")
				{
					to+=20;
					ck34.Checked=true;
					ck34.AutoSize=true;
					ck34.BackgroundImage=this.BackgroundImage;
					ck34.Left=le;
					ck34.Top=to;
					ck34.Text=Opcion[34];
					ck34.CheckedChanged+=new EventHandler(ck_CheckedChanged);
					this.Controls.Add(ck34);
					this.Height+=20;
				}
				// Runs last so the stored states replace the all-checked defaults above. Handlers
				// are wired by now, so each Checked change it makes raises ck_CheckedChanged and
				// refreshes the flags.
				carga();
			}
			catch(Exception ex)
			{
                // A failure above, such as a short Opcion array, leaves the boxes already placed
                // on the form and skips carga, so no stored states are restored.
                c.trampa(1,"err"+ex.Message);
			}
		}
		/// <summary>
		/// Shared by every shown box. It ignores sender and rebuilds the flags from all the boxes
		/// on each call, so the flags always match the boxes as they stood at the last call. The
		/// closing handler also calls it directly to capture the final state.
		/// </summary>
		private void ck_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Only Unchecked and Checked are handled, so an Indeterminate box leaves its flag
				// as it was. ck writes slot 0, and each box writes the slot equal to the index of
				// the label it shows.
				CheckState val = ck.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[0]=false;
						break;
					case CheckState.Checked:
						OpciononOF[0]=true;
						break;
				}
				val = ck2.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[1]=false;
						break;
					case CheckState.Checked:
						OpciononOF[1]=true;
						break;
				}			
				val = ck3.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[2]=false;
						break;
					case CheckState.Checked:
						OpciononOF[2]=true;
						break;
				}
				val = ck4.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[3]=false;
						break;
					case CheckState.Checked:
						OpciononOF[3]=true;
						break;
				}				
				val = ck5.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[4]=false;
						break;
					case CheckState.Checked:
						OpciononOF[4]=true;
						break;
				}
				val = ck6.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[5]=false;
						break;
					case CheckState.Checked:
						OpciononOF[5]=true;
						break;
				}			
				val = ck7.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[6]=false;
						break;
					case CheckState.Checked:
						OpciononOF[6]=true;
						break;
				}
				val = ck8.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[7]=false;
						break;
					case CheckState.Checked:
						OpciononOF[7]=true;
						break;
				}				
				val = ck9.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[8]=false;
						break;
					case CheckState.Checked:
						OpciononOF[8]=true;
						break;
				}
				val = ck10.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[9]=false;
						break;
					case CheckState.Checked:
						OpciononOF[9]=true;
						break;
				}			
				val = ck11.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[10]=false;
						break;
					case CheckState.Checked:
						OpciononOF[10]=true;
						break;
				}
				val = ck12.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[11]=false;
						break;
					case CheckState.Checked:
						OpciononOF[11]=true;
						break;
				}				
				val = ck13.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[12]=false;
						break;
					case CheckState.Checked:
						OpciononOF[12]=true;
						break;
				}
				val = ck14.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[13]=false;
						break;
					case CheckState.Checked:
						OpciononOF[13]=true;
						break;
				}			
				val = ck15.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[14]=false;
						break;
					case CheckState.Checked:
						OpciononOF[14]=true;
						break;
				}
				val = ck16.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[15]=false;
						break;
					case CheckState.Checked:
						OpciononOF[15]=true;
						break;
				}				
				val = ck17.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[16]=false;
						break;
					case CheckState.Checked:
						OpciononOF[16]=true;
						break;
				}
				val = ck18.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[17]=false;
						break;
					case CheckState.Checked:
						OpciononOF[17]=true;
						break;
				}			
				val = ck19.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[18]=false;
						break;
					case CheckState.Checked:
						OpciononOF[18]=true;
						break;
				}
				val = ck20.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[19]=false;
						break;
					case CheckState.Checked:
						OpciononOF[19]=true;
						break;
				}				
				val = ck21.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[20]=false;
						break;
					case CheckState.Checked:
						OpciononOF[20]=true;
						break;
				}
				val = ck22.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[21]=false;
						break;
					case CheckState.Checked:
						OpciononOF[21]=true;
						break;
				}			
				val = ck23.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[22]=false;
						break;
					case CheckState.Checked:
						OpciononOF[22]=true;
						break;
				}
				val = ck24.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[23]=false;
						break;
					case CheckState.Checked:
						OpciononOF[23]=true;
						break;
				}				
				val = ck25.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[24]=false;
						break;
					case CheckState.Checked:
						OpciononOF[24]=true;
						break;
				}
				val = ck26.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[25]=false;
						break;
					case CheckState.Checked:
						OpciononOF[25]=true;
						break;
				}			
				val = ck27.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[26]=false;
						break;
					case CheckState.Checked:
						OpciononOF[26]=true;
						break;
				}
				val = ck28.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[27]=false;
						break;
					case CheckState.Checked:
						OpciononOF[27]=true;
						break;
				}				
				val = ck29.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[28]=false;
						break;
					case CheckState.Checked:
						OpciononOF[28]=true;
						break;
				}
				val = ck291.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[29]=false;
						break;
					case CheckState.Checked:
						OpciononOF[29]=true;
						break;
				}
				// ck2911 shows Opcion[30], so it writes slot 30.
				val = ck2911.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[30]=false;
						break;
					case CheckState.Checked:
						OpciononOF[30]=true;
						break;
				}

				// Header switch: checked gives 1, unchecked gives 2.
				val = ck30.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						UnoTitulodosnot=2;
						break;
					case CheckState.Checked:
						UnoTitulodosnot=1;
						break;
				}
				// Landscape switch: checked gives 1 (landscape), unchecked gives 2 (portrait),
				// the values the reports test.
				val = ck31.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						Unolanscapedosregu=2;
						break;
					case CheckState.Checked:
						Unolanscapedosregu=1;
						break;
				}
				// ck311 and the boxes after it write slots 31 to 34, the same as their label
				// indexes.
				val = ck311.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[31]=false;
						break;
					case CheckState.Checked:
						OpciononOF[31]=true;
						break;
				}
				val = ck32.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[32]=false;
						break;
					case CheckState.Checked:
						OpciononOF[32]=true;
						break;
				}
				val = ck33.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[33]=false;
						break;
					case CheckState.Checked:
						OpciononOF[33]=true;
						break;
				}

				val = ck34.CheckState;
				switch(val)
				{
					case CheckState.Unchecked:
						OpciononOF[34]=false;
						break;
					case CheckState.Checked:
						OpciononOF[34]=true;
						break;
				}
			}
			catch(Exception ex)
			{
                c.trampa(1,"err"+ex.Message);
			}
		}

		/// <summary>
		/// Close raises FormClosing, which syncs the flags and stores the boxes before the form
		/// goes away.
		/// </summary>
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Checks ck through ck29 and ck311, and each change on a shown box raises
		/// ck_CheckedChanged. ck291, ck2911, ck32 to ck34 and the two switches are left as they
		/// are.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			ck.Checked=true;
			ck2.Checked=true;
			ck3.Checked=true;
			ck4.Checked=true;
			ck5.Checked=true;
			ck6.Checked=true;
			ck7.Checked=true;
			ck8.Checked=true;
			ck9.Checked=true;
			ck10.Checked=true;
			ck11.Checked=true;
			ck12.Checked=true;
			ck13.Checked=true;
			ck14.Checked=true;
			ck15.Checked=true;
			ck16.Checked=true;
			ck17.Checked=true;
			ck18.Checked=true;
			ck19.Checked=true;
			ck20.Checked=true;
			ck21.Checked=true;
			ck22.Checked=true;
			ck23.Checked=true;
			ck24.Checked=true;
			ck25.Checked=true;
			ck26.Checked=true;
			ck27.Checked=true;
			ck28.Checked=true;
			ck29.Checked=true;
			ck311.Checked=true;


		}
		/// <summary>
		/// Builds a 50-slot array holding "1" for each checked box and "0" otherwise, then passes
		/// it to cc. Slot 0 and slots 35 to 49 stay null. The two switches are not in the array, so
		/// they come back checked on every open.
		/// </summary>
		protected internal void guarda()
		{
			try
			{
				// Slots are tied to boxes, not to labels: ck to ck29 use their label index plus
				// one (ck → 1, ck29 → 29), while ck2911 and later use the label index itself
				// (ck2911 → 30, ck34 → 34). carga must read the same slots.
				string[] xml= new string[50];
				if (ck.Checked==true)
				{xml[1]="1";}
				else{xml[1]="0";}

				if (ck2.Checked==true)
				{xml[2]="1";}
				else{xml[2]="0";}
				if (ck3.Checked==true)
				{xml[3]="1";}
				else{xml[3]="0";}
				if (ck4.Checked==true)
				{xml[4]="1";}
				else{xml[4]="0";}
				if (ck5.Checked==true)
				{xml[5]="1";}
				else{xml[5]="0";}
				if (ck6.Checked==true)
				{xml[6]="1";}
				else{xml[6]="0";}
				if (ck7.Checked==true)
				{xml[7]="1";}
				else{xml[7]="0";}
				if (ck8.Checked==true)
				{xml[8]="1";}
				else{xml[8]="0";}
				if (ck9.Checked==true)
				{xml[9]="1";}
				else{xml[9]="0";}
				if (ck10.Checked==true)
				{xml[10]="1";}
				else{xml[10]="0";}
				if (ck11.Checked==true)
				{xml[11]="1";}
				else{xml[11]="0";}
				if (ck12.Checked==true)
				{xml[12]="1";}
				else{xml[12]="0";}
				if (ck13.Checked==true)
				{xml[13]="1";}
				else{xml[13]="0";}
				if (ck14.Checked==true)
				{xml[14]="1";}
				else{xml[14]="0";}
				if (ck15.Checked==true)
				{xml[15]="1";}
				else{xml[15]="0";}
				if (ck16.Checked==true)
				{xml[16]="1";}
				else{xml[16]="0";}
				if (ck17.Checked==true)
				{xml[17]="1";}
				else{xml[17]="0";}
				if (ck18.Checked==true)
				{xml[18]="1";}
				else{xml[18]="0";}
				if (ck19.Checked==true)
				{xml[19]="1";}
				else{xml[19]="0";}
				if (ck20.Checked==true)
				{xml[20]="1";}
				else{xml[20]="0";}
				if (ck21.Checked==true)
				{xml[21]="1";}
				else{xml[21]="0";}
				if (ck22.Checked==true)
				{xml[22]="1";}
				else{xml[22]="0";}
				if (ck23.Checked==true)
				{xml[23]="1";}
				else{xml[23]="0";}
				if (ck24.Checked==true)
				{xml[24]="1";}
				else{xml[24]="0";}
				if (ck25.Checked==true)
				{xml[25]="1";}
				else{xml[25]="0";}
				if (ck26.Checked==true)
				{xml[26]="1";}
				else{xml[26]="0";}
				if (ck27.Checked==true)
				{xml[27]="1";}
				else{xml[27]="0";}
				if (ck28.Checked==true)
				{xml[28]="1";}
				else{xml[28]="0";}
				if (ck29.Checked==true)
				{xml[29]="1";}
				else{xml[29]="0";}
				if (ck2911.Checked==true)
				{xml[30]="1";}
				else{xml[30]="0";}
				if (ck311.Checked==true)
				{xml[31]="1";}
				else{xml[31]="0";}
				if (ck32.Checked==true)
				{xml[32]="1";}
				else{xml[32]="0";}
				if (ck33.Checked==true)
				{xml[33]="1";}
				else{xml[33]="0";}
				if (ck34.Checked==true)
				{xml[34]="1";}
				else{xml[34]="0";}


				// Called from the closing handler after the flags are synced; the name and the
				// empty third argument match carga's read.
				cc.GuardadatabinConfig(xml, "opciones.amf","");
			}
			catch (Exception e)
			{
                // A failure here is only passed to c.trampa; the closing is not cancelled.
                c.trampa(1,e.Message);
			}
		}

		/// <summary>
		/// Restores box states from the array cc returns. It is called at the end of iniopcion1
		/// and, being protected internal, can also be called from elsewhere in the assembly.
		/// </summary>
		protected internal void carga()
		{
			try
			{
				 string [] xml=	cc.BinRecordLectorConfig("opciones.amf","");
				// A null result leaves every box as iniopcion1 set it, all checked.
				if (xml!=null)
				{
					// Anything other than the exact string "1", null included, unchecks the box,
					// so an empty slot reads as off rather than keeping the checked default.
					if (xml[1]=="1")
					{ck.Checked=true;}
					else{ck.Checked=false;}

					if (xml[2]=="1")
					{ck2.Checked=true;}
					else{ck2.Checked=false;}
					if (xml[3]=="1")
					{ck3.Checked=true;}
					else{ck3.Checked=false;}
					if (xml[4]=="1")
					{ck4.Checked=true;}
					else{ck4.Checked=false;}
					if (xml[5]=="1")
					{ck5.Checked=true;}
					else{ck5.Checked=false;}
					if (xml[6]=="1")
					{ck6.Checked=true;}
					else{ck6.Checked=false;}
					if (xml[7]=="1")
					{ck7.Checked=true;}
					else{ck7.Checked=false;}
					if (xml[8]=="1")
					{ck8.Checked=true;}
					else{ck8.Checked=false;}
					if (xml[9]=="1")
					{ck9.Checked=true;}
					else{ck9.Checked=false;}
					if (xml[10]=="1")
					{ck10.Checked=true;}
					else{ck10.Checked=false;}
					if (xml[11]=="1")
					{ck11.Checked=true;}
					else{ck11.Checked=false;}
					if (xml[12]=="1")
					{ck12.Checked=true;}
					else{ck12.Checked=false;}
					if (xml[13]=="1")
					{ck13.Checked=true;}
					else{ck13.Checked=false;}
					if (xml[14]=="1")
					{ck14.Checked=true;}
					else{ck14.Checked=false;}
					if (xml[15]=="1")
					{ck15.Checked=true;}
					else{ck15.Checked=false;}
					if (xml[16]=="1")
					{ck16.Checked=true;}
					else{ck16.Checked=false;}
					if (xml[17]=="1")
					{ck17.Checked=true;}
					else{ck17.Checked=false;}
					if (xml[18]=="1")
					{ck18.Checked=true;}
					else{ck18.Checked=false;}
					if (xml[19]=="1")
					{ck19.Checked=true;}
					else{ck19.Checked=false;}
					if (xml[20]=="1")
					{ck20.Checked=true;}
					else{ck20.Checked=false;}
					if (xml[21]=="1")
					{ck21.Checked=true;}
					else{ck21.Checked=false;}
					if (xml[22]=="1")
					{ck22.Checked=true;}
					else{ck22.Checked=false;}
					if (xml[23]=="1")
					{ck23.Checked=true;}
					else{ck23.Checked=false;}
					if (xml[24]=="1")
					{ck24.Checked=true;}
					else{ck24.Checked=false;}
					if (xml[25]=="1")
					{ck25.Checked=true;}
					else{ck25.Checked=false;}
					if (xml[26]=="1")
					{ck26.Checked=true;}
					else{ck26.Checked=false;}
					if (xml[27]=="1")
					{ck27.Checked=true;}
					else{ck27.Checked=false;}
					if (xml[28]=="1")
					{ck28.Checked=true;}
					else{ck28.Checked=false;}
					if (xml[29]=="1")
					{ck29.Checked=true;}
					else{ck29.Checked=false;}
					// Slot 30 belongs to ck2911, the same slot guarda writes for it.
					if (xml[30]=="1")
					{ck2911.Checked=true;}
					else{ck2911.Checked=false;}
					if (xml[31]=="1")
					{ck311.Checked=true;}
					else{ck311.Checked=false;}
					if (xml[32]=="1")
					{ck32.Checked=true;}
					else{ck32.Checked=false;}
					if (xml[33]=="1")
					{ck33.Checked=true;}
					else{ck33.Checked=false;}
					if (xml[34]=="1")
					{ck34.Checked=true;}
					else{ck34.Checked=false;}
		

				}
			}
			catch (Exception )
			{
                // Also reached when the returned array has fewer than 35 slots: boxes restored
                // before the bad index keep their stored state and the rest stay checked.
                c.trampa(1,"Error Posible No Hay Data Guardada");
			}
		}

		/// <summary>
		/// Runs on every close: it first copies the final box states into the flags and the two
		/// integer switches, then stores the boxes. guarda reads the boxes directly, so the sync
		/// first only matters for the flags callers read.
		/// </summary>
		private void Opciones_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Passes the FormClosingEventArgs on as plain EventArgs; the handler reads neither
			// argument.
			ck_CheckedChanged(sender,e);
			guarda();
		}

	}
}
