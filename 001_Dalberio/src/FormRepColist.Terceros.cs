/*
 * Builds a list of third parties in listView1 and prints it page by page. One of the setup methods
 * places the toolbar and list under the header and wires the buttons, and a list click runs
 * ListaTerceros, which fills one row per third party with the columns that answer turns on.
 * pd_PrintPage then reads listView1 back, makes each column as wide as its widest measured text,
 * and prints at most 40 rows per call. The shared field impresosya carries the next row index from
 * one page to the next. Fecha1 and Fecha2 supply the date-picker text used in the page title.
 */
using System;  
using System.Drawing;  
using System.Drawing.Printing;  
using System.Windows.Forms;  

namespace Dalberio
{  
	public partial class FormRepColist : System.Windows.Forms.Form  
	{  
		/// <summary>
		/// Prints one page each time it is called and sets ev.HasMorePages to ask for another call
		/// while rows remain. It reads everything from listView1, so the printout shows whatever
		/// ListaTerceros last loaded, in the same column order. Row printing starts at impresosya
		/// and advances it, so impresosya must be zero when a print job starts if the first item is
		/// to be printed. Numerodepaginas is only ever incremented here, so page numbers keep
		/// counting from its value before the job.
		/// </summary>
		private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)  
		{  
			// The increment comes before drawing, so a job that starts with Numerodepaginas at 0
			// labels its first page "PAG  1".
			Numerodepaginas++;
			// Starts true and is replaced by imprimiendo when the try block completes, or set
			// to false when it fails.
			bool Nomaspaginas = true;
			// Read again on every page, so the loop bound follows the list as it is now.
			cantidaditems = listView1.Items.Count;
			try
			{
				bool imprimiendo = false;
				string[] datos;
				datos = new string[100];
				// sfe is used only for column 0. sfb has Far alignment, so text drawn at a point
				// ends at that x, and x must be moved to a column's right edge before drawing.
				StringFormat sfe =new StringFormat(StringFormatFlags.DirectionRightToLeft);
				StringFormat sfb =new StringFormat( StringFormatFlags.NoClip );
				sfe.Alignment = StringAlignment.Far;
				sfe.Trimming = StringTrimming.Word;
				sfb.Alignment = StringAlignment.Far;

				StringFormat sfc =new StringFormat(StringFormatFlags.DirectionRightToLeft);
				sfc.Alignment = StringAlignment.Center;
				
				// Left margin 20 and a line height of 15. Every vertical step below is a multiple
				// of linesofsets.
				float x = 20;
				float y = 0;
				float linesofsets		= 15f;
				float longtitulocentrado=0;
				string tttt=Tituloreporte;
				int n=0;
				
				string existente="";
				string toparan="";
				string toparanfinal="";
				string toparanfinal2="";
				string toparanfinal3="";
				string toparanfinal4="";
				string toparanfinal5="";
				string toparanfinal6="";
				string toparanfinal7="";
				string toparanfinal8="";
				string toparanfinal9="";
				string toparanfinal10="";
				string toparanfinal11="";
				string toparanfinal12="";
				string toparanfinal13="";
				string toparanfinal14="";
				string toparanfinal15="";
				string toparanfinal16="";
				string toparanfinal17="";
				string toparanfinal18="";
				string toparanfinal19="";
				string toparanfinal20="";
				
				if (tttt=="1")
				{
					tttt="";
				}

				// Two line steps put the page number at y = 30, the title at 45, the header row at
				// 75 and the first data row at 97.5.
				y= y + linesofsets;
				y= y + linesofsets;
				ev.Graphics.DrawString("PAG  "+Numerodepaginas.ToString(), this.f5s, new SolidBrush(Color.Black), x, y);

				// The title joins the report's title, three CompanyData entries and the two
				// date-picker texts, separated by runs of spaces.
				tttt=tttt+  "         " +CompanyData[37]+  "         " +CompanyData[12]+"          "+CompanyData[9]+"         "+Fecha1+"          "+Fecha2;

				y=y+linesofsets;
				// The title is centred on x + 387 = 407. For example, a title 300 units wide
				// starts at 407 − 150 = 257.
				longtitulocentrado=ev.Graphics.MeasureString(tttt,f10).Width;
				ev.Graphics.DrawString(tttt,f10,new SolidBrush(Color.Black),x+387 - longtitulocentrado/2,y);
				y=y+linesofsets;


				// One running width per list column, filled from the data below and widened by the
				// header pass. There are slots only for columns 0 to 19; any column past 19 is
				// neither measured nor printed.
				float mayortocolumn0=0;
				float mayortocolumn1=0;
				float mayortocolumn2=0;
				float mayortocolumn3=0;
				float mayortocolumn4=0;
				float mayortocolumn5=0;
				float mayortocolumn6=0;
				float mayortocolumn7=0;
				float mayortocolumn8=0;
				float mayortocolumn9=0;
				float mayortocolumn10=0;
				float mayortocolumn11=0;
				float mayortocolumn12=0;
				float mayortocolumn13=0;
				float mayortocolumn14=0;
				float mayortocolumn15=0;
				float mayortocolumn16=0;
				float mayortocolumn17=0;
				float mayortocolumn18=0;
				float mayortocolumn19=0;
				y=y+linesofsets;
				
				// Measures every item in the list, not just the rows on this page, so the column
				// positions are the same on every page.
				for (int i=0;i<listView1.Items.Count;i++)
				{
					existente=listView1.Items[i].Text;
					// Keeps the string with the largest drawn width in f6, not the one with the
					// most characters. A tie keeps the earlier string.
					if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparan,f6).Width)
					{
						toparan=listView1.Items[i].Text;}
					// Recomputed on each pass from the widest string so far, plus 1 unit of
					// padding.
					mayortocolumn0=ev.Graphics.MeasureString(toparan,f6).Width+1f;
					n=1;
					// Rows with fewer subitems skip the higher columns. A column that is empty in
					// every row keeps width 0.
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal,f6).Width)
						{
							toparanfinal=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn1=ev.Graphics.MeasureString(toparanfinal,f6).Width+1f;}
					n=2;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal2,f6).Width)
						{
							toparanfinal2=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn2=ev.Graphics.MeasureString(toparanfinal2,f6).Width+1f;}

					n=3;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal3,f6).Width)
						{
							toparanfinal3=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn3=ev.Graphics.MeasureString(toparanfinal3,f6).Width+1f;}

					n=4;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal4,f6).Width)
						{
							toparanfinal4=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn4=ev.Graphics.MeasureString(toparanfinal4,f6).Width+1f;}

					n=5;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal5,f6).Width)
						{
							toparanfinal5=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn5=ev.Graphics.MeasureString(toparanfinal5,f6).Width+1f;}

					n=6;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal6,f6).Width)
						{
							toparanfinal6=listView1.Items[i].SubItems[n].Text;
						}
						// From column 6 onward the padding added to the widest text is 2 units
						// instead of 1.
						mayortocolumn6=ev.Graphics.MeasureString(toparanfinal6,f6).Width+2f;}

					n=7;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal7,f6).Width)
						{
							toparanfinal7=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn7=ev.Graphics.MeasureString(toparanfinal7,f6).Width+2f;}


					n=8;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal8,f6).Width)
						{
							toparanfinal8=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn8=ev.Graphics.MeasureString(toparanfinal8,f6).Width+2f;}

					n=9;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal9,f6).Width)
						{
							toparanfinal9=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn9=ev.Graphics.MeasureString(toparanfinal9,f6).Width+2f;}

					n=10;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal10,f6).Width)
						{
							toparanfinal10=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn10=ev.Graphics.MeasureString(toparanfinal10,f6).Width+2f;}

					n=11;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal11,f6).Width)
						{
							toparanfinal11=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn11=ev.Graphics.MeasureString(toparanfinal11,f6).Width+2f;}

					n=12;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal12,f6).Width)
						{
							toparanfinal12=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn12=ev.Graphics.MeasureString(toparanfinal12,f6).Width+2f;}

					n=13;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal13,f6).Width)
						{
							toparanfinal13=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn13=ev.Graphics.MeasureString(toparanfinal13,f6).Width+2f;}

					n=14;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal14,f6).Width)
						{
							toparanfinal14=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn14=ev.Graphics.MeasureString(toparanfinal14,f6).Width+2f;}

					n=15;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal15,f6).Width)
						{
							toparanfinal15=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn15=ev.Graphics.MeasureString(toparanfinal15,f6).Width+2f;}

					n=16;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal16,f6).Width)
						{
							toparanfinal16=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn16=ev.Graphics.MeasureString(toparanfinal16,f6).Width+2f;}

					n=17;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal17,f6).Width)
						{
							toparanfinal17=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn17=ev.Graphics.MeasureString(toparanfinal17,f6).Width+2f;}

					n=18;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal18,f6).Width)
						{
							toparanfinal18=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn18=ev.Graphics.MeasureString(toparanfinal18,f6).Width+2f;}

					n=19;
					if (listView1.Items[i].SubItems.Count>n)
					{


						existente=listView1.Items[i].SubItems[n].Text;
						if (ev.Graphics.MeasureString(existente,f6).Width>ev.Graphics.MeasureString(toparanfinal19,f6).Width)
						{
							toparanfinal19=listView1.Items[i].SubItems[n].Text;
						}
						mayortocolumn19=ev.Graphics.MeasureString(toparanfinal19,f6).Width+2f;}
				}

				// j steps with i, so header column i uses width slot i.
				float longtocolumn=0;
				x=20;
				int j=0;
				for (int i=0;i<listView1.Columns.Count;i++)
				{
					// Column 0 is drawn at the left margin before x moves past it.
					if (j==0)
					{ existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						// The value returned by c.TraerValorMaximo for the header width and the
						// data width replaces the column width. The data rows below use the same
						// variable, so this pass must run before any row is drawn.
						mayortocolumn0=c.TraerValorMaximo(longtocolumn,mayortocolumn0);
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfe);
						
						x+=mayortocolumn0+1f;
					}

					// From column 1 on, x moves to the column's right edge first and then the
					// header is drawn ending there. For example, with column 0 at 50 and column 1
					// at 61, the header for column 1 ends at 20 + 51 + 62 = 133.
					if (j==1)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn1=c.TraerValorMaximo(longtocolumn,mayortocolumn1);
						
						x+=mayortocolumn1+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}

					if (j==2)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn2=c.TraerValorMaximo(longtocolumn,mayortocolumn2);
						
						x+=mayortocolumn2+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}

					if (j==3)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn3=c.TraerValorMaximo(longtocolumn,mayortocolumn3);
						
						x+=mayortocolumn3+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==4)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn4=c.TraerValorMaximo(longtocolumn,mayortocolumn4);
						
						x+=mayortocolumn4+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==5)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn5=c.TraerValorMaximo(longtocolumn,mayortocolumn5);
						
						x+=mayortocolumn5+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==6)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn6=c.TraerValorMaximo(longtocolumn,mayortocolumn6);
						
						x+=mayortocolumn6+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==7)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn7=c.TraerValorMaximo(longtocolumn,mayortocolumn7);
						
						x+=mayortocolumn7+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==8)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn8=c.TraerValorMaximo(longtocolumn,mayortocolumn8);
						
						x+=mayortocolumn8+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==9)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn9=c.TraerValorMaximo(longtocolumn,mayortocolumn9);
						
						x+=mayortocolumn9+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==10)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn10=c.TraerValorMaximo(longtocolumn,mayortocolumn10);
						
						x+=mayortocolumn10+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==11)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn11=c.TraerValorMaximo(longtocolumn,mayortocolumn11);
						
						x+=mayortocolumn11+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==12)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn12=c.TraerValorMaximo(longtocolumn,mayortocolumn12);
						
						x+=mayortocolumn12+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==13)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn13=c.TraerValorMaximo(longtocolumn,mayortocolumn13);
						
						x+=mayortocolumn13+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==14)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn14=c.TraerValorMaximo(longtocolumn,mayortocolumn14);
						
						x+=mayortocolumn14+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==15)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn15=c.TraerValorMaximo(longtocolumn,mayortocolumn15);
						
						x+=mayortocolumn15+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==16)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn16=c.TraerValorMaximo(longtocolumn,mayortocolumn16);
						
						x+=mayortocolumn16+1f;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==17)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn17=c.TraerValorMaximo(longtocolumn,mayortocolumn17);
						
						x+=mayortocolumn17;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==18)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn18=c.TraerValorMaximo(longtocolumn,mayortocolumn18);
						
						x+=mayortocolumn18;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (j==19)
					{
						existente=listView1.Columns[i].Text;
						longtocolumn=ev.Graphics.MeasureString(existente,f6b).Width;
						mayortocolumn19=c.TraerValorMaximo(longtocolumn,mayortocolumn19);
						
						x+=mayortocolumn19;
                        ev.Graphics.DrawString(existente, f6b, new SolidBrush(Color.Black), x, y, sfb);
					}
					j = j + 1;
				}
				// Leaves half an extra line between the header row and the first data row.
				y=y+linesofsets*1.5f;
				tttt="";



				// w counts rows drawn on this page. faltan caps each page at 40 rows, so the last
				// row of a full page sits at 97.5 + 39 × 15 = 682.5.
				int w =0;
				int faltan=40;
				// Starts at impresosya, the first row not yet printed on an earlier page.
				for (int i = impresosya; i < cantidaditems; i++)
				{
					w=w+1;
					tttt = listView1.Items[i].Text;
					// x goes back to the margin for every row because each column position is
					// rebuilt by adding widths.
					x = 20;
					ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfe);
					// After column 0, x sits at its right edge without padding. Each subitem below
					// adds its width plus 2 and is drawn ending at that x.
					x += mayortocolumn0;
					if (listView1.Items[i].SubItems.Count > 1)
					{
						// With column 0 at 50 and column 1 at 61, subitem 1 ends at 20 + 50 + 61 +
						// 2 = 133, the same edge as its header.
						x = x + mayortocolumn1+2;
						tttt = listView1.Items[i].SubItems[1].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (listView1.Items[i].SubItems.Count > 2)
					{
						x = x + mayortocolumn2 + 2;
						tttt = listView1.Items[i].SubItems[2].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}			
					if (listView1.Items[i].SubItems.Count > 3)
					{
						x = x +mayortocolumn3 + 2;
						tttt = listView1.Items[i].SubItems[3].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					if (listView1.Items[i].SubItems.Count > 4)
					{
						x = x +mayortocolumn4 + 2;
						tttt = listView1.Items[i].SubItems[4].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=5;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn5+2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=6;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn6+2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=7;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn7 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=8;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn8 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}

					n=9;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn9 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=10;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn10 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=11;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn11 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=12;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn12 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=13;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn13 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=14;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn14 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=15;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn15 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=16;
					if (listView1.Items[i].SubItems.Count >n)
					{
						x = x + mayortocolumn16 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=17;
					if (listView1.Items[i].SubItems.Count >n)
					{
						x = x + mayortocolumn17 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=18;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn18 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					n=19;
					if (listView1.Items[i].SubItems.Count > n)
					{
						x = x + mayortocolumn19 + 2;
						tttt = listView1.Items[i].SubItems[n].Text;
						ev.Graphics.DrawString(tttt, f6, new SolidBrush(Color.Black), x, y, sfb);
					}
					// impresosya is a field and outlives this call, so the next page picks up at
					// the following row.
					impresosya=impresosya+1;
					y = y + linesofsets;
					// The break comes after the increments, so a full page leaves impresosya
					// pointing at the first row of the next page.
					if (w>=faltan) break;
				}
				
				// More pages are requested only while unprinted rows remain. When all rows fit,
				// HasMorePages becomes false and the job ends.
				if (impresosya<cantidaditems)
				{
					imprimiendo=true;
				}
				Nomaspaginas= imprimiendo;}
			catch (Exception er)
			{
				// The exception message is passed to c.trampa along with a note that there may be
				// no saved data to print.
				c.trampa("Error Posible No Hay Data Guardada para imprimir o"+er.Message);
				Nomaspaginas = false;
			}
			ev.HasMorePages = Nomaspaginas;
		}
		/// <summary>
		/// Returns the text of dateTimePicker1 as it is displayed, storing a copy in arvr on each
		/// read.
		/// </summary>
		public string Fecha1
		{
			get
			{ 
			arvr=dateTimePicker1.Text;
				return arvr;
			}
		}
		/// <summary>
		/// Returns the text of dateTimePicker2 and keeps a copy in arvr2. It is the second date in
		/// the printed title.
		/// </summary>
		public string Fecha2
		{
			get
			{ 
				arvr2=dateTimePicker2.Text;
				return arvr2;
			}
		}

		private void button9_Click(object sender, EventArgs e)
		{
		}

		protected internal void ListaTerceroResumenPorcompHistory()
		{
		}

		/// <summary>
		/// Lays out the plain list view: a row of buttons at the top returned by encabesamiento(),
		/// with the list one spacing step below. The handlers are added with +=, so calling this
		/// more than once makes each click run its handler once per call.
		/// </summary>
		protected internal void PReListaTercer()
		{	

			try
			{
				// topepublico follows the current layout edge and is reassigned once the list's
				// top is known.
				int normal=encabesamiento();
				button1.Top=normal;
				topepublico=normal;
				button1.Visible=true;
				button1.Text="SETUP";
				this.Text="THIRD PARTY LIST / LISTADO DE TERCEROS  ";
				string Tituloreporte1;
				Tituloreporte = Tituloreporte1=this.Text;
				int espacio=25;
				button1.Left=15;
				// Each button is placed 10 units to the right of the one before it, all on
				// button1's row.
				button2.Left=button1.Left+button1.Width+10;
				button2.Top = button1.Top;
				button2.Visible=true;
				buttonW.Left=button2.Left+button2.Width+10;
				buttonW.Top=button2.Top;
				buttonW.Visible=true;
				buttonP.Top=buttonW.Top;
				buttonP.Left=buttonW.Left+10+buttonW.Width;
				buttonP.Visible=buttonPw.Visible=true;
				buttonPw.Top=buttonP.Top;
				buttonPw.Left=buttonP.Left+10+buttonP.Width;

				// The list starts 25 units below the button row.
				normal=normal+espacio;
				topepublico=normal;
				listView1.Top=normal;
				// button1 opens the options dialog. buttonW loads the list through
				// buttonW_3ceClick.
				button1.Click+= new System.EventHandler(evetolistaterc);
				buttonW.Click += new System.EventHandler(buttonW_3ceClick);
			}
			catch (Exception e2)
			{
				c.trampa(1,"err"+e2.Message);
			}
		}
		/// <summary>
		/// Shows Opciones modally and copies its two settings back once it closes. The copy runs
		/// however the dialog was closed.
		/// </summary>
		void evetolistaterc(object sender, EventArgs e)
		{
			Opciones frma=new Opciones();
			frma.ShowDialog(this);
			Unolanscapedosregu=frma.Unolanscapedosregu;
			UnoTitulodosnot=frma.UnoTitulodosnot;
			frma.Dispose();
		}


		void buttonW_3ceClick(object sender, EventArgs e)
		{
			ListaTerceros();
		}
		/// <summary>
		/// Rebuilds listView1 from scratch: a fixed first column, then one column for each true
		/// flag in answer[1] to answer[7], then one item per string returned by
		/// cc.Cargalista3ceros. A subitem is added under the same flag as its column, so subitems
		/// line up with the headers. answer[0] is never read.
		/// </summary>
		protected internal void ListaTerceros()
		{
			try
			{
				// Both items and columns are cleared, so running this again replaces the previous
				// list instead of adding to it.
				label4.Left=222;
				listView1.Items.Clear();
				bool coloreo=(true);
				
				ListViewItem lista=new ListViewItem();
				listView1.Columns.Clear();
				listView1.Columns.Add("THIRD PARTY COMPANY",100,HorizontalAlignment.Center);
				
				if (answer[1])
					listView1.Columns.Add("ADDRESS // DIRECCION", 200, HorizontalAlignment.Center);
				
				if (answer[2])
					listView1.Columns.Add("TELEFONO", 75, HorizontalAlignment.Center);
				
				if (answer[3])
					listView1.Columns.Add("FAX", 75, HorizontalAlignment.Center);
				
				if (answer[4])
					listView1.Columns.Add("ENTITY TYPE", 50, HorizontalAlignment.Center);
				
				if (answer[5])
					listView1.Columns.Add("SS O # PATRONAL", 100, HorizontalAlignment.Center);
				
				if (answer[6])
					listView1.Columns.Add("E-MAIL", 75, HorizontalAlignment.Center);

				if (answer[7])
					listView1.Columns.Add("REGISTRO COMERC.", 75, HorizontalAlignment.Center);

				// Spaces in Companyid become underscores before the call, and each item string is
				// changed the same way before it is passed on.
				string[] thirdpaties = cc.Cargalista3ceros(Servidor, Companyid.Replace(" ", "_"));
				foreach(string datos in thirdpaties)
				{
				   lista=new ListViewItem();
					lista.Text=datos;
					// When info is null the row keeps only its first column. Its cells under any
					// optional columns stay blank.
					string[] info = cc.BinRecordLector3ceros(datos.Replace(" ", "_"), Servidor, Companyid.Replace (" ","_"));
					if (info!=null)
					{
	                    if (answer[1])
	                        lista.SubItems.Add(info[1] + " " + info[2] + " " + info[15] + " " + info[3] + " " + info[4]);

	                    if (answer[2])
	                        lista.SubItems.Add(info[6]);

	                    if (answer[3])
	                        lista.SubItems.Add(info[7]);

	                    if (answer[4])
	                        lista.SubItems.Add(info[16]);

	                    if (answer[5])
	                        lista.SubItems.Add(info[5]);

	                    if (answer[6])
	                        lista.SubItems.Add(info[9]);

	                    if (answer[7])
	                        lista.SubItems.Add(info[12]);
					}
					// With UseItemStyleForSubItems set, the item's BackColor colours the whole
					// row.
					lista.UseItemStyleForSubItems=true;
					if (coloreo==false)
					{

						lista.BackColor=Color.Silver;}
					// coloreo starts true, so rows alternate starting with white: row 0 white, row
					// 1 silver, row 2 white.
					if (coloreo==true)
					{

						lista.BackColor=Color.White;}
					coloreo =! coloreo;
					listView1.Items.Add(lista);
				}
			}
			catch (Exception e2)
			{
				// An exception here, such as an info array with fewer than 17 entries, stops the
				// loop. Rows added before it stay in the list.
				c.trampa(1,"err"+e2.Message);
			}

		}

		/// <summary>
		/// Lays out the variant with a filter combo box at the left and an "IGNORAR INACTIVOS"
		/// check box after the buttons. It wires buttonW, button1 and the combo's selection change
		/// to handlers other than those in PReListaTercer. Each call creates another ComboBox, adds
		/// it to Controls and adds the handlers again.
		/// </summary>
		protected internal void PReListaTercerParatransac()
		{	

			try
			{
				int normal=encabesamiento();
				// The combo sits at the top row, lined up with the list's left edge, and offers
				// three fixed choices.
				CB=new ComboBox();
				CB.Top=normal;
				CB.Left=listView1.Left;
				CB.Visible=true;
				CB.Items.Add("ALL");
				CB.Items.Add("480.6A");
				CB.Items.Add("480.6B");
				CB.Items.Add("480.6C");
				this.Controls.Add(CB);

				button1.Top=normal;
				topepublico=normal;
				button1.Visible=true;
				button1.Text="SETUP";
				this.Text="THIRD PARTY LIST / LISTADO DE TERCEROS  ";
				string Tituloreporte1;
				Tituloreporte = Tituloreporte1=this.Text;
				int espacio=25;
				normal=normal+espacio;

				// The buttons are pushed right by the combo's preferred width plus 30, so they
				// start past it.
				button1.Left=15+CB.PreferredSize.Width+30;
				button2.Left=button1.Left+button1.Width+10;
				button2.Top = button1.Top;
				button2.Visible=true;
				buttonW.Left=button2.Left+button2.Width+10;
				buttonW.Top=button2.Top;
				buttonW.Visible=true;
				buttonP.Top=buttonW.Top;
				buttonP.Left=buttonW.Left+10+buttonW.Width;
				buttonP.Visible=buttonPw.Visible=true;
				buttonPw.Top=buttonP.Top;
				buttonPw.Left=buttonP.Left+10+buttonP.Width;
				// AutoSize lets the check box grow to fit its text. It is placed 2 units after
				// buttonPw on the same row.
				cbinactibo.AutoSize=true;
				cbinactibo.Enabled=true;
				cbinactibo.Text="IGNORAR INACTIVOS";
				cbinactibo.Top=buttonP.Top;
				cbinactibo.Left=buttonPw.Left+2+buttonPw.Width;
				this.Controls.Add(cbinactibo);
				// espacio / 2 is integer division, giving 12. With the earlier 25, the list ends
				// up 37 units below the button row.
				normal=normal+espacio/2;
				topepublico=normal;
				listView1.Top=normal;
				// Clicking buttonW here runs lansarescojidocomprobante instead of ListaTerceros.
				buttonW.Click += new System.EventHandler(lansarescojidocomprobante);
				button1.Click += new System.EventHandler(evetoOpcionesdetalles);
				CB.SelectedIndexChanged+= new EventHandler(CB_SelectedIndexChanged);
			}
			catch (Exception e2)
			{
				c.trampa(1,"err"+e2.Message);
			}
		}

	}  
}  
