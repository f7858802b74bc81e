/*
 * Builds the report in listView1: columns for the categories flagged in answer[1] to answer[9],
 * then a paid row and a withheld row for each in-period record of the flat string array
 * TransacionesTerceo, then two total rows. The same answer flag gates a category's header, both
 * row cells and its running total, so the columns stay aligned only while all four checks stay in
 * step. Sums are kept in a local array whose slots mirror the record offsets. Any exception ends
 * the build through c.trampa and leaves the rows added so far.
 */
using System;
using System.Data.OleDb;
using System.Web.Services;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using System.Drawing.Text;


namespace Dalberio
{
	public partial class FormRepColist : System.Windows.Forms.Form
	{
		protected internal void Lista486b()
		{
			try
			{
				// Slots 1 to 9 hold paid sums and slots 15 to 23 hold withheld sums, numbered like
				// the record offsets they add up, so slot k sums TransacionesTerceo[scount+k]; no
				// other slot is written here.
				double [] totales = new double[40];
				// Items and columns are both cleared, so each call rebuilds the report instead of
				// appending to the one before.
				listView1.Items.Clear();
				// Flips once per record, not once per row: both rows of a record share a color,
				// white for the first record, silver for the second and white again for the third.
				bool lineanon = true;
				ListViewItem principal = new ListViewItem();
				listView1.Columns.Clear();
				listView1.Columns.Add("FECHA",120,HorizontalAlignment.Center);
				
				if(answer[1]){listView1.Columns.Add("PAGOS SERVICIOS INDI ",100,HorizontalAlignment.Center);}
				if(answer[2]){listView1.Columns.Add("PAGOS SERVICIOS CORP. Y SOC",100,HorizontalAlignment.Center);}
				if(answer[3]){listView1.Columns.Add("PA.INDEMNIZACION",100,HorizontalAlignment.Center);}
				if(answer[4]){listView1.Columns.Add("DIVIDENDOS",50,HorizontalAlignment.Center);}
				if(answer[5]){listView1.Columns.Add("DISTRIB.. SOCIEDADES",100,HorizontalAlignment.Center);}
				if(answer[6]){listView1.Columns.Add("INTERESES (EX. IRA)",100,HorizontalAlignment.Center);}
				if(answer[7]){listView1.Columns.Add("DIV. FOMENTO LEY 26",125,HorizontalAlignment.Center);}
				if(answer[8]){listView1.Columns.Add("DIV. FOMENTO LEY 8",135,HorizontalAlignment.Center);}
				if(answer[9]){listView1.Columns.Add("OTROS PAGOS",100,HorizontalAlignment.Center);}


				if(TransacionesTerceo!= null)
				{
					// Every index is scanned, and a record is found only by its "separador"
					// marker; its fields sit at fixed offsets after it: +1 the date, +2 to +10
					// paid amounts, +15 to +23 withheld amounts.
					for(int scount =0 ; scount < TransacionesTerceo.Length;scount+=1)
					{
						// Because of &&, the date range test against the two pickers runs only
						// when the marker matches; a record outside the period adds no rows and
						// nothing to the totals.
						if("separador" == TransacionesTerceo[scount] && fc.Enrangoactivo(dateTimePicker1.Text,dateTimePicker2.Text,TransacionesTerceo[scount+1]) )
						{
							// This acts on the item principal still refers to, the last row added
							// or the first placeholder, before the variable is given a new item.
							principal.UseItemStyleForSubItems = true;
							principal = new ListViewItem();

							if(!lineanon){principal.BackColor = Color.Silver;}
							if(lineanon){principal.BackColor = Color.White;}
							 // The date plus a suffix fills the first column, so each record gives
							 // a paid row followed by a withheld row.
							 principal.Text = TransacionesTerceo[scount+1] + " Pagada ";
							if(answer[1]){principal.SubItems.Add(TransacionesTerceo[scount+2]);}
							if(answer[2]){principal.SubItems.Add(TransacionesTerceo[scount+3]);}
							if(answer[3]){principal.SubItems.Add(TransacionesTerceo[scount+4]);}
							if(answer[4]){principal.SubItems.Add(TransacionesTerceo[scount+5]);}
							if(answer[5]){principal.SubItems.Add(TransacionesTerceo[scount+6]);}
							if(answer[6]){principal.SubItems.Add(TransacionesTerceo[scount+7]);}
							if(answer[7]){principal.SubItems.Add(TransacionesTerceo[scount+8]);}
							if(answer[8]){principal.SubItems.Add(TransacionesTerceo[scount+9]);}
							if(answer[9]){principal.SubItems.Add(TransacionesTerceo[scount+10]);}
							listView1.Items.Add(principal);
							principal = new ListViewItem();
							if(!lineanon){principal.BackColor = Color.Silver;}
							if(lineanon){principal.BackColor = Color.White;}
							principal.Text = TransacionesTerceo[scount+1]+" Retenida";
							if(answer[1]){principal.SubItems.Add(TransacionesTerceo[scount+15]);}
							if(answer[2]){principal.SubItems.Add(TransacionesTerceo[scount+16]);}
							if(answer[3]){principal.SubItems.Add(TransacionesTerceo[scount+17]);}
							if(answer[4]){principal.SubItems.Add(TransacionesTerceo[scount+18]);}
							if(answer[5]){principal.SubItems.Add(TransacionesTerceo[scount+19]);}
							if(answer[6]){principal.SubItems.Add(TransacionesTerceo[scount+20]);}
							if(answer[7]){principal.SubItems.Add(TransacionesTerceo[scount+21]);}
							if(answer[8]){principal.SubItems.Add(TransacionesTerceo[scount+22]);}
							if(answer[9]){principal.SubItems.Add(TransacionesTerceo[scount+23]);}

							// Raw strings are converted and summed per category; paid service
							// amounts of 100.50 and 200 in two records leave totales[1] at 300.5.
							if(answer[1]){totales[1] = totales[1] + c.tranformacadeadouble(TransacionesTerceo[scount+2]);}
							if(answer[2]){totales[2] = totales[2] + c.tranformacadeadouble(TransacionesTerceo[scount+3]);}
							if(answer[3]){totales[3] = totales[3] + c.tranformacadeadouble(TransacionesTerceo[scount+4]);}
							if(answer[4]){totales[4] = totales[4] + c.tranformacadeadouble(TransacionesTerceo[scount+5]);}
							if(answer[5]){totales[5] = totales[5] + c.tranformacadeadouble(TransacionesTerceo[scount+6]);}
							if(answer[6]){totales[6] = totales[6] + c.tranformacadeadouble(TransacionesTerceo[scount+7]);}
							if(answer[7]){totales[7] = totales[7] + c.tranformacadeadouble(TransacionesTerceo[scount+8]);}
							if(answer[8]){totales[8] = totales[8] + c.tranformacadeadouble(TransacionesTerceo[scount+9]);}
							if(answer[9]){totales[9] = totales[9] + c.tranformacadeadouble(TransacionesTerceo[scount+10]);}
							if(answer[1]){totales[15] = totales[15] + c.tranformacadeadouble(TransacionesTerceo[scount+15]);}
							if(answer[2]){totales[16] = totales[16] + c.tranformacadeadouble(TransacionesTerceo[scount+16]);}
							if(answer[3]){totales[17] = totales[17] + c.tranformacadeadouble(TransacionesTerceo[scount+17]);}
							if(answer[4]){totales[18] = totales[18] + c.tranformacadeadouble(TransacionesTerceo[scount+18]);}
							if(answer[5]){totales[19] = totales[19] + c.tranformacadeadouble(TransacionesTerceo[scount+19]);}
							if(answer[6]){totales[20] = totales[20] + c.tranformacadeadouble(TransacionesTerceo[scount+20]);}
							if(answer[7]){totales[21] = totales[21] + c.tranformacadeadouble(TransacionesTerceo[scount+21]);}
							if(answer[8]){totales[22] = totales[22] + c.tranformacadeadouble(TransacionesTerceo[scount+22]);}
							if(answer[9]){totales[23] = totales[23] + c.tranformacadeadouble(TransacionesTerceo[scount+23]);}
						
							listView1.Items.Add(principal);
							// Flipped only after both rows are added, so the next record gets the
							// other color.
							lineanon = !lineanon;
						} 
					}
					
					// Total rows are added whenever the array exists, even if no record fell in
					// the period, in which case every total shows 0; these rows get no background
					// color.
					principal = new ListViewItem();
					principal.Text = "Totales Pagados";
					// Each sum goes to text through double.ToString in the current culture before
					// c.FormatNumeroComayCent formats it with the argument 5.
					if(answer[1]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[1].ToString() , 5));}
					if(answer[2]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[2].ToString(),5));}
					if(answer[3]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[3].ToString(),5));}
					if(answer[4]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[4].ToString(),5));}
					if(answer[5]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[5].ToString(),5));}
					if(answer[6]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[6].ToString(),5));}
					if(answer[7]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[7].ToString(),5));}
					if(answer[8]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[8].ToString(),5));}
					if(answer[9]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[9].ToString(),5));}
					listView1.Items.Add(principal);
					principal = new ListViewItem();
					principal.Text = "Totales Retenidos";
					if(answer[1]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[15].ToString(),5));}
					if(answer[2]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[16].ToString() , 5 ));}
					if(answer[3]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[17].ToString() , 5 ));}
					if(answer[4]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[18].ToString(),5));}
					if(answer[5]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[19].ToString(),5));}
					if(answer[6]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[20].ToString(),5));}
					if(answer[7]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[21].ToString(),5));}
					if(answer[8]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[22].ToString(),5));}
					if(answer[9]){principal.SubItems.Add(c.FormatNumeroComayCent(totales[23].ToString(),5));}
					listView1.Items.Add(principal);
				
				}
		
		
			}
			catch(Exception cu)
			{c.trampa(1,"err" + cu.Message);}
		}
		
		
	}
}
