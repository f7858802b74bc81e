/*
 * Rebuilds listView1 as a payroll history grid for the employees listed by cc.CargalistaEmpleados,
 * with one column for each answer flag that is set plus fixed leading and trailing columns. For
 * each employee it reads two string arrays and, when cbinactibo is checked, drops employees with
 * no in-range amounts. It then walks the "separador"-delimited pay records whose date passes
 * fc.Enrangoactivo, adding their fields into a per-employee totals array and, when ck is checked,
 * queuing a detail row. Rows are first queued as flat strings in an ArrayList, each one introduced
 * by the marker "reporteeeeeeeeeee" and laid out in fixed slots. A final pass turns each marker
 * into a ListViewItem by reading slot offsets, filtered by the same answer flags that built the
 * columns. Each employee's sums give a SUBTOTAL row and are folded into susbtotales for the
 * closing TOTAL row, while cadenanombredeempleado and cadenanumerodetrasacion get one entry per
 * displayed row.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;
using System.Net.Mail;

namespace Dalberio
{
	public partial class FormRepColist : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the whole grid in one call. An exception that escapes the per-record try lands in
		/// the outer catch, which passes the message to c.trampa. Items are added only in the final
		/// display pass, so a failure while queuing leaves listView1 with its new columns and no
		/// rows, while a failure during display keeps only the rows already added.
		/// </summary>
		protected internal void ListaEmpleadosResumenPorcompHistory() {
			try {
				// Holds every queued row as one flat run of strings: a marker entry followed by
				// the row's cells, so slot n of a row is always at marker index + n. Nothing else
				// separates rows, so every Add below must keep the slot positions the display pass
				// expects.
				ArrayList arrayList = new ArrayList();
				// Both lists are cleared here and refilled in the display pass with one entry per
				// ListViewItem, so position k in each list belongs to the k-th row added to
				// listView1.
				this.cadenanombredeempleado.Clear();
				this.cadenanumerodetrasacion.Clear();
				string str = "";
				// Running WAGES figure for the current pay record. It is reassigned at the first
				// field of each record, so it never carries over from one record to the next.
				double single = (double)0.00F;
				// Row shading toggle. It starts true, so the first row is white, and it flips on
				// every row, including title, caption, separator and total rows.
				bool flag15 = true;
				// Items and columns are both cleared because the subitem order built later depends
				// on the current answer flags.
				this.listView1.Items.Clear();
				this.listView1.Columns.Clear();
				ListViewItem listViewItem = new ListViewItem();
				// FECHA and WAGES are always present and become the item text and first subitem.
				// Flags answer[1] to answer[34] then add optional columns in index order, and the
				// display pass must test the same flags in the same order or cells fall under the
				// wrong caption.
				this.listView1.Columns.Add("FECHA", 75, HorizontalAlignment.Center);
				this.listView1.Columns.Add("WAGES", 75, HorizontalAlignment.Center);
				if(answer[1]) {
					this.listView1.Columns.Add("REG.PAY", 75, HorizontalAlignment.Center);
				}
				if(answer[2]) {
					this.listView1.Columns.Add("VACATIONS", 75, HorizontalAlignment.Center);
				}
				if(answer[3]) {
					this.listView1.Columns.Add("SICK PAY", 100, HorizontalAlignment.Center);
				}
				if(answer[4]) {
					this.listView1.Columns.Add("OVER TIM..", 75, HorizontalAlignment.Center);
				}
				if(answer[5]) {
					this.listView1.Columns.Add("COMISION", 75, HorizontalAlignment.Center);
				}
				if(answer[6]) {
					this.listView1.Columns.Add("CONCESIONS", 100, HorizontalAlignment.Center);
				}
				if(answer[7]) {
					this.listView1.Columns.Add("PROPINAS", 75, HorizontalAlignment.Center);
				}
				if(answer[8]) {
					this.listView1.Columns.Add("COSTO PENS..", 75, HorizontalAlignment.Center);
				}
				if(answer[9]) {
					this.listView1.Columns.Add("CODA", 75, HorizontalAlignment.Center);
				}
				if(answer[10]) {
					this.listView1.Columns.Add("Vacante", 75, HorizontalAlignment.Center);
				}
				if(answer[11]) {
					this.listView1.Columns.Add("TRIB. 1", 75, HorizontalAlignment.Center);
				}
				if(answer[12]) {
					this.listView1.Columns.Add("TRIB. 2", 75, HorizontalAlignment.Center);
				}
				if(answer[13]) {
					this.listView1.Columns.Add("TRIB. 3", 75, HorizontalAlignment.Center);
				}
				if(answer[14]) {
					this.listView1.Columns.Add("REEMBOL..", 75, HorizontalAlignment.Center);
				}
				if(answer[15]) {
					this.listView1.Columns.Add("RETIRO", 75, HorizontalAlignment.Center);
				}
				if(answer[16]) {
					this.listView1.Columns.Add("ASUME", 75, HorizontalAlignment.Center);
				}
				if(answer[17]) {
					this.listView1.Columns.Add("INC. TAX", 75, HorizontalAlignment.Center);
				}
				if(answer[18]) {
					this.listView1.Columns.Add("SS RET EMPLOYEE", 120, HorizontalAlignment.Center);
				}
				if(answer[19]) {
					this.listView1.Columns.Add("SS TIPS EMPLOYEE", 120, HorizontalAlignment.Center);
				}
				if(answer[20]) {
					this.listView1.Columns.Add("MEDICARE EMPLOYEE", 120, HorizontalAlignment.Center);
				}
				if(answer[21]) {
					this.listView1.Columns.Add("DISABILITY EMPLOYEE", 120, HorizontalAlignment.Center);
				}
				if(answer[22]) {
					this.listView1.Columns.Add("CHOFER ", 75, HorizontalAlignment.Center);
				}
				if(answer[23]) {
					this.listView1.Columns.Add("OTROS 1", 75, HorizontalAlignment.Center);
				}
				if(answer[24]) {
					this.listView1.Columns.Add("OTROS 2", 80, HorizontalAlignment.Center);
				}
				if(answer[25]) {
					this.listView1.Columns.Add("CHOFER SEMANAS", 75, HorizontalAlignment.Center);
				}
				if(answer[26]) {
					this.listView1.Columns.Add("DUPLICA TU $", 100, HorizontalAlignment.Center);
				}
				if(answer[27]) {
					this.listView1.Columns.Add("CUBIE. SALUD", 100, HorizontalAlignment.Center);
				}
				if(answer[28]) {
					this.listView1.Columns.Add("DONATIVOS", 75, HorizontalAlignment.Center);
				}
				if(answer[29]) {
					this.listView1.Columns.Add("PAGO TOTAL", 75, HorizontalAlignment.Center);
				}
				if(answer[30]) {
					this.listView1.Columns.Add("SS RET EMPLOYER", 120, HorizontalAlignment.Center);
				}
				if(answer[31]) {
					this.listView1.Columns.Add("SS TIPS EMPLOYER", 120, HorizontalAlignment.Center);
				}
				if(answer[32]) {
					this.listView1.Columns.Add("DEDUC 1", 120, HorizontalAlignment.Center);
				}
				if(answer[33]) {
					this.listView1.Columns.Add("DEDUC 2", 120, HorizontalAlignment.Center);
				}
				if(answer[34]) {
					this.listView1.Columns.Add("DEDUCT 3", 120, HorizontalAlignment.Center);
				}
				// These three captions are always present and pair with the three unconditional
				// subitems taken from slots 42, 43 and 44 of every row.
				this.listView1.Columns.Add("MEDICARE EMPLOYER", 120, HorizontalAlignment.Center);
				this.listView1.Columns.Add("DISABILITY EMPLOYER", 120, HorizontalAlignment.Center);
				this.listView1.Columns.Add("NET PAY", 75, HorizontalAlignment.Center);
				// Six untitled columns follow. The display pass never adds subitems for them, so
				// they stay empty.
				this.listView1.Columns.Add("", 75, HorizontalAlignment.Center);
				this.listView1.Columns.Add("", 75, HorizontalAlignment.Center);
				this.listView1.Columns.Add("", 75, HorizontalAlignment.Center);
				this.listView1.Columns.Add("", 75, HorizontalAlignment.Center);
				this.listView1.Columns.Add("", 75, HorizontalAlignment.Center);
				this.listView1.Columns.Add("", 75, HorizontalAlignment.Center);
				// _totalCompany holds sums for one employee only, by fixed index, and is replaced
				// after each employee; susbtotales adds up those arrays for the TOTAL row. Indexes
				// 1 to 30, 35 to 38 and 42 to 44 are the ones written below.
				double[] _totalCompany = new double[80];
				double[] susbtotales = new double[80];
				string[] filerec = new string[40];
				// Every cc call receives Companyid with spaces replaced by underscores. A null
				// list skips all rows, including TOTAL, so the grid keeps only its columns.
				string[] lismakecheckfile = cc.CargalistaEmpleados(Companyid.Replace(" ", "_"), Servidor);
				if(lismakecheckfile != null) {
					for(int i = 0; i < lismakecheckfile.Length; i++) {
						bool ab = true;
						// filerec supplies the employee heading fields (slots 24, 1 and 26 are
						// read) and record1 supplies the pay history; both come from the same
						// entry lismakecheckfile[i].
						filerec = cc.BinRecordLectorIEmpleado(lismakecheckfile[i], Servidor, Companyid.Replace(" ", "_"));
						string[] record1 = cc.BinRecordLectorw2(lismakecheckfile[i], Servidor, Companyid.Replace(" ", "_"));
						// When cbinactibo is checked, an employee is kept only if the listed
						// fields of its in-range records add up to more than zero. For example,
						// one in-range record with all fields 0 gives d = 0 and the employee is
						// dropped, while a single 10.00 keeps it. When it is unchecked, every
						// employee is kept.
						if(cbinactibo.Checked) {
							ab = false;
							double d = 0;
							if(record1 != null) {
								// This scan has no try of its own. An offset past the end of
								// record1 (the furthest read is +56) goes to the outer catch and
								// ends the report before any row is shown.
								for(int j = 0; j < record1.Length; j++) {
									// Each pay record starts at a "separador" entry, with its date
									// at +1 and every amount at a fixed offset from the marker.
									// These offsets must match the ones in the accumulation loop
									// further down.
									if("separador" == record1[j]) {
										string m = record1[j + 1];
										if(fc.Enrangoactivo(dateTimePicker1.Text, dateTimePicker2.Text, m)) {
											d += c.tranformacadeadouble(record1[j + 2]);
											d += c.tranformacadeadouble(record1[j + 33]);
											d += c.tranformacadeadouble(record1[j + 47]);
											d += c.tranformacadeadouble(record1[j + 39]);
											d += c.tranformacadeadouble(record1[j + 3]);
											d += c.tranformacadeadouble(record1[j + 4]);
											d += c.tranformacadeadouble(record1[j + 5]);
											d += c.tranformacadeadouble(record1[j + 20]);
											d += c.tranformacadeadouble(record1[j + 9]);
											d += c.tranformacadeadouble(record1[j + 10]);
											d += c.tranformacadeadouble(record1[j + 24]);
											d += c.tranformacadeadouble(record1[j + 25]);
											d += c.tranformacadeadouble(record1[j + 26]);
											d += c.tranformacadeadouble(record1[j + 6]);
											d += c.tranformacadeadouble(record1[j + 8]);
											d += c.tranformacadeadouble(record1[j + 17]);
											d += c.tranformacadeadouble(record1[j + 7]);
											d += c.tranformacadeadouble(record1[j + 11]);
											d += c.tranformacadeadouble(record1[j + 13]);
											d += c.tranformacadeadouble(record1[j + 12]);
											d += c.tranformacadeadouble(record1[j + 19]);
											d += c.tranformacadeadouble(record1[j + 21]);
											d += c.tranformacadeadouble(record1[j + 48]);
											d += c.tranformacadeadouble(record1[j + 41]);
											d += c.tranformacadeadouble(record1[j + 56]);
											d += c.tranformacadeadouble(record1[j + 16]);
											d += c.tranformacadeadouble(record1[j + 30]);
											d += c.tranformacadeadouble(record1[j + 31]);
											d += c.tranformacadeadouble(record1[j + 32]);
											d += c.tranformacadeadouble(record1[j + 56]);
										}
									}
								}
							}
							if(d > 0)
								ab = true;
						}
						else {
							ab = true;
						}
						if(ab) {
							// A null filerec drops the employee completely: it gets no rows and
							// adds nothing to susbtotales.
							if(filerec != null) {
								// When UnoTitulodosnot is 1, each employee gets a title row
								// followed by a caption row. The title row shows filerec slot 24
								// as item text, slot 1 as the first subitem, and formatted slot 26
								// in the REG.PAY position when that column is shown.
								if(this.UnoTitulodosnot == 1) {
									arrayList.Add("reporteeeeeeeeeee");
									if(this.UnoTitulodosnot == 1) {
										arrayList.Add(filerec[24]);
									}
									else {
										arrayList.Add("");
									}
									if(this.UnoTitulodosnot == 1) {
										arrayList.Add(filerec[1]);
									}
									else {
										arrayList.Add("");
									}
									if(this.UnoTitulodosnot == 1) {
										arrayList.Add(c.formatear_seguro_sexsual(filerec[26]));
									}
									else {
										arrayList.Add("");
									}
									// Padding makes the title row 59 cells long after its marker,
									// which is more than the 44 the display pass reads.
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add(str);
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									// The caption row repeats the column names for each employee.
									// Caption n sits in slot n so it appears exactly when its
									// column does; for example, REG PAY in slot 3 shows only when
									// answer[1] is set, like the REG.PAY column. Slots 32 to 36
									// are blank, and slots 34 and 35 feed the two side lists.
									arrayList.Add("reporteeeeeeeeeee");
									arrayList.Add("FECHA");
									arrayList.Add("WAGES");
									arrayList.Add("REG PAY");
									arrayList.Add("VACATIONS");
									arrayList.Add("SICK PAY");
									arrayList.Add("OVER TIM");
									arrayList.Add("COMISION");
									arrayList.Add("CONCESION");
									arrayList.Add("PROPINAS");
									arrayList.Add("COSTO.PENSI");
									arrayList.Add("CODA");
									arrayList.Add("Vacante");
									arrayList.Add("TRIB. 1");
									arrayList.Add("TRIB. 2");
									arrayList.Add("TRIB. 3");
									arrayList.Add("REEMBOL");
									arrayList.Add("RETIR");
									arrayList.Add("ASUME");
									arrayList.Add("INC TAX");
									arrayList.Add("SS RET EMPLOYEE");
									arrayList.Add("SS TIPS EMPLOYEE");
									arrayList.Add("MEDICARE EMPLOYEE");
									arrayList.Add("DISABILITY EMPLOYEE");
									arrayList.Add("CHOFER");
									arrayList.Add("OTROS 1");
									arrayList.Add("OTROS 2");
									arrayList.Add("CHOFER SEMANAS");
									arrayList.Add("DUPLICA TU $");
									arrayList.Add("CUBIE. SALUD");
									arrayList.Add("DONATIVOS");
									arrayList.Add("PAGO TOTAL");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("SS RET EMPLOYER");
									arrayList.Add("SS TIPS EMPLOYER");
									arrayList.Add("DEDUC 1");
									arrayList.Add("DEDUC 2");
									arrayList.Add("DEDUCT 3");
									arrayList.Add("MEDICARE EMPLOYER");
									arrayList.Add("DISABILITY EMPLOYER");
									arrayList.Add("NET PAY");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
								}
								if(record1 != null) {
									// Walks every pay record again, this time adding amounts into
									// _totalCompany. Only records whose date passes
									// fc.Enrangoactivo for the two picker texts count.
									for(int i1 = 0; i1 < record1.Length; i1++) {
										if("separador" == record1[i1]) {
											// This try covers one record. An exception, such as an
											// offset past the array end, goes to c.trampa and
											// scanning continues at the next marker, but any
											// _totalCompany slots already added for that record
											// keep their additions.
											try {
												string s = record1[i1 + 1];
												if(fc.Enrangoactivo(this.dateTimePicker1.Text, this.dateTimePicker2.Text, s)) {
													double subesegur = 0;
													double sstotal = 0;
													double sstotal8 = 0;
													_totalCompany[1] += c.tranformacadeadouble(record1[i1 + 2]);
													// single, shown as WAGES, is the sum of fields +2,
													// +33, +47, +39, +48 and +41. For example, +2 = 500,
													// +47 = 20, +48 = 30 and the rest 0 give single =
													// 550.
													single = c.tranformacadeadouble(record1[i1 + 2]);
													_totalCompany[2] += c.tranformacadeadouble(record1[i1 + 33]);
													single += c.tranformacadeadouble(record1[i1 + 33]);
													_totalCompany[3] += c.tranformacadeadouble(record1[i1 + 47]);
													single += c.tranformacadeadouble(record1[i1 + 47]);
													_totalCompany[4] += c.tranformacadeadouble(record1[i1 + 39]);
													single += c.tranformacadeadouble(record1[i1 + 39]);
													// Fields +3, +4, +5 and +20 go to indexes 5 to 8 and
													// do not affect single or subesegur.
													_totalCompany[5] += c.tranformacadeadouble(record1[i1 + 3]);
													_totalCompany[6] += c.tranformacadeadouble(record1[i1 + 4]);
													_totalCompany[7] += c.tranformacadeadouble(record1[i1 + 5]);
													_totalCompany[8] += c.tranformacadeadouble(record1[i1 + 20]);
													// subesegur starts from +9 and then adds +10, +24,
													// +25, +26 and finally single; index 28 keeps its
													// running sum. Continuing the example, +9 = 40 with
													// the other four fields 0 gives subesegur = 40 + 550
													// = 590.
													subesegur = c.tranformacadeadouble(record1[i1 + 9]);
													_totalCompany[9] += subesegur;
													_totalCompany[10] += c.tranformacadeadouble(record1[i1 + 10]);
													subesegur += c.tranformacadeadouble(record1[i1 + 10]);
													_totalCompany[11] += c.tranformacadeadouble(record1[i1 + 24]);
													subesegur += c.tranformacadeadouble(record1[i1 + 24]);
													_totalCompany[12] += c.tranformacadeadouble(record1[i1 + 25]);
													subesegur += c.tranformacadeadouble(record1[i1 + 25]);
													_totalCompany[13] += c.tranformacadeadouble(record1[i1 + 26]);
													subesegur += c.tranformacadeadouble(record1[i1 + 26]);
													_totalCompany[14] += c.tranformacadeadouble(record1[i1 + 6]);
													_totalCompany[15] += c.tranformacadeadouble(record1[i1 + 8]);
													_totalCompany[16] += c.tranformacadeadouble(record1[i1 + 17]);
													_totalCompany[17] += c.tranformacadeadouble(record1[i1 + 7]);
													_totalCompany[18] += c.tranformacadeadouble(record1[i1 + 11]);
													_totalCompany[19] += c.tranformacadeadouble(record1[i1 + 13]);
													_totalCompany[20] += c.tranformacadeadouble(record1[i1 + 12]);
													_totalCompany[21] += c.tranformacadeadouble(record1[i1 + 19]);
													_totalCompany[22] += c.tranformacadeadouble(record1[i1 + 21]);
													_totalCompany[23] += c.tranformacadeadouble(record1[i1 + 48]);
													single += c.tranformacadeadouble(record1[i1 + 48]);
													_totalCompany[24] += c.tranformacadeadouble(record1[i1 + 41]);
													single += c.tranformacadeadouble(record1[i1 + 41]);
													_totalCompany[25] += c.tranformacadeadouble(record1[i1 + 56]);
													_totalCompany[26] += c.tranformacadeadouble(record1[i1 + 16]);
													// This step comes after all six parts of single have
													// been added, so index 27 gets the full WAGES figure
													// and subesegur includes the complete single.
													_totalCompany[27] += single;
													subesegur += single;
													_totalCompany[28] += subesegur;
													// Employer amount on subesegur at rate
													// SSporcientoretenEmployer, added only while index
													// 29 is still below Topesegurososial. The check
													// happens before adding and the amount is not cut,
													// so with a cap of 100, a running 95 and a new 30,
													// index 29 becomes 125 and nothing more is added.
													// Because _totalCompany is reset for each employee,
													// the cap applies per employee.
													if(_totalCompany[29] < c.tranformacadeadouble(Topesegurososial)) {
														sstotal = this.SSporcientoretenEmployer * subesegur;
														_totalCompany[29] += sstotal;
													}
													// The same cap rule applies to index 30, but on
													// field +5 alone. For example, a rate of 0.05 and +5
													// = 200 give 10. sstotal8 also fills the detail
													// row's slot 38, which shows 0 once this cap is
													// reached.
													if(_totalCompany[30] < c.tranformacadeadouble(Topesegurososial)) {
														sstotal8 = this.SSporcientoretenEmployer * c.tranformacadeadouble(record1[i1 + 5]);
														_totalCompany[30] += sstotal8;
													}
													// The remaining fields go to indexes 35 to 38 and 42
													// to 44. Field +56 feeds both index 25 and index 38.
													_totalCompany[35] += c.tranformacadeadouble(record1[i1 + 30]);
													_totalCompany[36] += c.tranformacadeadouble(record1[i1 + 31]);
													_totalCompany[37] += c.tranformacadeadouble(record1[i1 + 32]);
													_totalCompany[38] += c.tranformacadeadouble(record1[i1 + 56]);
													_totalCompany[42] += c.tranformacadeadouble(record1[i1 + 42]);
													_totalCompany[43] += c.tranformacadeadouble(record1[i1 + 43]);
													_totalCompany[44] += c.tranformacadeadouble(record1[i1 + 44]);
													// When ck is checked, each in-range record also
													// becomes a detail row and detalletransacion is set;
													// otherwise only SUBTOTAL rows carry numbers. Detail
													// slot n holds the record field whose sum appears in
													// SUBTOTAL slot n.
													if(this.ck.Checked) {
														this.detalletransacion = true;
														arrayList.Add("reporteeeeeeeeeee");
														arrayList.Add(record1[i1 + 1]);
														// single is converted with ToString, while the other
														// amount cells are the record's own strings passed
														// through unchanged.
														arrayList.Add(single.ToString());
														arrayList.Add(record1[i1 + 2]);
														arrayList.Add(record1[i1 + 33]);
														arrayList.Add(record1[i1 + 47]);
														arrayList.Add(record1[i1 + 39]);
														arrayList.Add(record1[i1 + 3]);
														arrayList.Add(record1[i1 + 4]);
														arrayList.Add(record1[i1 + 5]);
														arrayList.Add(record1[i1 + 20]);
														arrayList.Add(record1[i1 + 9]);
														arrayList.Add(record1[i1 + 10]);
														arrayList.Add(record1[i1 + 24]);
														arrayList.Add(record1[i1 + 25]);
														arrayList.Add(record1[i1 + 26]);
														arrayList.Add(record1[i1 + 6]);
														arrayList.Add(record1[i1 + 8]);
														arrayList.Add(record1[i1 + 17]);
														arrayList.Add(record1[i1 + 7]);
														arrayList.Add(record1[i1 + 11]);
														arrayList.Add(record1[i1 + 13]);
														arrayList.Add(record1[i1 + 12]);
														arrayList.Add(record1[i1 + 19]);
														arrayList.Add(record1[i1 + 21]);
														arrayList.Add(record1[i1 + 48]);
														arrayList.Add(record1[i1 + 41]);
														arrayList.Add(record1[i1 + 16]);
														arrayList.Add(record1[i1 + 30]);
														arrayList.Add(record1[i1 + 31]);
														arrayList.Add(record1[i1 + 32]);
														arrayList.Add(record1[i1 + 56]);
														arrayList.Add("");
														arrayList.Add("");
														// Slot 34 holds the employee list entry and slot 35
														// holds field +40. These are the values copied into
														// cadenanombredeempleado and cadenanumerodetrasacion
														// for this row; other rows contribute blanks there.
														arrayList.Add(lismakecheckfile[i]);
														arrayList.Add(record1[i1 + 40]);
														arrayList.Add("");
														// Slots 37 to 44 hold the capped sstotal, the capped
														// sstotal8, +42, +43, +44, +12, +19 and +56. Slots 37 to 41 display
														// under the answer[30] to answer[34] columns, and
														// slots 42 to 44 under the three fixed columns.
														arrayList.Add(c.FormatNumeroComayCent(sstotal.ToString(),5));
														arrayList.Add(c.FormatNumeroComayCent(sstotal8.ToString(),5));
														arrayList.Add(record1[i1 + 42]);
														arrayList.Add(record1[i1 + 43]);
														arrayList.Add(record1[i1 + 44]);
														arrayList.Add(record1[i1 + 12]);
														arrayList.Add(record1[i1 + 19]);
														arrayList.Add(record1[i1 + 56]);
														// Seven trailing blanks bring the row to 51 cells
														// after its marker.
														arrayList.Add("");
														arrayList.Add("");
														arrayList.Add("");
														arrayList.Add("");
														arrayList.Add("");
														arrayList.Add("");
														arrayList.Add("");
													}
												}
											}
											catch(Exception ex) {
												this.c.trampa(1, ex.Message);
											}
										}
									}
									// SUBTOTAL row for this employee, written only when record1 is
									// not null. Slot 2 is index 27, slots 3 to 26 are indexes 1 to
									// 24, and then 26, 35, 36, 37 and 25 follow. Slots 37 to 44
									// read indexes 29, 30, 42, 43, 44, 20, 21 and 38.
									arrayList.Add("reporteeeeeeeeeee");
									arrayList.Add("SUBTOTAL");
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[27].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[1].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[2].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[3].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[4].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[5].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[6].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[7].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[8].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[9].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[10].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[11].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[12].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[13].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[14].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[15].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[16].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[17].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[18].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[19].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[20].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[21].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[22].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[23].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[24].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[26].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[35].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[36].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[37].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[25].ToString(),5));
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[29].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[30].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[42].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[43].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[44].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[20].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[21].ToString(),5));
									arrayList.Add(c.FormatNumeroComayCent(_totalCompany[38].ToString(),5));
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
									arrayList.Add("");
								}
								// Blank separator row, written for every kept employee with a
								// non-null filerec whether or not record1 was null.
								arrayList.Add("reporteeeeeeeeeee");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add(str);
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("  ");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								arrayList.Add("");
								// Adds this employee's sums into susbtotales, then replaces
								// _totalCompany so the next employee, including its
								// Topesegurososial checks, starts from zero. For example, two
								// employees with WAGES sums of 550 and 300 leave susbtotales[27] =
								// 850.
								for(int b = 0; b < _totalCompany.Length; b++) {
									susbtotales[b] += _totalCompany[b];
								}
								_totalCompany = new double[80];
							}
						}
					}
					// One more blank row and then TOTAL, added once after all employees. If every
					// employee was dropped, the TOTAL row shows zeros from the freshly created
					// susbtotales.
					arrayList.Add("reporteeeeeeeeeee");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("");
					arrayList.Add("");
					arrayList.Add("");
					arrayList.Add("");
					arrayList.Add("");
					arrayList.Add("");
					arrayList.Add("");
					arrayList.Add("");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("  ");
					arrayList.Add("reporteeeeeeeeeee");
					// TOTAL uses the same slot-to-index layout as SUBTOTAL but reads from
					// susbtotales.
					arrayList.Add("TOTAL");
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[27].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[1].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[2].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[3].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[4].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[5].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[6].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[7].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[8].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[9].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[10].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[11].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[12].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[13].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[14].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[15].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[16].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[17].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[18].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[19].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[20].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[21].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[22].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[23].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[24].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[26].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[35].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[36].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[37].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[25].ToString(),5));
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[29].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[30].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[42].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[43].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[44].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[20].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[21].ToString(),5));
					arrayList.Add(c.FormatNumeroComayCent(susbtotales[38].ToString(),5));
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					arrayList.Add(str);
					// Display pass: each marker starts a ListViewItem, with slot 1 as the item
					// text, slot 2 as the first subitem, and slot n + 2 added when answer[n] is
					// set, for n from 1 to 29. Every row needs at least 44 cells after its marker;
					// a shorter row throws here and the outer catch stops the pass.
					for(int i2 = 0; i2 < arrayList.Count; i2++) {
						if(arrayList[i2] != null && arrayList[i2].ToString() == "reporteeeeeeeeeee") {
							listViewItem = new ListViewItem();
							listViewItem.Text = arrayList[i2 + 1].ToString();
							listViewItem.SubItems.Add(arrayList[i2 + 2].ToString());
							if(answer[1]) {
								listViewItem.SubItems.Add(arrayList[i2 + 3].ToString());
							}
							if(answer[2]) {
								listViewItem.SubItems.Add(arrayList[i2 + 4].ToString());
							}
							if(answer[3]) {
								listViewItem.SubItems.Add(arrayList[i2 + 5].ToString());
							}
							if(answer[4]) {
								listViewItem.SubItems.Add(arrayList[i2 + 6].ToString());
							}
							if(answer[5]) {
								listViewItem.SubItems.Add(arrayList[i2 + 7].ToString());
							}
							if(answer[6]) {
								listViewItem.SubItems.Add(arrayList[i2 + 8].ToString());
							}
							if(answer[7]) {
								listViewItem.SubItems.Add(arrayList[i2 + 9].ToString());
							}
							if(answer[8]) {
								listViewItem.SubItems.Add(arrayList[i2 + 10].ToString());
							}
							if(answer[9]) {
								listViewItem.SubItems.Add(arrayList[i2 + 11].ToString());
							}
							if(answer[10]) {
								listViewItem.SubItems.Add(arrayList[i2 + 12].ToString());
							}
							if(answer[11]) {
								listViewItem.SubItems.Add(arrayList[i2 + 13].ToString());
							}
							if(answer[12]) {
								listViewItem.SubItems.Add(arrayList[i2 + 14].ToString());
							}
							if(answer[13]) {
								listViewItem.SubItems.Add(arrayList[i2 + 15].ToString());
							}
							if(answer[14]) {
								listViewItem.SubItems.Add(arrayList[i2 + 16].ToString());
							}
							if(answer[15]) {
								listViewItem.SubItems.Add(arrayList[i2 + 17].ToString());
							}
							if(answer[16]) {
								listViewItem.SubItems.Add(arrayList[i2 + 18].ToString());
							}
							if(answer[17]) {
								listViewItem.SubItems.Add(arrayList[i2 + 19].ToString());
							}
							if(answer[18]) {
								listViewItem.SubItems.Add(arrayList[i2 + 20].ToString());
							}
							if(answer[19]) {
								listViewItem.SubItems.Add(arrayList[i2 + 21].ToString());
							}
							if(answer[20]) {
								listViewItem.SubItems.Add(arrayList[i2 + 22  ].ToString());
							}
							if(answer[21]) {
								listViewItem.SubItems.Add(arrayList[i2 + 23].ToString());
							}
							if(answer[22]) {
								listViewItem.SubItems.Add(arrayList[i2 + 24].ToString());
							}
							if(answer[23]) {
								listViewItem.SubItems.Add(arrayList[i2 + 25].ToString());
							}
							if(answer[24]) {
								listViewItem.SubItems.Add(arrayList[i2 + 26].ToString());
							}
							if(answer[25]) {
								listViewItem.SubItems.Add(arrayList[i2 + 27].ToString());
							}
							if(answer[26]) {
								listViewItem.SubItems.Add(arrayList[i2 + 28].ToString());
							}
							if(answer[27]) {
								listViewItem.SubItems.Add(arrayList[i2 + 29].ToString());
							}
							if(answer[28]) {
								listViewItem.SubItems.Add(arrayList[i2 + 30].ToString());
							}
							if(answer[29]) {
								listViewItem.SubItems.Add(arrayList[i2 + 31].ToString());
							}
							// Both side lists get an entry for every row, including title,
							// caption, blank and total rows. This keeps their positions aligned
							// with the items added to listView1.
							this.cadenanombredeempleado.Add(arrayList[i2 + 34].ToString());
							this.cadenanumerodetrasacion.Add(arrayList[i2 + 35].ToString());
							// Slot 36 is never shown; answer[30] to answer[34] read slots 37 to
							// 41.
							if(answer[30]) {
								listViewItem.SubItems.Add(arrayList[i2 + 37].ToString());
							}
							if(answer[31]) {
								listViewItem.SubItems.Add(arrayList[i2 + 38].ToString());
							}
							if(answer[32]) {
								listViewItem.SubItems.Add(arrayList[i2 + 39].ToString());
							}
							if(answer[33]) {
								listViewItem.SubItems.Add(arrayList[i2 + 40].ToString());
							}
							if(answer[34]) {
								listViewItem.SubItems.Add(arrayList[i2 + 41].ToString());
							}
							// The three unconditional subitems, slots 42 to 44, sit under MEDICARE
							// EMPLOYER, DISABILITY EMPLOYER and NET PAY.
							listViewItem.SubItems.Add(arrayList[i2 + 42].ToString());
							listViewItem.SubItems.Add(arrayList[i2 + 43].ToString());
							listViewItem.SubItems.Add(arrayList[i2 + 44].ToString());
							listViewItem.UseItemStyleForSubItems = true;
							// The colour is chosen from flag15, and then the flag flips so the
							// next row gets the other colour.
							if(!flag15) {
								listViewItem.BackColor = Color.Silver;
							}
							if(flag15) {
								listViewItem.BackColor = Color.White;
							}
							flag15 = !flag15;
							this.listView1.Items.Add(listViewItem);
						}
					}
				}
			}
			catch(Exception ex) {
				this.c.trampa(1, ex.Message);
			}
		}
	}
}
