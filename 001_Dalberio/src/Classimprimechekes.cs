/*
 * Draws one payroll check and its pay stubs onto a single printed page, taking every value from
 * string arrays and properties that the caller fills in beforehand. The caller assigns Chekedata,
 * ChekedataNew, CompanyData, the rate and address strings, the offsets in punto and the layout
 * flags, then prints printDocument1. The constructor has already wired pd_PrintPage to that
 * document, and pd_PrintPage passes the page Graphics to imprimir2. imprimir2 picks one of two
 * fixed layouts from posicioncheke and places the check-face fields with per-field offsets. It
 * then lays out one or two stub copies as three columns of label and amount rows, stepping down
 * from a running y value. Any exception while drawing is passed to c.trampa, and the job ends
 * after that single page.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Web;

namespace Dalberio
{
    /// <summary>
    /// All print settings live in mutable instance state that persists between print jobs, so every
    /// value has to be assigned before printing. When an instance is reused, Chekedata keeps
    /// whatever the previous job left in it, including address lines that layout 1 may have
    /// blanked.
    /// </summary>
    class Classimprimechekes
    {
        Clasedata dt = new Clasedata();
        /// <summary>
        /// Backing field for tercero. It decides whether the vacation and sick balances are added
        /// to each stub's total row.
        /// </summary>
        private bool servr686;
        /// <summary>
        /// Printed after "VAC ACUM: " on every stub's total row when tercero is false. With the
        /// default empty string, the label is printed with nothing after it.
        /// </summary>
        public string vacac = "";
        /// <summary>
        /// Printed after " ENF ACUM: " on the same row as vacac, under the same tercero condition.
        /// It defaults to an empty string.
        /// </summary>
        public string enfermacc = "";
       
        /// <summary>
        /// The stubs call its FormatNumeroComayCent with width 9 for every amount column and width
        /// 5 for the two pay rates. The catch block hands the error text to its trampa.
        /// </summary>
        aCautom c = new aCautom();
        Classdatahandler cc = new Classdatahandler();
        Classfechas1 fec = new Classfechas1();
        
        /// <summary>
        /// Backing array for CompanyData. Only index 37 is read, and it is appended to each stub's
        /// header line. The array therefore needs at least 38 entries whenever a stub is printed; a
        /// shorter or null array throws and ends the page in the catch block.
        /// </summary>
        private String[] heding;

        /// <summary>
        /// Backing field for OverRate. It is printed on the "OVER RATE" row of every stub's middle
        /// column.
        /// </summary>
        private string overate = "";
        /// <summary>
        /// Backing field for Rate. It is printed on the "REG RATE" row of every stub's middle
        /// column.
        /// </summary>
        private string rate = "";

        /// <summary>
        /// The first of three address strings. The stubs join them with single spaces after
        /// "ADDRESS :". Only the layout 1 stubs and the lower layout 2 stub print this line; the
        /// top stub in layout 2 has none.
        /// </summary>
        private string adres1l = "";
        private string adres12 = "";
        private string adres13 = "";
        /// <summary>
        /// Backing array for Chekedata. The constructor allocates 100 entries, but a caller's
        /// assignment replaces that array. The drawing code reads indexes 1 to 16, 27 to 34, 36, 37
        /// and 41 to 59, so any assigned array needs at least 60 entries or the page stops at the
        /// first missing index.
        /// </summary>
        private String[] hedingk; 
        /// <summary>
        /// Backing array for ChekedataNew. It stays null until a caller assigns it, because the
        /// constructor never allocates it. Indexes 0 through 92 are read, so the array needs at
        /// least 93 entries. If it is null or shorter, the exception sends the page to the catch
        /// block, which reports it.
        /// </summary>
        private String[] hedingkwtf;
        /// <summary>
        /// Per-field position offsets for the check face, added to fixed base coordinates. Entry 1
        /// moves the date, 2 the check number, 3 the payee name, 4 the amount and 5 the
        /// Chekedata[5] line. Entry 6 moves the whole address block, and in layout 1 it also moves
        /// where the first stub begins, because that stub's start is measured from the address
        /// block. The array needs at least 7 entries.
        /// </summary>
        public Point[] punto = new Point[10];
        Pen blackPen = new Pen(Color.Black, 3);
        Pen bPenmed = new Pen(Color.Black, 2);
        Pen blfino = new Pen(Color.Black, .5F);
        bool ngk;
        float hgk;
        float hgk1;
        float hgk2; float hgk3;

        /// <summary>
        /// A 12-point font used for every check-face field and for the address block.
        /// </summary>
        Font fa = new Font(FontFamily.GenericSansSerif.Name, 12, FontStyle.Regular);
        Font fasm = new Font(FontFamily.GenericSansSerif.Name, 9, FontStyle.Regular);
        /// <summary>
        /// A 7-point font used for every text item on the stubs.
        /// </summary>
        Font fb = new Font(FontFamily.GenericSansSerif.Name, 7, FontStyle.Regular);
        Font fBold = new Font(FontFamily.GenericSansSerif.Name, 6, FontStyle.Bold);
        Font fd = new Font(FontFamily.GenericSansSerif.Name, 7, FontStyle.Regular);

        /// <summary>
        /// A 10-point font used only for the optional check number on the check face.
        /// </summary>
        Font f10= new Font(FontFamily.GenericSansSerif.Name, 10, FontStyle.Regular);

        /// <summary>
        /// Created in the constructor with pd_PrintPage already attached. Printing this document
        /// runs the drawing against this instance's current state.
        /// </summary>
        public PrintDocument printDocument1;
        /// <summary>
        /// When true, the "$" prefix is left off the amount on the check face. The stub totals
        /// always add "$" whatever this flag says.
        /// </summary>
        internal bool fockdolsing;
        /// <summary>
        /// When true, the layout 1 branch clears Chekedata[7] through [9] before drawing the
        /// address block, so only the payee name prints there. The layout 2 branch never reads this
        /// flag.
        /// </summary>
        internal bool fockadress;
        /// <summary>
        /// Selects the page layout. With 1, the check face is drawn from y 2 with stubs below it.
        /// With 2, the check face is drawn from y 360 with one stub above it and an optional stub
        /// below. Any other value skips both branches and leaves the page blank.
        /// </summary>
        public int posicioncheke;
        /// <summary>
        /// When false, an extra stub copy is printed at a fixed y position: 750 in layout 1 and 742
        /// in layout 2. When true, layout 1 prints one stub and layout 2 prints only the top stub.
        /// </summary>
        internal bool focksecondsTob;

        /// <summary>
        /// Builds the document, allocates a 100-entry Chekedata array and subscribes the page
        /// handler. ChekedataNew and CompanyData stay null here, so both must be assigned before
        /// the first print or the page ends in the catch block.
        /// </summary>
        public Classimprimechekes()
        {
            this.printDocument1 = new PrintDocument();
            hedingk = new string[100];
            printDocument1.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
        }
        /// <summary>
        /// When false, each stub's total row also shows the vacac and enfermacc balances at the
        /// left margin. When true, that text is left off.
        /// </summary>
        public bool tercero
        {
            get
            {
                return servr686;
            }
            set
            {
                servr686 = value;
            }
        }

        /// <summary>
        /// The overtime rate text. It is printed as "$" followed by FormatNumeroComayCent(value,
        /// 5), right-aligned at x 420.
        /// </summary>
        public string OverRate
        {
            get
            {
                return overate;
            }
            set
            {
                overate = value;
            }
        }
        /// <summary>
        /// The regular rate text. It is formatted the same way as OverRate and printed one row
        /// above it.
        /// </summary>
        public string Rate
        {
            get
            {
                return rate;
            }
            set
            {
                rate = value;
            }
        }

        /// <summary>
        /// The first address part on the stub "ADDRESS :" line. It is read at draw time, so it must
        /// be set before printing.
        /// </summary>
        public string Ares1l
        {
            get
            {
                return adres1l;
            }
            set
            {
                adres1l = value;
            }
        }
         /// <summary>
         /// The second address part. It is joined to the first with a single space.
         /// </summary>
         public string Ares12
        {
            get
            {
                return adres12;
            }
            set
            {
                adres12 = value;
            }
        }

        /// <summary>
        /// The third address part. It is joined to the second with a single space.
        /// </summary>
        public string Ares13
        {
            get
            {
                return adres13;
            }
            set
            {
                adres13 = value;
            }
        }

        /// <summary>
        /// Replaces the array whose entry 37 appears at the end of every stub header line.
        /// </summary>
        public string[] CompanyData
        {
            get
            {
                return heding;
            }
            set
            {
                heding = value;
            }
        }

        /// <summary>
        /// Replaces the 100-entry array the constructor made. The layout 1 branch may write empty
        /// strings into entries 7 to 9 of whatever array is assigned here.
        /// </summary>
        public string[] Chekedata
        {
            get
            {
                return hedingk;
            }
            set
            {
                hedingk = value;
            }
        }

         /// <summary>
         /// Supplies the stub row labels and amounts. Most amounts go through FormatNumeroComayCent
         /// before they are drawn.
         /// </summary>
         public string[] ChekedataNew
          {
              get
              {
                  return hedingkwtf;
              }
              set
              {
                  hedingkwtf = value;
              }
        }
         /// <summary>
         /// When true, Chekedata[1] is drawn on the check face in the 10-point font, at a position
         /// moved by punto[2]. The stub header always includes Chekedata[1], whatever this flag
         /// says.
         /// </summary>
         public bool inCluyenumchek
         {
             get
             {
                 return ngk;
             }
             set
             {
                 ngk = value;
             }
         }

        /// <summary>
        /// imprimir2 sets this to 2 when it starts and then reuses it as the y origin of each block
        /// in turn: the check face, then each stub copy. A value set by the caller is therefore
        /// overwritten before any layout uses it.
        /// </summary>
        public float tope
        {
            get
            {
                return hgk;
            }
            set
            {
                hgk = value;
            }
        }

        /// <summary>
        /// Reset to 2 at the start of every page together with tope.
        /// </summary>
        public float topeB
        {
            get
            {
                return hgk1;
            }
            set
            {
                hgk1 = value;
            }
        }

        public float topeC
        {
            get
            {
                return hgk2;
            }
            set
            {
                hgk2 = value;
            }
        }

        public float topeD
        {
            get
            {
                return hgk3;
            }
            set
            {
                hgk3 = value;
            }
        }

        /// <summary>
        /// Replaces the offset array. Entries 1 to 6 must exist when the check face is drawn.
        /// </summary>
        public Point[] CordenadasXy
        {
            get
            {
                return punto;
            }
            set
            {
                punto = value;
            }
        }
        /// <summary>
        /// Draws the whole page in one call. imprimir2 returns false on every path, because
        /// bCancelar is never changed and the catch block returns false. HasMorePages is therefore
        /// always false, and each print job produces exactly one page.
        /// </summary>
        public void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            bool mPage = false;
            mPage = imprimir2(ev.Graphics);
            ev.HasMorePages = mPage;
        }
        /// <summary>
        /// Draws one page and reports whether another page follows. Coordinates are absolute page
        /// positions in the printer Graphics' default units, which are hundredths of an inch. Each
        /// block tracks its current y in tsecond and restarts from tope for each stub column. The
        /// row step is m.
        /// </summary>
        private bool imprimir2(Graphics g)
        {
            try
            {
                bool bCancelar = false;
                // Strings drawn with this format are right-aligned, so their x value is where the
                // text ends. Dates, codes and amounts use it so that values of different lengths
                // line up at a common right edge. Labels are drawn without it and start at their x
                // value.
                StringFormat format = new StringFormat(StringFormatFlags.NoClip);
                format.Alignment = StringAlignment.Far;

                // The left margin added to every x. It stays 0, so every x in the calls below is
                // an absolute position.
                float mPrintingPos_X = 0;

                // tope is reset so that the check face in layout 1 starts at y 2 regardless of the
                // previous job.
                tope = 2;
                topeB = 2;
                topeC = 2;
                topeD = 2;

                string cnumero = "";
                cnumero = Chekedata[1];

                // The running y position. It is often advanced inside a DrawString argument, as in
                // "tsecond = tsecond + m", so the call that advances it and the calls after it
                // share the new row.
                float tsecond = 0;
                // The base row step. Each block adds to it without undoing earlier changes. In
                // layout 1 it becomes 14.7 for the address block, returns to 13.7 for the gap,
                // then becomes 14.7 for the first stub and 15.7 for the second stub.
                float m = 13.7F;

                // Layout 1: the check face sits at the top of the page, the first stub follows the
                // address block, and an optional second stub sits at y 750.
                if (posicioncheke == 1)
                {
                    // With zero offsets, the check number lands at x 665 and y 26.5, because tope
                    // is 2.
                    if (inCluyenumchek == true)
                    {
                        g.DrawString(Chekedata[1], f10
                            , Brushes.Black, mPrintingPos_X + 665 + punto[2].X, tope + 24.5F + punto[2].Y);
                    }

                    // The date. With zero offsets it is drawn at x 650 and y 56.5.
                    g.DrawString(Chekedata[2], fa
                        , Brushes.Black, mPrintingPos_X + 650 + punto[1].X, tope + 54.5F + punto[1].Y);
                    // Starts with a dollar sign, which fockdolsing can remove for check stock that
                    // already has one printed.
                    string moneda = "$";
                    if (fockdolsing == true) moneda = "";
                    // The check amount. With zero offsets it is drawn at x 650 and y 108.
                    g.DrawString(moneda+Chekedata[4], fa
                        , Brushes.Black, mPrintingPos_X + 650 + punto[4].X, tope + 106 + punto[4].Y);
                    // The payee name. With zero offsets it is drawn at x 100 and y 120.
                    g.DrawString(Chekedata[3], fa
                        , Brushes.Black, mPrintingPos_X + 100 + punto[3].X, tope + 118 + punto[3].Y);
                    // With zero offsets, Chekedata[5] is drawn at x 100 and y 142, just below the
                    // payee name.
                    g.DrawString(Chekedata[5], fa
                        , Brushes.Black, mPrintingPos_X + 100 + punto[5].X, tope + 140 + punto[5].Y);


                    // The address block measures from the check-face origin, not from the last
                    // field drawn.
                    tsecond = tope;
                    // Raises the step to 14.7 for the four address lines.
                    m += 1;
                    // The empty strings are written into the Chekedata array itself, so entries 7
                    // to 9 remain empty after the page is printed and on any later print of the
                    // same array.
                    if (fockadress == true)
                    {
                        Chekedata[7] = "";
                        Chekedata[8] = "";
                        Chekedata[9] = "";
                    }
                    // The address block starts with the payee name again. Its y is tope + 180 +
                    // punto[6].Y, which is 182 with a zero offset, and the assignment stores that
                    // y in tsecond.
                    g.DrawString(Chekedata[3], fa
                        , Brushes.Black, mPrintingPos_X + 65 + punto[6].X, tsecond = tsecond + (180 + punto[6].Y));

                    // Each address line sits one step below the previous one. With a zero offset
                    // the lines fall at 196.7, 211.4 and 226.1.
                    g.DrawString(Chekedata[7], fa
                        , Brushes.Black, mPrintingPos_X + 65 + punto[6].X, tsecond = tsecond + m);

                    g.DrawString(Chekedata[8], fa
                        , Brushes.Black, mPrintingPos_X + 65 + punto[6].X, tsecond = tsecond + m);

                    // The m-- after this call restores the step to 13.7 before the gap is
                    // measured.
                    g.DrawString(Chekedata[9], fa
                        , Brushes.Black, mPrintingPos_X + 65 + punto[6].X, tsecond = tsecond + m); m--;
                    // Adds a gap of twelve 13.7-unit rows, 164.4 in all. With zero offsets the
                    // first stub starts at 226.1 + 164.4 = 390.5. A nonzero punto[6].Y moves this
                    // stub by the same amount.
                    tsecond += m * 12;

                    // tope becomes the stub's origin. Columns 2 and 3 restart from it, so it must
                    // be set before they are drawn.
                    tope = tsecond;

                    // The first stub uses a row step of 14.7.
                    m += 1;
                    // The stub header line shows the payee name, the check number and
                    // CompanyData[37], starting at x 55. The date on the same line is
                    // right-aligned at x 755.
                    g.DrawString(Chekedata[3] + "    NUMERO CHEQUE: " + Chekedata[1] + "  " + CompanyData[37], fb
                        , Brushes.Black, mPrintingPos_X + 55, tsecond);
                    g.DrawString(Chekedata[2], fb
                        , Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    // The memo is one row down, right-aligned at the same edge as the date.
                    tsecond = tsecond + m;
                    g.DrawString("MEMO :"
                    + Chekedata[6], fb
                        , Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    // The address line is two rows below the header. It prints even when all three
                    // parts are empty.
                    tsecond = tsecond + m;
                       g.DrawString("ADDRESS :" + adres1l +" "+adres12+" "+ adres13 , fb
                        , Brushes.Black, mPrintingPos_X + 55, tsecond);
                    // Column 1's heading row sits at tope + 3m. In it, Chekedata[41] starts at x
                    // 55, Chekedata[42] ends at x 200 and ChekedataNew[72] ends at x 265, drawn as
                    // stored.
                    tsecond = tsecond + m;

                    g.DrawString(Chekedata[41], fb
                        , Brushes.Black, mPrintingPos_X + 55, tsecond);
                    g.DrawString(Chekedata[42], fb
                        , Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(ChekedataNew[72], fb
                        , Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    // Each row advances tsecond inside its first call, and the next two calls
                    // reuse that y. The row holds a Chekedata[43..49] label at x 55, a
                    // Chekedata[10..16] value ending at x 200 and an amount ending at x 265.
                    // Moving the assignment into a later call would split one row across two
                    // lines.
                    g.DrawString(Chekedata[43]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[10]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    // The amounts for the seven Chekedata rows come from ChekedataNew indexes 52,
                    // 63, 64, 65, 53, 54 and 55, which are not in sequence. A new row has to name
                    // its own index.
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[52], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[44]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[11]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[63], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[45]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[12]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[64], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[46]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[13]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[65], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[47]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[14]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[53], 9)
                           , fb
                           , Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[48]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[15]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[54], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[49]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[16]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[55], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);

                    // Five more column 1 rows take their labels and codes from ChekedataNew pairs
                    // 1/2 through 9/10 and their amounts from indexes 66 to 70. The last row lands
                    // at tope + 15m, which is 611.0 with zero offsets.
                    g.DrawString(ChekedataNew[1], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[2], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);

                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[66], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(ChekedataNew[3], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[4], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);

                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[67], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(ChekedataNew[5], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[6], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[68], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);


                    g.DrawString(ChekedataNew[7], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[8], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[69], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);

                    g.DrawString(ChekedataNew[9], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[10], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[70], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);


                    // Column 2 goes back to the stub origin instead of continuing below column 1.
                    tsecond = tope;
                    // tope + 3m puts column 2's heading on the same row as column 1's heading.
                    tsecond = tsecond + m * 3;

                    // Column 2's heading has its two parts ending at x 420 and x 465. Its row
                    // labels start at x 300.
                    g.DrawString(Chekedata[42], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(ChekedataNew[72], fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                    // The first column 2 row is one step below its heading. The call after this
                    // one draws without advancing, and later rows advance inside their first call.
                    tsecond = tsecond + (m * 1);

                    // Column 2 rows use the ChekedataNew label and code pairs 11/12 through 31/32.
                    // Their amounts come from indexes 58, 59, 0, 56, 60, 74, 77, 78, 80, 81 and
                    // 82, in row order.
                    g.DrawString(ChekedataNew[11], fb, Brushes.Black, mPrintingPos_X + 300, tsecond);
                    g.DrawString(ChekedataNew[12], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[58], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                    g.DrawString(ChekedataNew[13], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[14], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[59], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                    g.DrawString(ChekedataNew[15], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[16], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[0], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                    g.DrawString(ChekedataNew[17], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[18], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[56], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[19], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[20], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[60], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[21], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[22], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[74], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[23], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[24], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[77], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[25], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[26], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[78], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[27], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[28], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[80], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[29], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[30], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[81], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[31], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[32], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[82], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                    // The rate rows put the value right-aligned at x 420, in the code column, with
                    // FormatNumeroComayCent width 5 instead of 9. OVER RATE ends at tope + 16m,
                    // which is 625.7 with zero offsets.
                    g.DrawString("REG RATE", fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString("$"+c.FormatNumeroComayCent(Rate, 5), fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);

                    g.DrawString("OVER RATE", fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString("$"+c.FormatNumeroComayCent(OverRate, 5), fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);

                    // Column 3 also restarts from the stub origin at tope + 3m.
                    tsecond = tope;
                    tsecond = tsecond + m * 3;


                    // Column 3's heading ends at x 700 on the shared heading row.
                    g.DrawString(Chekedata[42], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    // The second heading part ends at x 755 on the same heading row.
                    g.DrawString(ChekedataNew[72]
                        , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);


                    // The deduction rows each hold a Chekedata[50..59] label at x 550, a code from
                    // Chekedata[27..34], [36] or [37] ending at x 700, and an amount ending at x
                    // 755. The first row advances one step, to tope + 4m, below the heading row.
                    g.DrawString(Chekedata[50], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[27], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    // The deduction amounts come from ChekedataNew indexes 57, 61, 79, 62, 73, 83,
                    // 91, 84, 85 and 92, in row order.
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[57], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[51]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[28]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[61], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[52]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[29]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[79], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[53]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[30]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[62], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[54]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[31]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[73], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    // This label is followed by "  W: " and ChekedataNew[45], which is drawn as
                    // stored.
                    g.DrawString(Chekedata[55]+"  W: "+ChekedataNew[45]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[32]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[83], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[56]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[33]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[91], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[57]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[34]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[84], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[58]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[36]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[85], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[59]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[37]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[92], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    // Three more deduction rows come from ChekedataNew pairs 33/34, 35/36 and
                    // 37/38, with amounts from indexes 86, 87 and 88.
                    g.DrawString(ChekedataNew[33], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[34], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[86], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    g.DrawString(ChekedataNew[35], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[36], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[87], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    g.DrawString(ChekedataNew[37], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[38], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[88], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    // The total sits one step below the last deduction row, at tope + 17m. With
                    // zero offsets that is 390.5 + 249.9 = 640.4, well above the second copy at
                    // 750.
                    tsecond = tsecond + (m * 1);
                    // The total always shows "$" and Chekedata[4] as stored, right-aligned at x
                    // 700 in this copy.
                    g.DrawString(" TOTAL:  $"+Chekedata[4], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    if (tercero == false)
                    {
                        // The balances start at the left margin on the same row as the total.
                        g.DrawString("VAC ACUM: " + vacac + " ENF ACUM: " + enfermacc, fb, Brushes.Black, mPrintingPos_X + 55, tsecond);

                    }
                    // The second copy is placed at a fixed y of 750, so punto offsets and the
                    // first stub's height do not move it.
                    if (focksecondsTob == false)
                    {
                        tsecond = 750;
                        tope = tsecond;

                        // The step becomes 15.7, which spreads this copy's rows wider than the
                        // first copy's. Its total falls at 750 + 17 × 15.7 = 1016.9.
                        m += 1;
                        // This header line is the same as the first copy's: payee, check number
                        // and CompanyData[37] at x 55, with the date ending at x 755.
                        g.DrawString(Chekedata[3] + "    NUMERO CHEQUE: " + Chekedata[1] + "  " + CompanyData[37], fb
    , Brushes.Black, mPrintingPos_X + 55, tsecond);
                        g.DrawString(Chekedata[2], fb
                            , Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        tsecond = tsecond + m;
                        g.DrawString("MEMO :"
                        + Chekedata[6], fb
                            , Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        tsecond = tsecond + m;
                        g.DrawString("ADDRESS :" + adres1l + " "+adres12+" "+adres13, fb
                         , Brushes.Black, mPrintingPos_X + 55, tsecond);
                        tsecond = tsecond + m;

                        g.DrawString(Chekedata[41], fb
                            , Brushes.Black, mPrintingPos_X + 55, tsecond);
                        g.DrawString(Chekedata[42], fb
                            , Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(ChekedataNew[72], fb
                            , Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        // Column 1 rows advance the same way as in the first copy. Their amounts
                        // use the same ChekedataNew indexes.
                        g.DrawString(Chekedata[43]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[10]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[52], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[44]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[11]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[63], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[45]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[12]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[64], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[46]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[13]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[65], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[47]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[14]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[53], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[48]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[15]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[54], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[49]
                        , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[16]
                        , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[55], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);

                        g.DrawString(ChekedataNew[1], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[2], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);

                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[66], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(ChekedataNew[3], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[4], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[67], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(ChekedataNew[5], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[6], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[68], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);


                        g.DrawString(ChekedataNew[7], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[8], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[69], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);

                        g.DrawString(ChekedataNew[9], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[10], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[70], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);

                        // Column 2 restarts at tope + 3m, which lines it up with column 1's
                        // heading row, as in the first copy.
                        tsecond = tope;
                        tsecond = tsecond + m * 3;

                        g.DrawString(Chekedata[42], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(ChekedataNew[72], fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                        tsecond = tsecond + (m * 1);

                        // The column 2 rows reuse the first copy's label pairs and amount indexes.
                        g.DrawString(ChekedataNew[11], fb, Brushes.Black, mPrintingPos_X + 300, tsecond);
                        g.DrawString(ChekedataNew[12], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[58], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                        g.DrawString(ChekedataNew[13], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[14], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[59], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                        g.DrawString(ChekedataNew[15], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[16], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[0], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                        g.DrawString(ChekedataNew[17], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[18], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[56], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[19], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[20], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[60], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[21], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[22], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[74], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[23], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[24], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[77], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[25], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[26], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[78], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[27], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[28], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[80], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[29], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[30], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[81], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[31], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[32], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[82], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                        // The two rate rows end this copy's column 2 at tope + 16m, which is
                        // 1001.2.
                        g.DrawString("REG RATE", fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString("$" + c.FormatNumeroComayCent(Rate, 5), fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);

                        g.DrawString("OVER RATE", fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString("$" + c.FormatNumeroComayCent(OverRate, 5), fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);

                        // Column 3 restarts at the shared heading row.
                        tsecond = tope;
                        tsecond = tsecond + m * 3;


                        // In this copy both heading parts stay on the heading row. The first
                        // deduction row then advances below them.
                        g.DrawString(Chekedata[42], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(ChekedataNew[72], fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);


                        // The first deduction row is at tope + 4m, which is 812.8.
                        g.DrawString(Chekedata[50], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[27], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[57], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[51]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[28]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[61], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[52]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[29]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[79], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[53]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[30]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[62], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[54]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[31]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[73], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[55] + "  W: " + ChekedataNew[45]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[32]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        // From this row down to the total, the amounts in this copy go through
                        // FormatNumeroComayCent, as in the first copy.
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[83], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[56]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[33]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[91], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[57]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[34]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[84], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[58]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[36]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[85], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[59]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[37]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[92], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(ChekedataNew[33], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[34], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[86], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        g.DrawString(ChekedataNew[35], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[36], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[87], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        g.DrawString(ChekedataNew[37], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[38], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[88], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        // The total is one step below the last deduction row.
                        tsecond = tsecond + (m * 1);
                        // In this copy the total is right-aligned at x 755, which lines it up with
                        // the amounts above.
                        g.DrawString(" TOTAL:  $" + Chekedata[4], fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        if (tercero == false)
                        {
                            // The balances share the total's row at the left margin, as in the
                            // first copy.
                            g.DrawString("VAC ACUM: " + vacac + " ENF ACUM: " + enfermacc, fb, Brushes.Black, mPrintingPos_X + 55, tsecond);

                        }

                    }

                }

                // Layout 2: the check face is drawn from y 360. An optional stub sits below it at
                // y 742, and a stub at y 50 above it is always drawn.
                if (posicioncheke == 2)
                {
                    // Every check-face y in this branch is measured from 360.
                    tope = 360;

                    if (inCluyenumchek == true)
                    {
                        // With zero offsets the check number lands at x 730 and y 395, which is
                        // further right than in layout 1.
                        g.DrawString(Chekedata[1], f10
                            , Brushes.Black, mPrintingPos_X + 730 + punto[2].X, tope + 35 + punto[2].Y);
                    }
                    // With zero offsets the date is drawn at x 725 and y 425.
                    g.DrawString(Chekedata[2], fa
                        , Brushes.Black, mPrintingPos_X + 725 + punto[1].X, tope + 65 + punto[1].Y);
                    string moneda = "$";
                    if (fockdolsing == true) moneda = "";
                    // The amount, payee name and Chekedata[5] keep layout 1's x positions and y
                    // offsets, moved down by the larger tope. The amount lands at y 466.
                    g.DrawString(moneda + Chekedata[4], fa
                        , Brushes.Black, mPrintingPos_X + 650 + punto[4].X, tope + 106 + punto[4].Y);
                    g.DrawString(Chekedata[3], fa
                        , Brushes.Black, mPrintingPos_X + 100 + punto[3].X, tope + 118 + punto[3].Y);
                    g.DrawString(Chekedata[5], fa
                        , Brushes.Black, mPrintingPos_X + 100 + punto[5].X, tope + 140 + punto[5].Y);

                    // The address block measures from 360. With a zero offset its lines fall at
                    // 540, 554.7, 569.4 and 584.1.
                    tsecond = tope;
                    m += 1;
                    // This branch never checks fockadress, so entries 7 to 9 print whatever the
                    // array holds.
                    g.DrawString(Chekedata[3], fa
                        , Brushes.Black, mPrintingPos_X + 65 + punto[6].X, tsecond = tsecond + (180 + punto[6].Y));

                    g.DrawString(Chekedata[7], fa
                        , Brushes.Black, mPrintingPos_X + 65 + punto[6].X, tsecond = tsecond + m);

                    g.DrawString(Chekedata[8], fa
                        , Brushes.Black, mPrintingPos_X + 65 + punto[6].X, tsecond = tsecond + m);

                    // m returns to 13.7. No gap is added and tope is not moved here, because both
                    // stubs in this layout use fixed y positions.
                    g.DrawString(Chekedata[9], fa
                        , Brushes.Black, mPrintingPos_X + 65 + punto[6].X, tsecond = tsecond + m); m--;

                    if (focksecondsTob == false)
                    {

                        // The lower stub's origin is fixed at 742 and does not depend on punto[6].
                        tsecond = 742;
                        tope = 742;

                        // The lower stub uses a row step of 14.7.
                        m += 1;
                        g.DrawString(Chekedata[3] + "    NUMERO CHEQUE: " + Chekedata[1] + "  " + CompanyData[37], fb
    , Brushes.Black, mPrintingPos_X + 55, tsecond);
                        g.DrawString(Chekedata[2], fb
                            , Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        tsecond = tsecond + m;
                        g.DrawString("MEMO :"
                        + Chekedata[6], fb
                            , Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        tsecond = tsecond + m;
                        g.DrawString("ADDRESS :" + adres1l + " " + adres12 + " " + adres13, fb
                         , Brushes.Black, mPrintingPos_X + 55, tsecond);
                        tsecond = tsecond + m;

                        // In this layout column 3's heading is drawn here, at tope + 3m, on the
                        // same row as column 1's heading and before column 1's rows.
                        g.DrawString(Chekedata[42], fb
                            , Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(ChekedataNew[72], fb
                            , Brushes.Black, mPrintingPos_X + 755, tsecond, format);





                        // Column 1 is built the same way as in layout 1: a heading at tope + 3m,
                        // then twelve rows ending at tope + 15m.
                        g.DrawString(Chekedata[41], fb
                            , Brushes.Black, mPrintingPos_X + 55, tsecond);
                        g.DrawString(Chekedata[42], fb
                            , Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(ChekedataNew[72], fb
                            , Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[43]
                            , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[10]
                            , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[52], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[44]
                            , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[11]
                            , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[63], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[45]
                            , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[12]
                            , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[64], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[46]
                            , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[13]
                            , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[65], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[47]
                            , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[14]
                            , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[53], 9)
                               , fb
                               , Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[48]
                            , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[15]
                            , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[54], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(Chekedata[49]
                            , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(Chekedata[16]
                            , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[55], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);

                        g.DrawString(ChekedataNew[1], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[2], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);

                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[66], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(ChekedataNew[3], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[4], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[67], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                        g.DrawString(ChekedataNew[5], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[6], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[68], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);


                        g.DrawString(ChekedataNew[7], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[8], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[69], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);

                        g.DrawString(ChekedataNew[9], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[10], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[70], 9)
                            , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);


                        // Column 2 restarts from the stub origin.
                        tsecond = tope;
                        // tope + 3m puts column 2's heading on the same row as column 1's, below
                        // the ADDRESS line.
                        tsecond = tsecond + m * 3;

                        // This heading part ends at x 300, where column 2's row labels begin.
                        g.DrawString(Chekedata[42], fb, Brushes.Black, mPrintingPos_X + 300, tsecond, format);
                        g.DrawString(ChekedataNew[72], fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                        // The first column 2 row is at tope + 4m, level with column 1's first row.
                        tsecond = tsecond + (m * 1);

                        g.DrawString(ChekedataNew[11], fb, Brushes.Black, mPrintingPos_X + 300, tsecond);
                        g.DrawString(ChekedataNew[12], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[58], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                        g.DrawString(ChekedataNew[13], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[14], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[59], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                        g.DrawString(ChekedataNew[15], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[16], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[0], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                        g.DrawString(ChekedataNew[17], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[18], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[56], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[19], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[20], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[60], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[21], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[22], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[74], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[23], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[24], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[77], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[25], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[26], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[78], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[27], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[28], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[80], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[29], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[30], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[81], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                        g.DrawString(ChekedataNew[31], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[32], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[82], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                        // Column 2 ends with the rate rows at tope + 16m, as in layout 1.
                        g.DrawString("REG RATE", fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString("$" + c.FormatNumeroComayCent(Rate, 5), fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);

                        g.DrawString("OVER RATE", fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                        g.DrawString("$" + c.FormatNumeroComayCent(OverRate, 5), fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);

                        // Column 3 has no heading of its own here; the one drawn earlier at tope +
                        // 3m serves it.
                        tsecond = tope;
                        tsecond = tsecond + m * 3;



                        // The first deduction row advances one step, to tope + 4m, below the
                        // heading row.
                        g.DrawString(Chekedata[50], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[27], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[57], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[51]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[28]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[61], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[52]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[29]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[79], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[53]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[30]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[62], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[54]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[31]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[73], 9)

                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        // As in layout 1, ChekedataNew[45] follows "  W: " on this label.
                        g.DrawString(Chekedata[55] + "  W: " + ChekedataNew[45]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);

                        g.DrawString(Chekedata[32]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[83], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[56]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[33]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[91], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[57]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[34]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[84], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[58]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[36]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[85], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(Chekedata[59]
                            , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(Chekedata[37]
                            , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[92], 9)
                           , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                        g.DrawString(ChekedataNew[33], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[34], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[86], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        g.DrawString(ChekedataNew[35], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[36], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[87], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        g.DrawString(ChekedataNew[37], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                        g.DrawString(ChekedataNew[38], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                        g.DrawString(c.FormatNumeroComayCent(ChekedataNew[88], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        // The total is four steps below the last deduction row, at tope + 20m.
                        // That is 742 + 294 = 1036.
                        tsecond = tsecond + (m * 4);
                        // In this layout the total is right-aligned at x 755, and the label has no
                        // colon.
                        g.DrawString(" TOTAL  $" + Chekedata[4], fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                        if (tercero == false)
                        {
                            g.DrawString("VAC ACUM: " + vacac + " ENF ACUM: " + enfermacc, fb, Brushes.Black, mPrintingPos_X + 55, tsecond);

                        }
                        tsecond = tsecond + (m * 1);
                    }


                    // The top stub is always drawn, at y 50, after the lower one.
                    tsecond = 50;
                    tope = tsecond;

                    // m goes up again, so it becomes 15.7 when the lower stub was drawn and 14.7
                    // when it was not. The top stub's spacing therefore depends on focksecondsTob.
                    m += 1;
                    // The same header line as the other copies, placed at y 50.
                    g.DrawString(Chekedata[3] + "    NUMERO CHEQUE: " + Chekedata[1] + "  " + CompanyData[37], fb
, Brushes.Black, mPrintingPos_X + 55, tsecond);
                    g.DrawString(Chekedata[2], fb
                        , Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    // The memo is one row below the header.
                    tsecond = tsecond + m;
                    g.DrawString("MEMO :"
                    + Chekedata[6], fb
                        , Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    // This copy has no ADDRESS line, so the heading row comes up to tope + 2m.
                    // There column 3's heading is drawn at x 700 and x 755, and column 1's heading
                    // on the same row.
                    tsecond = tsecond + m;
                    g.DrawString(Chekedata[42], fb
                        , Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(ChekedataNew[72], fb
                        , Brushes.Black, mPrintingPos_X + 755, tsecond, format);



                    g.DrawString(Chekedata[41], fb
                        , Brushes.Black, mPrintingPos_X + 55, tsecond);
                    g.DrawString(Chekedata[42], fb
                        , Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(ChekedataNew[72], fb
                        , Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    // The column 1 rows follow the same pattern and indexes as in the other
                    // copies, ending at tope + 14m.
                    g.DrawString(Chekedata[43]
                    , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[10]
                    , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[52], 9)
                    , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[44]
                    , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[11]
                    , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[63], 9)
                    , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[45]
                    , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[12]
                    , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[64], 9)
                    , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[46]
                    , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[13]
                    , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[65], 9)
                    , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[47]
                    , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[14]
                    , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[53], 9)
                        , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[48]
                    , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[15]
                    , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[54], 9)
                    , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(Chekedata[49]
                    , fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(Chekedata[16]
                    , fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[55], 9)
                    , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);

                    g.DrawString(ChekedataNew[1], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[2], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);

                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[66], 9)
                    , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(ChekedataNew[3], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[4], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[67], 9)
                    , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);
                    g.DrawString(ChekedataNew[5], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[6], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[68], 9)
                    , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);


                    g.DrawString(ChekedataNew[7], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[8], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[69], 9)
                    , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);

                    g.DrawString(ChekedataNew[9], fb, Brushes.Black, mPrintingPos_X + 55, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[10], fb, Brushes.Black, mPrintingPos_X + 200, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[70], 9)
                    , fb, Brushes.Black, mPrintingPos_X + 265, tsecond, format);


                    // Column 2 restarts from this stub's origin.
                    tsecond = tope;
                    // At tope + 2m, column 2's heading is level with column 1's heading in this
                    // copy.
                    tsecond = tsecond + m * 2;

                    g.DrawString(Chekedata[42], fb, Brushes.Black, mPrintingPos_X + 300, tsecond, format);
                    g.DrawString(ChekedataNew[72], fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                    tsecond = tsecond + (m * 1);

                    g.DrawString(ChekedataNew[11], fb, Brushes.Black, mPrintingPos_X + 300, tsecond);
                    g.DrawString(ChekedataNew[12], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[58], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                    g.DrawString(ChekedataNew[13], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[14], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[59], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                    g.DrawString(ChekedataNew[15], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[16], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[0], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                    g.DrawString(ChekedataNew[17], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[18], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[56], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[19], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[20], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[60], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[21], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[22], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[74], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[23], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[24], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[77], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[25], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[26], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[78], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[27], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[28], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[80], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[29], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[30], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[81], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);
                    g.DrawString(ChekedataNew[31], fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[32], fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[82], 9), fb, Brushes.Black, mPrintingPos_X + 465, tsecond, format);

                    // The rate rows end column 2 at tope + 15m.
                    g.DrawString("REG RATE", fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString("$" + c.FormatNumeroComayCent(Rate, 5), fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);

                    g.DrawString("OVER RATE", fb, Brushes.Black, mPrintingPos_X + 300, tsecond = tsecond + m);
                    g.DrawString("$" + c.FormatNumeroComayCent(OverRate, 5), fb, Brushes.Black, mPrintingPos_X + 420, tsecond, format);

                    // Column 3's rows start one step below the heading row at tope + 2m.
                    tsecond = tope;
                    tsecond = tsecond + m * 3;



                    // The first deduction row is drawn without advancing, at tope + 3m.
                    g.DrawString(Chekedata[50], fb, Brushes.Black, mPrintingPos_X + 550, tsecond);
                    g.DrawString(Chekedata[27], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[57], 9)
                       , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[51]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[28]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[61], 9)
                       , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[52]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[29]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[79], 9)
                       , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[53]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[30]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[62], 9)
                       , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[54]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[31]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[73], 9)

                       , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    g.DrawString(Chekedata[55] + "  W: " + ChekedataNew[45]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);

                    g.DrawString(Chekedata[32]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[83], 9)
                       , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[56]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[33]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[91], 9)
                       , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[57]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[34]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[84], 9)
                       , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[58]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[36]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[85], 9)
                       , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(Chekedata[59]
                        , fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(Chekedata[37]
                        , fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[92], 9)
                       , fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);

                    g.DrawString(ChekedataNew[33], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[34], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[86], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    g.DrawString(ChekedataNew[35], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[36], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[87], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    g.DrawString(ChekedataNew[37], fb, Brushes.Black, mPrintingPos_X + 550, tsecond = tsecond + m);
                    g.DrawString(ChekedataNew[38], fb, Brushes.Black, mPrintingPos_X + 700, tsecond, format);
                    g.DrawString(c.FormatNumeroComayCent(ChekedataNew[88], 9), fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    // The total lands at tope + 19m. That is 50 + 298.3 = 348.3 with a step of
                    // 15.7, or 329.3 with 14.7, just above the check face that starts at 360.
                    // Adding rows to this copy pushes it into the check-face fields.
                    tsecond = tsecond + (m * 4);
                    // The total is right-aligned at x 755 with the same label text as the lower
                    // copy.
                    g.DrawString(" TOTAL  $" + Chekedata[4], fb, Brushes.Black, mPrintingPos_X + 755, tsecond, format);
                    if (tercero == false)
                    {
                        g.DrawString("VAC ACUM: " + vacac + " ENF ACUM: " + enfermacc, fb, Brushes.Black, mPrintingPos_X + 55, tsecond);

                    }
                    tsecond = tsecond + (m * 1);

                    tsecond = tsecond + (m * 2);

                }

                format.Dispose();
                // The same false value on every path, so the document never asks for a second
                // page.
                return bCancelar;
            }
            catch (Exception ex)
            {
                // Any exception, such as a null ChekedataNew or CompanyData array or a missing
                // index, lands here. The message is passed to c.trampa. Whatever was already drawn
                // stays on the page, so a failure can print a partial check.
                c.trampa("Error Posible No Hay Data Guardada para imprimir o" + ex.Message);
                // Returning false tells pd_PrintPage that no further page follows.
                return false;
            }
        }
    }
}
