/*
 * Builds a report in listView1 of dated payments and withholdings for each payer name returned by
 * cc.Cargalista3ceros, and ends it with grand totals across all payers. For each name it reads a
 * header record to derive a year key, then loads that payer's flat transaction array. Every
 * "separador"-marked entry dated within the two pickers becomes a paid row and a withheld row. The
 * same pass fills per-payer subtotals, report-wide sums and per-month sums, and the month sums are
 * formatted into the Mes and Mes2 fields. Rows are appended without clearing the list, and any
 * exception ends the report and goes to c.trampa.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Dalberio
{
	public partial class FormRepColist : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads the form fields Servidor, Companyid, Ano, UnoTitulodosnot, Traertodalaventa,
		/// cbinactibo and both date pickers, and writes TransacionesTerceo,
		/// ResumenTodastransaciones, Mes and Mes2. Set these before calling. Each call appends
		/// another full report below whatever listView1 already holds. Monthly strings left by an
		/// earlier call are overwritten only for months that receive a matching record this time.
		/// </summary>
		protected internal void list486b_completa(  )
		{
			// Everything runs under one try. A failure on any payer, for instance a marker with
			// fewer than 23 entries after it, ends the whole report: rows already added stay and
			// the grand total rows are never reached.
			try
			{
				// Report-wide sums across all payers. Slots 1 to 9 hold the paid columns and slots
				// 15 to 23 the withheld columns; no other slot is written by this method.
				double [] totales = new double [40];
				for(int i = 0;i<totales.Length;i++)
				{
					totales[i]=0;
				}

				// Monthly sum of all nine paid columns, indexed by month 1 to 12. It is declared
				// outside the payer loop, so each month accumulates every payer's records rather
				// than just one payer's.
				double [] VerdualzarmeBIEN = new double [25];
				// Monthly sums of the nine withheld columns, also indexed 1 to 12 and also shared
				// across all payers.
				double [] VerdualzarmeBIEN2 = new double [20];
			


				// Fetches the payer names for this company. Spaces in the company id become
				// underscores in every lookup made by this method.
				string [] librosiva = cc.Cargalista3ceros(Servidor,Companyid.Replace(" ","_"));
				// A null list skips all payer blocks. The grand total rows at the end are still
				// added, and every one of their cells formats zero.
				if(librosiva!=null)
				{
				// One pass per payer name. Each pass starts its own per-payer sums afresh, while
				// totales and the two monthly arrays carry over from pass to pass.
				for(int f=0;f<librosiva.Length;f++)
				{
						// The underscored name is used only to read the header record. The
						// transaction key further down is built from the raw name with its spaces
						// intact.
						string libro = librosiva[f].Replace(" ","_");
						// hacemos aqui la trampa para ver si hay Anos de mas
						// ahora programamos aqui el binario
						string [] codigo = cc.BinRecordLector3ceros(libro,Servidor, Companyid.Replace(" ","_"));
						// A payer whose header record can't be read gets no rows at all and adds
						// nothing to any sum.
						if(codigo!=null)
						{
						// Decides whether this payer's rows are added to the list. The sums kept
						// below are updated whether or not it is true.
						bool activarlafila=true;

						// Element 5 of the header record supplies the text that becomes the middle
						// part of the transaction key.
						string AnocogidoNOR = codigo[5];
						// Dash and slash separators are stripped. For example, "12/31/2022" would
						// become "12312022", which is eight characters.
						AnocogidoNOR= AnocogidoNOR.Replace("-","");
						AnocogidoNOR= AnocogidoNOR.Replace("/","");
						// Text still longer than eight characters loses its first four. A
						// twelve-character result therefore keeps only its last eight, while eight
						// or fewer characters are left as they are.
						if(AnocogidoNOR.Length>8)
						{
							AnocogidoNOR= AnocogidoNOR.Remove(0,4);
						}

						// Loads the payer's transactions under the key raw name + year text +
						// "4806B". Each entry in the flat array starts at a "separador" marker,
						// followed by the date at +1, nine paid amounts at +2..+10 and nine
						// withheld amounts at +15..+23. The field is replaced for every payer.
						TransacionesTerceo = cc.BinRecordLectorComprobante(librosiva[f]+AnocogidoNOR+"4806B",Servidor, Companyid.Replace(" ","_"));
					// With the checkbox ticked, a payer is shown only when the sum of its in-range
					// amounts is above zero. Unticked, every payer with a header record is shown.
					if(cbinactibo.Checked)
					{
						activarlafila=false;
						// Sum of every amount, paid and withheld, from entries whose date lies in
						// the picker range. Only whether it ends above zero matters.
						double cinactibo = 0;
						// A null transaction array leaves the sum at zero, so with the checkbox
						// ticked such a payer is hidden.
						if(TransacionesTerceo!=null)
						{
							for(int i=0;i<TransacionesTerceo.Length;i++)
							{
								// Only positions holding exactly "separador" start an entry. Every
								// other position is data, read through fixed offsets from its
								// marker.
								if("separador"==TransacionesTerceo[i])
								{
									// The range test receives the pickers' display text rather
									// than their Value, so the result depends on how Enrangoactivo
									// reads that text.
									if(fc.Enrangoactivo(dateTimePicker1.Text,dateTimePicker2.Text,TransacionesTerceo[i+1]))
									{
										// Offsets +2..+11 and +15..+23 are summed here, so +11
										// counts toward visibility even though it is never shown
										// or totalled below. For example, paid 100 and withheld
										// -100 give 0, which hides the payer.
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+2]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+3]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+4]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+5]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+6]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+7]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+8]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+9]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+10]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+11]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+15]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+16]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+17]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+18]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+19]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+20]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+21]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+22]);
										cinactibo+=c.tranformacadeadouble(TransacionesTerceo[i+23]);
									}
								}
							}
						}
						// Only a strictly positive sum reveals the payer. Zero, a negative sum or
						// no in-range entries keep it hidden, yet its in-range amounts still reach
						// totales, and all its entries still reach the monthly sums.
						if(cinactibo>0)
						{
							activarlafila=true;
						}
					}
					else
					{
						// Without the checkbox no pre-scan is done, and the payer is shown even
						// when none of its entries fall in range.
						activarlafila=true;
					}

						// The raw payer name, shown in the first title row.
						string VerdualTrata = librosiva[f];
						// Sums for this payer only, with slots 1 to 9 paid and 15 to 23 withheld.
						// They feed the two subtotal rows at the end of the block.
						double [] dobleslistview = new double [40];
						// Row colour toggle. Both rows of a dated pair share one colour, and the
						// toggle flips once per pair.
						bool coloraltenabloco = true;
						// Used as a scratch variable: each row gets a fresh ListViewItem before it
						// is filled.
						ListViewItem conteo = new ListViewItem();
						// When UnoTitulodosnot is 1, two title rows open each payer block: the
						// form code with the name, then the column headers.
						if(UnoTitulodosnot==1)
						{
							conteo = new ListViewItem();
							// Constant label of the first title row. The payer name follows in the
							// first sub-item, and the third cell is left blank.
							conteo.Text = "480.6B";
							conteo.SubItems.Add(VerdualTrata);
							conteo.SubItems.Add("");
							if(activarlafila)
							{
								this.listView1.Items.Add(conteo);
							}
						}
						// When title rows are off, this flip never happens, so the first dated
						// pair is White instead of Silver.
						if(UnoTitulodosnot==1)
						{
						conteo = new ListViewItem();
							// The toggle is still true here, so the column-header row is always
							// White.
							if(coloraltenabloco==false)
							{
								conteo.BackColor = Color.Silver;
							}
							if(coloraltenabloco==true)
							{
								conteo.BackColor = Color.White;
							}
							// Flipping after the header row makes the first dated pair Silver, the
							// second White, and so on.
							coloraltenabloco = !coloraltenabloco;
							// These nine headers line up with the nine amount columns of each
							// dated row. Paid offsets +2..+10 and withheld offsets +15..+23 follow
							// the same order.
							conteo.Text = "FECHA";
							conteo.SubItems.Add("PAGOS.SERVICIOS INDI ");
							conteo.SubItems.Add("PAGOS.SERVI.CORP. Y SOC");
							conteo.SubItems.Add("PA.INDEMNI.JUDI.EXTRAJU");
							conteo.SubItems.Add("DIVIDENDOS");
							conteo.SubItems.Add("DISTRIB.SOCIEDADES");
							conteo.SubItems.Add("INTER.(EX.IRA,APORT. EDUC)");
							conteo.SubItems.Add("DIV. FOMENTO LEY 26");
							conteo.SubItems.Add("DIV. FOMENTO LEY 8");
							conteo.SubItems.Add("OTROS PAGOS");
							// A hidden payer's title rows are built but never added.
							if(activarlafila)
							{
								this.listView1.Items.Add(conteo);
							}
						}
						//Aqui Terminamos titulo
						if(TransacionesTerceo!=null)
						{
							// When set, the whole raw array, markers included, is appended to
							// ResumenTodastransaciones before any date filter. It therefore also
							// carries out-of-range entries and hidden payers.
							if(Traertodalaventa)
							{
								for(int f1=0;f1<TransacionesTerceo.Length;f1++)
								{
									ResumenTodastransaciones.Add(TransacionesTerceo[f1]);
								}
							}
							// Each marker found here is read through fixed offsets, so a marker
							// must have at least 23 entries after it.
							for(int e=0;e<TransacionesTerceo.Length;e++)
							{
								if("separador"==TransacionesTerceo[e])
								{
									// Only entries inside the picker range produce rows and feed
									// the per-payer and report-wide sums.
									if(fc.Enrangoactivo(dateTimePicker1.Text,dateTimePicker2.Text,TransacionesTerceo[e+1]))
									
									{
										// This applies to the item built just before, which may
										// already be in the list.
										conteo.UseItemStyleForSubItems = true;
										conteo = new ListViewItem();
										if(coloraltenabloco==false)
										{
											conteo.BackColor = Color.Silver;
										}
										if(coloraltenabloco==true)
										{
											conteo.BackColor = Color.White;
										}
										// Paid row: the entry date followed by " Pagada ", then
										// the nine paid amounts exactly as stored, unformatted.
										conteo.Text = TransacionesTerceo[e+1]+" Pagada ";
										conteo.SubItems.Add(TransacionesTerceo[e+2]);
										conteo.SubItems.Add(TransacionesTerceo[e+3]);
										conteo.SubItems.Add(TransacionesTerceo[e+4]);
										conteo.SubItems.Add(TransacionesTerceo[e+5]);
										conteo.SubItems.Add(TransacionesTerceo[e+6]);
										conteo.SubItems.Add(TransacionesTerceo[e+7]);
										conteo.SubItems.Add(TransacionesTerceo[e+8]);
										conteo.SubItems.Add(TransacionesTerceo[e+9]);
										conteo.SubItems.Add(TransacionesTerceo[e+10]);
										// A hidden payer's rows are still built and its amounts
										// still summed; only the add to the list is skipped.
										if(activarlafila)
										{
											this.listView1.Items.Add(conteo);
										}
										conteo = new ListViewItem();
										if(coloraltenabloco==false)
										{
											conteo.BackColor = Color.Silver;
										}
										if(coloraltenabloco==true)
										{
											conteo.BackColor = Color.White;
										}
										// Withheld row, with the same date and the same colour as
										// the paid row above it.
										conteo.Text = TransacionesTerceo[e+1]+" Retenida";
										conteo.SubItems.Add(TransacionesTerceo[e+15]);
										conteo.SubItems.Add(TransacionesTerceo[e+16]);
										conteo.SubItems.Add(TransacionesTerceo[e+17]);
										conteo.SubItems.Add(TransacionesTerceo[e+18]);
										conteo.SubItems.Add(TransacionesTerceo[e+19]);
										conteo.SubItems.Add(TransacionesTerceo[e+20]);
										conteo.SubItems.Add(TransacionesTerceo[e+21]);
										conteo.SubItems.Add(TransacionesTerceo[e+22]);
										conteo.SubItems.Add(TransacionesTerceo[e+23]);
										// Per-payer paid sums. Slot n takes the amount at offset
										// n+1, so slot 1 takes +2 and slot 9 takes +10.
										dobleslistview[1]=dobleslistview[1]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										dobleslistview[2]=dobleslistview[2]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										dobleslistview[3]=dobleslistview[3]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										dobleslistview[4]=dobleslistview[4]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										dobleslistview[5]=dobleslistview[5]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										dobleslistview[6]=dobleslistview[6]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										dobleslistview[7]=dobleslistview[7]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										dobleslistview[8]=dobleslistview[8]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										dobleslistview[9]=dobleslistview[9]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);

										// The same paid amounts are added to the report-wide
										// totals, whether or not the payer is shown.
										totales[ 1]=totales[ 1]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										totales[ 2]=totales[ 2]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										totales[ 3]=totales[ 3]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										totales[ 4]=totales[ 4]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										totales[ 5]=totales[ 5]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										totales[ 6]=totales[ 6]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										totales[ 7]=totales[ 7]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										totales[ 8]=totales[ 8]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										totales[ 9]=totales[ 9]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);

										// Withheld sums use the same number for slot and offset,
										// so slot 15 takes +15.
										dobleslistview[15]=dobleslistview[15]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										dobleslistview[16]=dobleslistview[16]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										dobleslistview[17]=dobleslistview[17]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										dobleslistview[18]=dobleslistview[18]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										dobleslistview[19]=dobleslistview[19]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										dobleslistview[20]=dobleslistview[20]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										dobleslistview[21]=dobleslistview[21]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										dobleslistview[22]=dobleslistview[22]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										dobleslistview[23]=dobleslistview[23]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);

										// Report-wide withheld totals, again kept for hidden
										// payers too.
										totales[ 15]=totales[ 15]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										totales[ 16]=totales[ 16]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										totales[ 17]=totales[ 17]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										totales[ 18]=totales[ 18]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										totales[ 19]=totales[ 19]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										totales[ 20]=totales[ 20]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										totales[ 21]=totales[ 21]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										totales[ 22]=totales[ 22]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										totales[ 23]=totales[ 23]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										// The withheld row is added only after all sums are
										// updated. The colour flips once both rows of the pair are
										// done.
										if(activarlafila)
										{
											this.listView1.Items.Add(conteo);
										}
										coloraltenabloco = !coloraltenabloco;

									}
									// Monthly sums are tested against the whole year in Ano rather
									// than the picker range, so entries outside the picker range
									// still count here. Each test passes day 1 through "31" of its
									// month as text to Enrangoactivo, and the twelve tests run
									// independently of one another.
									if(fc.Enrangoactivo("1-1-"+Ano,"1-31-"+Ano,TransacionesTerceo[e+1]) )
									{
										// Month 1 folds all nine paid columns into one number. For
										// example, amounts of 100 and 50 in one entry add 150.
										VerdualzarmeBIEN[1]=VerdualzarmeBIEN[1]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[1]=VerdualzarmeBIEN[1]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[1]=VerdualzarmeBIEN[1]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[1]=VerdualzarmeBIEN[1]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[1]=VerdualzarmeBIEN[1]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[1]=VerdualzarmeBIEN[1]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[1]=VerdualzarmeBIEN[1]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[1]=VerdualzarmeBIEN[1]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[1]=VerdualzarmeBIEN[1]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										
										// Reformatted after every matching entry, so Mes[1] ends
										// up holding the running total. A month with no matching
										// entry is not written.
										Mes[1] = c.FormatNumeroComayCent(VerdualzarmeBIEN[1].ToString(),5);
										
										// Withheld counterpart for month 1, formatted into
										// Mes2[1].
										VerdualzarmeBIEN2[1]=VerdualzarmeBIEN2[1]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[1]=VerdualzarmeBIEN2[1]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[1]=VerdualzarmeBIEN2[1]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[1]=VerdualzarmeBIEN2[1]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[1]=VerdualzarmeBIEN2[1]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[1]=VerdualzarmeBIEN2[1]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[1]=VerdualzarmeBIEN2[1]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[1]=VerdualzarmeBIEN2[1]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[1]=VerdualzarmeBIEN2[1]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[1] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[1].ToString(),5);

									}
									// Months 2 to 12 repeat the month 1 block, using their own
									// index k in both arrays and in Mes and Mes2.
									if(fc.Enrangoactivo("2-1-"+Ano,"2-31-"+Ano,TransacionesTerceo[e+1]) )
									{

										VerdualzarmeBIEN[2]=VerdualzarmeBIEN[2]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[2]=VerdualzarmeBIEN[2]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[2]=VerdualzarmeBIEN[2]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[2]=VerdualzarmeBIEN[2]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[2]=VerdualzarmeBIEN[2]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[2]=VerdualzarmeBIEN[2]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[2]=VerdualzarmeBIEN[2]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[2]=VerdualzarmeBIEN[2]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[2]=VerdualzarmeBIEN[2]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										Mes[2] = c.FormatNumeroComayCent(VerdualzarmeBIEN[2].ToString(),5);

										VerdualzarmeBIEN2[2]=VerdualzarmeBIEN2[2]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[2]=VerdualzarmeBIEN2[2]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[2]=VerdualzarmeBIEN2[2]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[2]=VerdualzarmeBIEN2[2]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[2]=VerdualzarmeBIEN2[2]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[2]=VerdualzarmeBIEN2[2]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[2]=VerdualzarmeBIEN2[2]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[2]=VerdualzarmeBIEN2[2]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[2]=VerdualzarmeBIEN2[2]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[2] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[2].ToString(),5);

									}
									if(fc.Enrangoactivo("3-1-"+Ano,"3-31-"+Ano,TransacionesTerceo[e+1]) )
									{

										VerdualzarmeBIEN[3]=VerdualzarmeBIEN[3]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[3]=VerdualzarmeBIEN[3]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[3]=VerdualzarmeBIEN[3]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[3]=VerdualzarmeBIEN[3]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[3]=VerdualzarmeBIEN[3]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[3]=VerdualzarmeBIEN[3]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[3]=VerdualzarmeBIEN[3]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[3]=VerdualzarmeBIEN[3]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[3]=VerdualzarmeBIEN[3]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										Mes[3] = c.FormatNumeroComayCent(VerdualzarmeBIEN[3].ToString(),5);

										VerdualzarmeBIEN2[3]=VerdualzarmeBIEN2[3]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[3]=VerdualzarmeBIEN2[3]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[3]=VerdualzarmeBIEN2[3]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[3]=VerdualzarmeBIEN2[3]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[3]=VerdualzarmeBIEN2[3]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[3]=VerdualzarmeBIEN2[3]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[3]=VerdualzarmeBIEN2[3]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[3]=VerdualzarmeBIEN2[3]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[3]=VerdualzarmeBIEN2[3]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[3] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[3].ToString(),5);

									}

									if(fc.Enrangoactivo("4-1-"+Ano,"4-31-"+Ano,TransacionesTerceo[e+1]) )
									{

										VerdualzarmeBIEN[4]=VerdualzarmeBIEN[4]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[4]=VerdualzarmeBIEN[4]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[4]=VerdualzarmeBIEN[4]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[4]=VerdualzarmeBIEN[4]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[4]=VerdualzarmeBIEN[4]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[4]=VerdualzarmeBIEN[4]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[4]=VerdualzarmeBIEN[4]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[4]=VerdualzarmeBIEN[4]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[4]=VerdualzarmeBIEN[4]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										Mes[4] = c.FormatNumeroComayCent(VerdualzarmeBIEN[4].ToString(),5);

										VerdualzarmeBIEN2[4]=VerdualzarmeBIEN2[4]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[4]=VerdualzarmeBIEN2[4]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[4]=VerdualzarmeBIEN2[4]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[4]=VerdualzarmeBIEN2[4]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[4]=VerdualzarmeBIEN2[4]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[4]=VerdualzarmeBIEN2[4]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[4]=VerdualzarmeBIEN2[4]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[4]=VerdualzarmeBIEN2[4]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[4]=VerdualzarmeBIEN2[4]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[4] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[4].ToString(),5);

									}
									if(fc.Enrangoactivo("5-1-"+Ano,"5-31-"+Ano,TransacionesTerceo[e+1]) )
									{
										VerdualzarmeBIEN[5]=VerdualzarmeBIEN[5]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[5]=VerdualzarmeBIEN[5]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[5]=VerdualzarmeBIEN[5]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[5]=VerdualzarmeBIEN[5]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[5]=VerdualzarmeBIEN[5]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[5]=VerdualzarmeBIEN[5]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[5]=VerdualzarmeBIEN[5]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[5]=VerdualzarmeBIEN[5]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[5]=VerdualzarmeBIEN[5]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										Mes[5] = c.FormatNumeroComayCent(VerdualzarmeBIEN[5].ToString(),5);

										VerdualzarmeBIEN2[5]=VerdualzarmeBIEN2[5]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[5]=VerdualzarmeBIEN2[5]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[5]=VerdualzarmeBIEN2[5]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[5]=VerdualzarmeBIEN2[5]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[5]=VerdualzarmeBIEN2[5]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[5]=VerdualzarmeBIEN2[5]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[5]=VerdualzarmeBIEN2[5]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[5]=VerdualzarmeBIEN2[5]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[5]=VerdualzarmeBIEN2[5]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[5] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[5].ToString(),5);

									}

									if(fc.Enrangoactivo("6-1-"+Ano,"6-31-"+Ano,TransacionesTerceo[e+1]) )
									{
										VerdualzarmeBIEN[6]=VerdualzarmeBIEN[6]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[6]=VerdualzarmeBIEN[6]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[6]=VerdualzarmeBIEN[6]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[6]=VerdualzarmeBIEN[6]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[6]=VerdualzarmeBIEN[6]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[6]=VerdualzarmeBIEN[6]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[6]=VerdualzarmeBIEN[6]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[6]=VerdualzarmeBIEN[6]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[6]=VerdualzarmeBIEN[6]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										Mes[6] = c.FormatNumeroComayCent(VerdualzarmeBIEN[6].ToString(),5);

										VerdualzarmeBIEN2[6]=VerdualzarmeBIEN2[6]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[6]=VerdualzarmeBIEN2[6]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[6]=VerdualzarmeBIEN2[6]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[6]=VerdualzarmeBIEN2[6]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[6]=VerdualzarmeBIEN2[6]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[6]=VerdualzarmeBIEN2[6]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[6]=VerdualzarmeBIEN2[6]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[6]=VerdualzarmeBIEN2[6]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[6]=VerdualzarmeBIEN2[6]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[6] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[6].ToString(),5);

									}


									if(fc.Enrangoactivo("7-1-"+Ano,"7-31-"+Ano,TransacionesTerceo[e+1]) )
									{
										VerdualzarmeBIEN[7]=VerdualzarmeBIEN[7]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[7]=VerdualzarmeBIEN[7]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[7]=VerdualzarmeBIEN[7]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[7]=VerdualzarmeBIEN[7]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[7]=VerdualzarmeBIEN[7]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[7]=VerdualzarmeBIEN[7]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[7]=VerdualzarmeBIEN[7]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[7]=VerdualzarmeBIEN[7]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[7]=VerdualzarmeBIEN[7]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										Mes[7] = c.FormatNumeroComayCent(VerdualzarmeBIEN[7].ToString(),5);

										VerdualzarmeBIEN2[7]=VerdualzarmeBIEN2[7]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[7]=VerdualzarmeBIEN2[7]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[7]=VerdualzarmeBIEN2[7]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[7]=VerdualzarmeBIEN2[7]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[7]=VerdualzarmeBIEN2[7]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[7]=VerdualzarmeBIEN2[7]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[7]=VerdualzarmeBIEN2[7]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[7]=VerdualzarmeBIEN2[7]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[7]=VerdualzarmeBIEN2[7]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[7] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[7].ToString(),5);

									}

									if(fc.Enrangoactivo("8-1-"+Ano,"8-31-"+Ano,TransacionesTerceo[e+1]) )
									{
										VerdualzarmeBIEN[8]=VerdualzarmeBIEN[8]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[8]=VerdualzarmeBIEN[8]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[8]=VerdualzarmeBIEN[8]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[8]=VerdualzarmeBIEN[8]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[8]=VerdualzarmeBIEN[8]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[8]=VerdualzarmeBIEN[8]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[8]=VerdualzarmeBIEN[8]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[8]=VerdualzarmeBIEN[8]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[8]=VerdualzarmeBIEN[8]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										Mes[8] = c.FormatNumeroComayCent(VerdualzarmeBIEN[8].ToString(),5);

										VerdualzarmeBIEN2[8]=VerdualzarmeBIEN2[8]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[8]=VerdualzarmeBIEN2[8]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[8]=VerdualzarmeBIEN2[8]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[8]=VerdualzarmeBIEN2[8]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[8]=VerdualzarmeBIEN2[8]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[8]=VerdualzarmeBIEN2[8]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[8]=VerdualzarmeBIEN2[8]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[8]=VerdualzarmeBIEN2[8]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[8]=VerdualzarmeBIEN2[8]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[8] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[8].ToString(),5);

									}
									if(fc.Enrangoactivo("9-1-"+Ano,"9-31-"+Ano,TransacionesTerceo[e+1]) )
									{
										VerdualzarmeBIEN[9]=VerdualzarmeBIEN[9]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[9]=VerdualzarmeBIEN[9]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[9]=VerdualzarmeBIEN[9]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[9]=VerdualzarmeBIEN[9]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[9]=VerdualzarmeBIEN[9]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[9]=VerdualzarmeBIEN[9]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[9]=VerdualzarmeBIEN[9]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[9]=VerdualzarmeBIEN[9]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[9]=VerdualzarmeBIEN[9]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										Mes[9] = c.FormatNumeroComayCent(VerdualzarmeBIEN[9].ToString(),5);

										VerdualzarmeBIEN2[9]=VerdualzarmeBIEN2[9]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[9]=VerdualzarmeBIEN2[9]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[9]=VerdualzarmeBIEN2[9]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[9]=VerdualzarmeBIEN2[9]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[9]=VerdualzarmeBIEN2[9]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[9]=VerdualzarmeBIEN2[9]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[9]=VerdualzarmeBIEN2[9]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[9]=VerdualzarmeBIEN2[9]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[9]=VerdualzarmeBIEN2[9]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[9] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[9].ToString(),5);

									}
									if(fc.Enrangoactivo("10-1-"+Ano,"10-31-"+Ano,TransacionesTerceo[e+1]) )
									{
										VerdualzarmeBIEN[10]=VerdualzarmeBIEN[10]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[10]=VerdualzarmeBIEN[10]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[10]=VerdualzarmeBIEN[10]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[10]=VerdualzarmeBIEN[10]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[10]=VerdualzarmeBIEN[10]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[10]=VerdualzarmeBIEN[10]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[10]=VerdualzarmeBIEN[10]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[10]=VerdualzarmeBIEN[10]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[10]=VerdualzarmeBIEN[10]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										Mes[10] = c.FormatNumeroComayCent(VerdualzarmeBIEN[10].ToString(),5);

										VerdualzarmeBIEN2[10]=VerdualzarmeBIEN2[10]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[10]=VerdualzarmeBIEN2[10]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[10]=VerdualzarmeBIEN2[10]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[10]=VerdualzarmeBIEN2[10]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[10]=VerdualzarmeBIEN2[10]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[10]=VerdualzarmeBIEN2[10]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[10]=VerdualzarmeBIEN2[10]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[10]=VerdualzarmeBIEN2[10]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[10]=VerdualzarmeBIEN2[10]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[10] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[10].ToString(),5);

									}
									if(fc.Enrangoactivo("11-1-"+Ano,"11-31-"+Ano,TransacionesTerceo[e+1]) )
									{
										VerdualzarmeBIEN[11]=VerdualzarmeBIEN[11]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[11]=VerdualzarmeBIEN[11]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[11]=VerdualzarmeBIEN[11]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[11]=VerdualzarmeBIEN[11]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[11]=VerdualzarmeBIEN[11]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[11]=VerdualzarmeBIEN[11]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[11]=VerdualzarmeBIEN[11]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[11]=VerdualzarmeBIEN[11]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[11]=VerdualzarmeBIEN[11]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										Mes[11] = c.FormatNumeroComayCent(VerdualzarmeBIEN[11].ToString(),5);

										VerdualzarmeBIEN2[11]=VerdualzarmeBIEN2[11]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[11]=VerdualzarmeBIEN2[11]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[11]=VerdualzarmeBIEN2[11]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[11]=VerdualzarmeBIEN2[11]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[11]=VerdualzarmeBIEN2[11]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[11]=VerdualzarmeBIEN2[11]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[11]=VerdualzarmeBIEN2[11]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[11]=VerdualzarmeBIEN2[11]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[11]=VerdualzarmeBIEN2[11]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[11] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[11].ToString(),5);

									}
									if(fc.Enrangoactivo("12-1-"+Ano,"12-31-"+Ano,TransacionesTerceo[e+1]) )
									{
										VerdualzarmeBIEN[12]=VerdualzarmeBIEN[12]+ c.tranformacadeadouble(TransacionesTerceo[e+2]);
										VerdualzarmeBIEN[12]=VerdualzarmeBIEN[12]+ c.tranformacadeadouble(TransacionesTerceo[e+3]);
										VerdualzarmeBIEN[12]=VerdualzarmeBIEN[12]+ c.tranformacadeadouble(TransacionesTerceo[e+4]);
										VerdualzarmeBIEN[12]=VerdualzarmeBIEN[12]+ c.tranformacadeadouble(TransacionesTerceo[e+5]);
										VerdualzarmeBIEN[12]=VerdualzarmeBIEN[12]+ c.tranformacadeadouble(TransacionesTerceo[e+6]);
										VerdualzarmeBIEN[12]=VerdualzarmeBIEN[12]+ c.tranformacadeadouble(TransacionesTerceo[e+7]);
										VerdualzarmeBIEN[12]=VerdualzarmeBIEN[12]+ c.tranformacadeadouble(TransacionesTerceo[e+8]);
										VerdualzarmeBIEN[12]=VerdualzarmeBIEN[12]+ c.tranformacadeadouble(TransacionesTerceo[e+9]);
										VerdualzarmeBIEN[12]=VerdualzarmeBIEN[12]+ c.tranformacadeadouble(TransacionesTerceo[e+10]);
										Mes[12] = c.FormatNumeroComayCent(VerdualzarmeBIEN[12].ToString(),5);

										VerdualzarmeBIEN2[12]=VerdualzarmeBIEN2[12]+ c.tranformacadeadouble(TransacionesTerceo[e+15]);
										VerdualzarmeBIEN2[12]=VerdualzarmeBIEN2[12]+ c.tranformacadeadouble(TransacionesTerceo[e+16]);
										VerdualzarmeBIEN2[12]=VerdualzarmeBIEN2[12]+ c.tranformacadeadouble(TransacionesTerceo[e+17]);
										VerdualzarmeBIEN2[12]=VerdualzarmeBIEN2[12]+ c.tranformacadeadouble(TransacionesTerceo[e+18]);
										VerdualzarmeBIEN2[12]=VerdualzarmeBIEN2[12]+ c.tranformacadeadouble(TransacionesTerceo[e+19]);
										VerdualzarmeBIEN2[12]=VerdualzarmeBIEN2[12]+ c.tranformacadeadouble(TransacionesTerceo[e+20]);
										VerdualzarmeBIEN2[12]=VerdualzarmeBIEN2[12]+ c.tranformacadeadouble(TransacionesTerceo[e+21]);
										VerdualzarmeBIEN2[12]=VerdualzarmeBIEN2[12]+ c.tranformacadeadouble(TransacionesTerceo[e+22]);
										VerdualzarmeBIEN2[12]=VerdualzarmeBIEN2[12]+ c.tranformacadeadouble(TransacionesTerceo[e+23]);
										Mes2[12] = c.FormatNumeroComayCent(VerdualzarmeBIEN2[12].ToString(),5);

									}

								}
								
							}
							// Per-payer paid subtotal row. It is built even when the payer had no
							// in-range entries, in which case every cell formats zero; it is
							// skipped only for a hidden payer.
							conteo = new ListViewItem();
							conteo.Text="Totales Pagados";
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[1].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[2].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[3].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[4].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[5].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[6].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[7].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[8].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[9].ToString(),5));
							if(activarlafila)
							{
								this.listView1.Items.Add(conteo);
							}
							// Per-payer withheld subtotal from slots 15 to 23. Neither subtotal
							// row sets a BackColor, so both keep the list's default.
							conteo = new ListViewItem();
							conteo.Text="Totales Retenidos";
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[15].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[16].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[17].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[18].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[19].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[20].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[21].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[22].ToString(),5));
							conteo.SubItems.Add(c.FormatNumeroComayCent(dobleslistview[23].ToString(),5));
							if(activarlafila)
							{
								this.listView1.Items.Add(conteo);
							}
						}


						// Closing separator of sixteen cells: the text plus fifteen sub-items. It
						// is added for every visible payer, even one whose transaction array was
						// null.
						string separadiablo = "---------------";
						conteo = new ListViewItem();
						conteo.Text = separadiablo;
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						conteo.SubItems.Add(separadiablo);
						if(activarlafila)
						{
							this.listView1.Items.Add(conteo);
						}
						// Blank spacer row of the same width, separating this payer's block from
						// the next one.
						string separadible = "";
						conteo = new ListViewItem();
						conteo.Text = "";
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						conteo.SubItems.Add(separadible);
						if(activarlafila)
						{
							this.listView1.Items.Add(conteo);
						}
					}//Aqui hemos terminado de leer la linea de datos de codigo
				}
				}//aqui terminamos la linea de datos librosiva !=null


				// Grand paid totals over every payer processed, hidden ones included. Unlike the
				// per-payer rows, the two grand total rows are always added.
				ListViewItem conteox = new ListViewItem();
				conteox.Text="Totales Pagados";
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[1].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[2].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[3].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[4].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[5].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[6].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[7].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[8].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[9].ToString(),5));
				this.listView1.Items.Add(conteox);
				// Grand withheld totals from slots 15 to 23.
				conteox = new ListViewItem();
				conteox.Text="Totales Retenidos";
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[15].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[16].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[17].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[18].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[19].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[20].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[21].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[22].ToString(),5));
				conteox.SubItems.Add(c.FormatNumeroComayCent(totales[23].ToString(),5));
				this.listView1.Items.Add(conteox);
				
			}
			catch(Exception aa)
			{
				// Passes the exception message and source to c.trampa with code 1. Nothing is
				// rethrown, so the method returns normally with a partial report.
				c.trampa(1,aa.Message+aa.Source);
			}
		}
	}
}
