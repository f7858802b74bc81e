/*
 * Builds two electronic-filing XML returns from stored records. Guarda_F940xlm writes the annual
 * 940PR return, and Guarda_F941prxlm writes one quarter of the 941PR return, adding the daily
 * Schedule B liability when that quarter is flagged. Both methods follow the same path: read the
 * company's form record and the preparer configuration record, fall back to a 200-slot array of
 * empty strings when a read returns null, then stream the header, filer, signature, third-party,
 * preparer and return-data sections through a single XmlWriter straight to the target file. The
 * caller must set Companyid and Servidor first, because they form the record keys and the server
 * argument of every read. Each method returns true only after the file is flushed and closed, and
 * returns false once any exception reaches its catch.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;
using Dalberio;

namespace Consoleefile
{
    /// <summary>
    /// Holds the settings the two writers read through properties, plus four helper instances
    /// shared by both writers. Companyid and Servidor drive the record reads. TFormVersion becomes
    /// the documentId of the Return root, and anejoA940prid decides whether the 940 body gets a
    /// Schedule R reference.
    /// </summary>
    public class Classxlmt
    {

        private string clien;
        private string servr = "";
        private string mmm = "";
        private int tipoplanilla;

        private bool lla2;

        private bool lla3;

        private bool lla3bb;

        private bool lla4;

        private bool lla41;

        private bool lla412;

        private bool lla412ee;

        private bool lla412f;

        private bool lla4122;

        private bool lla8;

        private bool lla411;

        private bool lla6;

        private bool lla5;

        private bool lla5k;

        private bool lla5l;

        private bool lla5m;

        private bool lla5n;

        private bool lla5o;

        private bool lla5p;

        private bool lla5r;

        private bool lla7;

        private bool lla7j;

        private bool lla7jt;

        private bool valbool79;

        private bool lla18;

        private bool lla18pru;

        /// <summary>
        /// The only flag here with an initializer of true, so TipoAnejA reads true until a caller
        /// clears it; every other bool field starts false.
        /// </summary>
        private bool lla1 = true;
        /// <summary>
        /// Initial value returned by Verciongratis until a caller sets it.
        /// </summary>
        private string mmm1 = "Yes";

        private string marbcolp = "";

        private string macolp = "";

        private string tmacolp = "";

        private string tmacolpXX = "";

        private string macolpx = "";

        private string e226 = "";

        private string clienll;
        Dalberio.Classfechas1 fc = new Dalberio.Classfechas1();
        Dalberio.Clasedata dt = new Dalberio.Clasedata();
        /// <summary>
        /// One instance shared by both writers. The encripta flag each writer sets on it keeps its
        /// last value between calls, which is false after any run that gets past the configuration
        /// read.
        /// </summary>
        Dalberio.aCautom c = new Dalberio.aCautom();
        Dalberio.Classdatahandler cc = new Dalberio.Classdatahandler();


        /// <summary>
        /// Leaves every setting at its field default. Callers set at least Companyid and Servidor
        /// before calling either writer, since both writers build record keys and read arguments
        /// from them.
        /// </summary>
        public Classxlmt()
        {
        }


        /// <summary>
        /// Both writers replace spaces in this value with underscores and use it to start every
        /// record key. A null value makes the first Replace call throw, and the catch then turns
        /// that into a false result.
        /// </summary>
        public string Companyid //properties 
        {
            get { return clien; }
            set { clien = value; }
        }

        public int TipoPlanilla //properties 
        {
            get { return tipoplanilla; }
            set { tipoplanilla = value; }
        }
        /// <summary>
        /// Passed unchanged as the server argument of each form-record read; if it is never set,
        /// the empty default is passed.
        /// </summary>
        public string Servidor //properties 
        {
            get { return servr; }
            set { servr = value; }
        }

        public string CantidadaReintNeto //properties 
        {
            get { return mmm; }
            set { mmm = value; }
        }

        public bool TipoAnejA //properties 
        {
            get { return lla1; }
            set { lla1 = value; }
        }

        public bool TipoAnejA1 //properties 
        {
            get { return lla2; }
            set { lla2 = value; }
        }

        public bool TipoAnejB //properties 
        {
            get { return lla3; }
            set { lla3 = value; }
        }

        public bool TipoAnejB2 //properties 
        {
            get { return lla3bb; }
            set { lla3bb = value; }
        }

        public bool TipoAnejC //properties 
        {
            get { return lla4; }
            set { lla4 = value; }
        }

        public bool TipoAnejD //properties 
        {
            get { return lla41; }
            set { lla41 = value; }
        }

        public bool TipoAnejD1 //properties 
        {
            get { return lla412; }
            set { lla412 = value; }
        }

        public bool TipoAnejD2 //properties 
        {
            get { return lla412ee; }
            set { lla412ee = value; }
        }

        public bool TipoAnejF //properties 
        {
            get { return lla412f; }
            set { lla412f = value; }
        }

        public bool TipoAnejG //properties 
        {
            get { return lla4122; }
            set { lla4122 = value; }
        }

        public bool TipoAnejCH //properties 
        {
            get { return lla8; }
            set { lla8 = value; }
        }

        public bool TipoAnejE //properties 
        {
            get { return lla411; }
            set { lla411 = value; }
        }

        public bool TipoAnejCO //properties 
        {
            get { return lla6; }
            set { lla6 = value; }
        }

        public bool TipoAnejI //properties 
        {
            get { return lla5; }
            set { lla5 = value; }
        }

        public bool TipoAnejK //properties 
        {
            get { return lla5k; }
            set { lla5k = value; }
        }

        public bool TipoAnejL //properties 
        {
            get { return lla5l; }
            set { lla5l = value; }
        }

        public bool TipoAnejM //properties 
        {
            get { return lla5m; }
            set { lla5m = value; }
        }

        public bool TipoAnejN //properties 
        {
            get { return lla5n; }
            set { lla5n = value; }
        }
        public bool TipoAnejO //properties 
        {
            get { return lla5o; }
            set { lla5o = value; }
        }

        public bool TipoAnejP //properties 
        {
            get { return lla5p; }
            set { lla5p = value; }
        }

        public bool TipoAnejR //properties 
        {
            get { return lla5r; }
            set { lla5r = value; }
        }

        public bool TipoAnejH //properties 
        {
            get { return lla7; }
            set { lla7 = value; }
        }
        public bool TipoAnejJ //properties 
        {
            get { return lla7j; }
            set { lla7j = value; }
        }

        public bool TipoAnejT //properties 
        {
            get { return lla7jt; }
            set { lla7jt = value; }
        }


        public bool EfileChek2008 //properties 
        {
            get { return valbool79; }
            set { valbool79 = value; }
        }

        public bool TipoW2 //properties 
        {
            get { return lla18; }
            set { lla18 = value; }
        }


        public bool Prueva //properties 
        {
            get { return lla18pru; }
            set { lla18pru = value; }
        }

        public string Verciongratis
        {
            get { return mmm1; }
            set { mmm1 = value; }
        }


        public string TSoftwareIdm
        {
            get { return marbcolp; }
            set { marbcolp = value; }
        }
        /// <summary>
        /// Written verbatim as the documentId attribute of the Return root in both writers; an
        /// empty value gives an empty attribute.
        /// </summary>
        public string TFormVersion
        {
            get { return macolp; }
            set { macolp = value; }
        }
        public string TipopreparadorEsp1ind2
        {
            get { return tmacolp; }
            set { tmacolp = value; }
        }


        /// <summary>
        /// Both writers take a parameter named Ano that hides this property inside their bodies, so
        /// the year they write and use in record keys always comes from the argument, never from
        /// this property.
        /// </summary>
        public string Ano
        {
            get { return clienll; }
            set { clienll = value; }
        }


        public string IBA
        {
            get { return tmacolpXX; }
            set { tmacolpXX = value; }
        }


        public string TSoftwareVersion
        {
            get { return macolpx; }
            set { macolpx = value; }
        }

        /// <summary>
        /// In the 940 writer, a non-empty value adds a referenceDocumentId attribute naming
        /// IRS940ScheduleR to the IRS940_940PR element.
        /// </summary>
        public string anejoA940prid
        {
            get { return e226; }
            set { e226 = value; }
        }

     


        /// <summary>
        /// Writes the annual 940PR return to achivoaguardar. Company identity and address come from
        /// CompanyData by position, amounts and indicators from the stored record keyed by company
        /// id, year and "940", and preparer details from the configuration record. It returns false
        /// after any exception; otherwise it returns true once the file is closed.
        /// </summary>
        public bool Guarda_F940xlm(string achivoaguardar, string[] CompanyData, string Ano)
        {
            try
            {
                Dalberio.Efiledataextra dataextra = new Dalberio.Efiledataextra();
                Dalberio.Efiledataextra dataextraew = new Dalberio.Efiledataextra(Servidor, Companyid.Replace(" ", "_"));

                // Fallback record of 200 empty strings, used when a read returns null, so that
                // later comparisons against "1" or "" see empty text instead of null. Any index of
                // 200 or more is outside this array and throws.
                string[] valores = new string[200];
                for (int i = 0; i < valores.Length; i++)
                {
                    valores[i] = "";
                    valores[i].Trim();
                }

                // The flag on c is set before the form-record read and cleared before the
                // configuration read; both writers keep this order around their two reads.
                c.encripta = true;

                // Example: Companyid "ABC Co" with Ano "2016" gives the record name
                // "ABC_Co2016940", and the same underscored id "ABC_Co" is passed as the last
                // argument.
                string[] CompanyData1 = cc.BinRecordPlanill(Companyid.Replace(" ", "_") + Ano + "940", Servidor, Companyid.Replace(" ", "_"));
                // With no stored 940 record, every slot is empty. The indicator tests against "1"
                // then all fail, and the designee name is too short, so only the no-third-party
                // indicator is written for that section.
                if (CompanyData1 == null)
                    CompanyData1 = valores;

                for (int i = 0; i < CompanyData1.Length; i++)
                {
                    CompanyData1[i].Trim();

                }

                c.encripta = false;
                // Reads the configuration record that supplies the paid-preparer fields (slots 1
                // to 20) and the practitioner EFIN (slot 44). If this read returns null, the same
                // empty fallback array is used.
                string[] CompanyData2 = cc.BinRecordLectorConfig(dt.SetupCdomina, "");
                if (CompanyData2 == null)
                    CompanyData2 = valores;


                // f is a scratch string reused for every optional value. Each section reassigns or
                // clears it, and several later tests of f != "" depend on whatever the previous
                // step left in it.
                string f = "";

                // Indented output with each attribute on its own line, UTF-8 encoding and an XML
                // declaration. Document conformance makes the writer demand a single root element
                // and throw on anything that breaks well-formedness, which the catch reports as a
                // false result.
                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;
                settings.OmitXmlDeclaration = false;
                settings.ConformanceLevel = System.Xml.ConformanceLevel.Document;
                settings.NewLineOnAttributes = true;
                settings.Encoding = System.Text.Encoding.UTF8;


                // XmlWriter.Create opens the file at achivoaguardar, replacing any existing file.
                // A bad path or a locked file throws here, before anything is written, and the
                // method returns false.
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(achivoaguardar, settings);

                // The Return root is written with the n1 prefix bound to the efile namespace; the
                // children below are written without a namespace argument.
                xmlWriter.WriteStartElement("n1", "Return", "http://www.irs.gov/efile");
                xmlWriter.WriteAttributeString("returnVersion", "2015v1.0");
                xmlWriter.WriteAttributeString("documentId", TFormVersion);
                // This overload with the xmlns prefix writes a namespace declaration for the xsi
                // prefix on the root, not an ordinary attribute.
                xmlWriter.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema");
                xmlWriter.WriteElementString("ReturnHeader", "940PR");
                xmlWriter.WriteElementString("ReturnTs", fc.fechahuyJUlian());
                xmlWriter.WriteElementString("SoftwareId", "00000000");
                xmlWriter.WriteElementString("MultSoftwarePackagesUsedInd", "0");
           
                


                if (0 == 0)
                {
                // The 940 header carries the tax year taken directly from the Ano parameter.
                xmlWriter.WriteElementString("TaxYr", Ano);
                }
                else
                {
                    f = "03";
                    if (CompanyData1[0] == "1")
                        f = "03";
                    if (CompanyData1[0] == "2")
                        f = "06";
                    if (CompanyData1[0] == "3")
                        f = "09";
                    if (CompanyData1[0] == "4")
                        f = "12";


                    xmlWriter.WriteElementString("QuarterEndingDt", f);
                    f = "";
                }

                //General Information
  
                f = "";
                xmlWriter.WriteStartElement("Filer");
                xmlWriter.WriteElementString("EIN", CompanyData[12]);
                xmlWriter.WriteStartElement("BusinessName");
                xmlWriter.WriteElementString("BusinessNameLine1Txt", CompanyData[37]);
                f = "";

                if (f != "")
                    xmlWriter.WriteElementString("BusinessNameLine2Txt", f);

                xmlWriter.WriteEndElement();



                // usaaree selects the US or foreign address layout and the domestic or foreign
                // phone element names in later groups. It is set to true here and set to true
                // again before the preparer and reporting-agent blocks.
                bool usaaree = true;

                if (usaaree)
                {
                    xmlWriter.WriteStartElement("USAddress");
                    xmlWriter.WriteElementString("AddressLine1Txt", CompanyData[1]);
                    // The second address line is written only when CompanyData[2] is non-empty;
                    // the city, state and ZIP elements are always written, even when their values
                    // are empty.
                    if (CompanyData[2] != "")
                        xmlWriter.WriteElementString("AddressLine2Txt", CompanyData[2]);
                    xmlWriter.WriteElementString("CityNm", CompanyData[35]);
                    xmlWriter.WriteElementString("StateAbbreviationCd", CompanyData[3]);
                    // The ZIP value joins CompanyData[4] and CompanyData[48] with a space before
                    // it goes to FormatZZ; for example, "00901" and "1234" become "00901 1234".
                    // The preparer ZIP below joins its two parts without a space.
                    xmlWriter.WriteElementString("ZIPCd", c.FormatZZ(CompanyData[4] + " " + CompanyData[48]));
                    xmlWriter.WriteEndElement();
                }
                else
                {
                    xmlWriter.WriteStartElement("ForeignAddress");
                    xmlWriter.WriteElementString("AddressLine1Txt", CompanyData[1]);

                    if (CompanyData[2] != "")
                        xmlWriter.WriteElementString("AddressLine2Txt", CompanyData[2]);
                    if (CompanyData[35] != "")
                        xmlWriter.WriteElementString("CityNm", CompanyData[35]);
                    if (f != "")
                        xmlWriter.WriteElementString("ProvinceOrStateNm", f);
                    f = "";
                    xmlWriter.WriteElementString("CountryCd", f);
                    if (f != "")
                        xmlWriter.WriteElementString("ForeignPostalCd", f);

                    xmlWriter.WriteEndElement();
                }

                // Closes Filer. It has to come after the address end so that BusinessName, the
                // address and Filer nest correctly.
                xmlWriter.WriteEndElement();

                //OriginatorGrp
                xmlWriter.WriteStartElement("OriginatorGrp");
                // The EFIN here is CompanyData[98].
                xmlWriter.WriteElementString("EFIN", CompanyData[98]);
                // f is left holding "OnlineFiler" after this block, and the online filer group
                // below relies on that value when it decides whether to write the email element.
                f = "OnlineFiler";
                xmlWriter.WriteElementString("OriginatorTypeCd", f);
                xmlWriter.WriteEndElement();
      

                int ii = 3;

                if (ii == 0)
                {
                    xmlWriter.WriteStartElement("SignatureDocumentGrp");
                    xmlWriter.WriteElementString("SignatureOptionCd", f);
                    xmlWriter.WriteElementString("PersonNm", f);
                    if (f != "")
                    {
                        if (usaaree)
                            xmlWriter.WriteElementString("DaytimePhoneNum", f);
                        else
                            xmlWriter.WriteElementString("DaytimeForeignPhoneNum", f);
                    }
                    if (f != "")
                        xmlWriter.WriteElementString("EmailAddressTxt", f);
                    if (f != "")
                        xmlWriter.WriteElementString("SignatureDt", f);
                    
                    f = "";
                    //PartnershipAuthorizationCd
                    if (CompanyData[130] == "1")
                        f = "PARTNER";
                    if (CompanyData[130] == "1")
                        f = "GENERAL PARTNER";
                    if (CompanyData[130] == "1")
                        f = "LIMITED PARTNER";
                    if (CompanyData[130] == "1")
                        f = "LLC MEMBER";
                    if (CompanyData[130] == "1")
                        f = "MANAGER";
                    if (CompanyData[130] == "1")
                        f = "MEMBER";
                    if (CompanyData[130] == "1")
                        f = "MANAGING MEMBER";
                    if (CompanyData[130] == "1")
                        f = "PRESIDENT";
                    if (CompanyData[130] == "1")
                        f = "OWNER";
                    xmlWriter.WriteElementString("PartnershipAuthorizationCd", f);

                    f = "";
                    //CorporationAuthorizationCd
                    if (CompanyData[130] == "1")
                        f = "PRESIDENT";
                    if (CompanyData[130] == "1")
                        f = "VICE PRESIDENT";
                    if (CompanyData[130] == "1")
                        f = "TREASURER";
                    if (CompanyData[130] == "1")
                        f = "ASSISTANT TREASURER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF ACCOUNTING OFFICER";
                    if (CompanyData[130] == "1")
                        f = "TAX OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF OPERATING OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CORPORATE SECRETARY";
                    if (CompanyData[130] == "1")
                        f = "SECRETARY";
                    if (CompanyData[130] == "1")
                        f = "SECRETARY TREASURER";
                    if (CompanyData[130] == "1")
                        f = "CORPORATE OFFICER";
                    if (CompanyData[130] == "1")
                        f = "MEMBER";
                    xmlWriter.WriteElementString("CorporationAuthorizationCd", f);

                    f = "";
                    //ExemptOrgAuthorizationCd
                    if (CompanyData[130] == "1")
                        f = "PRESIDENT";
                    if (CompanyData[130] == "1")
                        f = "VICE PRESIDENT";
                    if (CompanyData[130] == "1")
                        f = "CORPORATE TREASURER";
                    if (CompanyData[130] == "1")
                        f = "TREASURER";
                    if (CompanyData[130] == "1")
                        f = "ASSISTANT TREASURER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF ACCOUNTING OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF EXECUTIVE OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF FINANCIAL OFFICER";
                    if (CompanyData[130] == "1")
                        f = "TAX OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF OPERATING OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CORPORATE OFFICER";
                    if (CompanyData[130] == "1")
                        f = "EXECUTIVE DIRECTOR";
                    if (CompanyData[130] == "1")
                        f = "DIRECTOR";
                    if (CompanyData[130] == "1")
                        f = "CHAIRMAN";
                    if (CompanyData[130] == "1")
                        f = "EXECUTIVE ADMINISTRATOR";
                    if (CompanyData[130] == "1")
                        f = "ADMINISTRATOR";
                    if (CompanyData[130] == "1")
                        f = "RECEIVER";
                    if (CompanyData[130] == "1")
                        f = "TRUSTEE";
                    if (CompanyData[130] == "1")
                        f = "PASTOR";
                    if (CompanyData[130] == "1")
                        f = "ASSISTANT TO RELIGIOUS LEADER";
                    if (CompanyData[130] == "1")
                        f = "REVEREND";
                    if (CompanyData[130] == "1")
                        f = "PRIEST";
                    if (CompanyData[130] == "1")
                        f = "MINISTER";
                    if (CompanyData[130] == "1")
                        f = "RABBI";
                    if (CompanyData[130] == "1")
                        f = "LEADER OF RELIGIOUS ORGANIZATION";
                    if (CompanyData[130] == "1")
                        f = "SECRETARY";
                    if (CompanyData[130] == "1")
                        f = "DIRECTOR OF TAXATION";
                    if (CompanyData[130] == "1")
                        f = "DIRECTOR OF PERSONNEL";
                    xmlWriter.WriteElementString("ExemptOrgAuthorizationCd", f);

                    f = "";
                    //EstateAuthorizationCd
                    if (CompanyData[130] == "1")
                        f = "ADMINISTRATOR";
                    if (CompanyData[130] == "1")
                        f = "EXECUTOR";
                    if (CompanyData[130] == "1")
                        f = "TRUSTEE";
                    if (CompanyData[130] == "1")
                        f = "FIDUCIARY";

                    xmlWriter.WriteElementString("EstateAuthorizationCd", f);

                    f = "";
                    //IndividualAuthorizationCd
                    if (CompanyData[130] == "1")
                        f = "OWNER";
                    if (CompanyData[130] == "1")
                        f = "SOLE PROPRIETOR";
                    if (CompanyData[130] == "1")
                        f = "MEMBER";
                    if (CompanyData[130] == "1")
                        f = "SOLE MEMBER";

                    xmlWriter.WriteElementString("IndividualAuthorizationCd", f);

                    xmlWriter.WriteEndElement();
                }

                int ii2 = 3;

                if (ii2 == 1)
                {
                    xmlWriter.WriteStartElement("ReportingAgentPINGrp");
                    xmlWriter.WriteElementString("PIN", f);
                    f = "";
                    //RAPINEnteredByCd
                    if (CompanyData[130] == "1")
                        f = "REPORTING AGENT";
                    if (CompanyData[130] == "1")
                        f = "FINANCIAL AGENT";
                    if (CompanyData[130] == "1")
                        f = "IRS AGENT";
                    if (CompanyData[130] == "1")
                        f = "Large TAXPAYER";
                    xmlWriter.WriteElementString("RAPINEnteredByCd", f);
                    xmlWriter.WriteElementString("JuratDisclosureCd", f);
                    xmlWriter.WriteEndElement();
                }


                int ii3 = 3;

                if (ii3 == 2)
                {
                    xmlWriter.WriteStartElement("PractitionerPINGrp");
                    f = "ERO";
                    f = "ERO";
                    xmlWriter.WriteElementString("PINEnteredByCd", f);
                    xmlWriter.WriteElementString("TaxpayerPIN", CompanyData[98]);
                    xmlWriter.WriteElementString("TaxpayerNm", CompanyData[17]);
                    xmlWriter.WriteElementString("PersonTitleType", "");
                    if (CompanyData[69] == "1")
                        f = fc.fConviertedd_mm_YYaCCYY_MM_DDE(CompanyData[141] + "-" + CompanyData[142] + "-" + CompanyData[143], Ano);
                    if (f != "")
                        xmlWriter.WriteElementString("TaxpayerSignatureDt", f);
                    xmlWriter.WriteElementString("EFIN", CompanyData2[44]);
                    xmlWriter.WriteElementString("PractitionerPIN", CompanyData1[23]);
                    xmlWriter.WriteElementString("JuratDisclosureCd", "PRACTITIONER PIN");


                    xmlWriter.WriteEndElement();

                }


                int ii4 = 3;

                // ii4 is 3, so the online filer PIN group is the signature group written into the
                // 940 header.
                if (ii4 == 3)
                {
                    xmlWriter.WriteStartElement("OnlineFilerPINGrp");
                    // PersonNm comes from CompanyData[17]. The daytime phone comes from
                    // CompanyData1[22], the same slot the third-party designee phone uses below.
                    xmlWriter.WriteElementString("PersonNm", CompanyData[17]);
                    if (usaaree)
                        xmlWriter.WriteElementString("DaytimePhoneNum", CompanyData1[22]);
                    else
                        xmlWriter.WriteElementString("DaytimeForeignPhoneNum", CompanyData1[22]);


                    // f still holds "OnlineFiler" at this point, so the email element is written
                    // with CompanyData[16] passed through formatearEmail. Clearing or changing f
                    // earlier would drop this element.
                    if (f != "")
                        xmlWriter.WriteElementString("EmailAddressTxt", c.formatearEmail(CompanyData[16]));

                    // OnlineFilerPIN is taken from CompanyData[44].
                    xmlWriter.WriteElementString("OnlineFilerPIN", CompanyData[44]);
                    // The signature date is built by joining CompanyData[141], [142] and [143]
                    // with hyphens (slots holding "15", "01" and "16" give "15-01-16") and
                    // converting that string together with the year. The converted string fills
                    // SignatureDt and stays in f afterwards.
                    f = fc.fConviertedd_mm_YYaCCYY_MM_DDE(CompanyData[141] + "-" + CompanyData[142] + "-" + CompanyData[143], Ano);
                    xmlWriter.WriteElementString("SignatureDt", f);
                    xmlWriter.WriteElementString("JuratDisclosureCd", "ONLINE FILER");

                    xmlWriter.WriteEndElement();
                }

                // A designee name longer than two characters in CompanyData1[21] selects the Yes
                // group, with the phone from CompanyData1[22] and the PIN from CompanyData1[23].
                // An empty name or one of up to two characters writes only
                // DiscussWithThirdPartyNoInd. The 941 writer makes this choice from a flag
                // instead.
                if (CompanyData1[21].Length > 2)
                {
                    xmlWriter.WriteStartElement("DiscussWithThirdPartyYesGrp");
                    xmlWriter.WriteElementString("DiscussWithThirdPartyYesInd", "X");
                    xmlWriter.WriteElementString("ThirdPartyDesigneeNm", CompanyData1[21]);
                    if (usaaree)
                        xmlWriter.WriteElementString("ThirdPartyDesigneePhoneNum", CompanyData1[22]);
                    else
                        xmlWriter.WriteElementString("ThirdPartyDesigneeFrgnPhoneNum", CompanyData1[22]);
                    xmlWriter.WriteElementString("ThirdPartyDesigneePIN", CompanyData1[23]);
                    xmlWriter.WriteEndElement();
                }
                else
                    xmlWriter.WriteElementString("DiscussWithThirdPartyNoInd", "X");

                //paid preparer
                if (CompanyData2[17] != "1")
                {
                    // The paid-preparer group is written unless CompanyData2[17] is "1". When the
                    // configuration record is missing, the fallback holds an empty string there,
                    // so the group is written with empty values.
                    xmlWriter.WriteStartElement("PaidPreparerInformationGrp");

                    // The preparer name joins CompanyData2[1], [2] and [6] with single spaces.
                    // Empty parts still leave their spaces, so "A", "" and "B" give "A  B".
                    f = CompanyData2[1] + " " + CompanyData2[2] + " " + CompanyData2[6];

                    xmlWriter.WriteElementString("PreparerPersonNm", f);
                    // The preparer signature date is converted from the same company slots as the
                    // online filer SignatureDt, so the two dates always match.
                    f = fc.fConviertedd_mm_YYaCCYY_MM_DDE(CompanyData[141] + "-" + CompanyData[142] + "-" + CompanyData[143], Ano);
                    xmlWriter.WriteElementString("SignatureDt", f);

                    // SelfEmployedInd is written as "X" only when CompanyData2[16] is exactly "1".
                    f = CompanyData2[16];
                    if (f == "1")
                        xmlWriter.WriteElementString("SelfEmployedInd", "X");

                    // A non-empty PTIN from CompanyData2[18] wins. Only when it is empty is
                    // PreparerSSN from CompanyData2[20] written, so exactly one of the two
                    // elements appears.
                    f = CompanyData2[18];
                    if (f != "")
                        xmlWriter.WriteElementString("PTIN", f);
                    else
                        xmlWriter.WriteElementString("PreparerSSN", CompanyData2[20]);

                    // PreparerFirmEIN appears only when CompanyData2[8] is non-empty, and f is
                    // emptied after it is written. PreparerFirmName is always written from
                    // CompanyData2[3].
                    f = CompanyData2[8];
                    if (f != "")
                    {
                        xmlWriter.WriteElementString("PreparerFirmEIN", f);
                        f = "";
                    }
                    xmlWriter.WriteStartElement("PreparerFirmName");
                    xmlWriter.WriteElementString("BusinessNameLine1Txt", CompanyData2[3]);
                    xmlWriter.WriteEndElement();

                    usaaree = true;

                    if (usaaree)
                    {
                        xmlWriter.WriteStartElement("PreparerUSAddress");
                        // The preparer address takes its lines from CompanyData2[4] and [10], the
                        // city from [11] and the state from [13]. The second line is omitted when
                        // it is empty.
                        xmlWriter.WriteElementString("AddressLine1Txt", CompanyData2[4]);
                        if (CompanyData2[10] != "")
                            xmlWriter.WriteElementString("AddressLine2Txt", CompanyData2[10]);
                        xmlWriter.WriteElementString("CityNm", CompanyData2[11]);
                        xmlWriter.WriteElementString("StateAbbreviationCd", CompanyData2[13]);
                        // The ZIP joins CompanyData2[14] and [19] with no separator; for example,
                        // "00901" and "1234" become "009011234" before FormatZZ.
                        xmlWriter.WriteElementString("ZIPCd", c.FormatZZ(CompanyData2[14] + CompanyData2[19]));
                        xmlWriter.WriteEndElement();
                    }
                    else
                    {
                        xmlWriter.WriteStartElement("PreparerForeignAddress");
                        xmlWriter.WriteElementString("AddressLine1Txt", f);
                        if (f != "")
                            xmlWriter.WriteElementString("AddressLine2Txt", f);
                        if (f != "")
                            xmlWriter.WriteElementString("CityNm", f);
                        if (f != "")
                            xmlWriter.WriteElementString("ProvinceOrStateNm", f);
                        xmlWriter.WriteElementString("CountryCd", f);
                        if (f != "")
                            xmlWriter.WriteElementString("ForeignPostalCd", f);
                        xmlWriter.WriteEndElement();
                    }
                    // The phone from CompanyData2[5] is always written; the email from
                    // CompanyData2[9] is written only when non-empty.
                    if (usaaree)
                        xmlWriter.WriteElementString("PhoneNum", CompanyData2[5]);
                    else
                        xmlWriter.WriteElementString("ForeignPhoneNum", f);
                    if (CompanyData2[9] != "")
                        xmlWriter.WriteElementString("EmailAddressTxt", CompanyData2[9]);
                    xmlWriter.WriteEndElement();
                }


                // filer 2
                xmlWriter.WriteStartElement("ReportingAgent94XFilerGrp");

                // Every value in this reporting-agent block is taken from f. When the preparer
                // group ran, f is empty here, because that group ends by clearing f or by setting
                // it to an empty firm EIN. When the group was skipped, f still holds the converted
                // signature date.
                xmlWriter.WriteElementString("EIN", f);
                xmlWriter.WriteStartElement("BusinessName");
                xmlWriter.WriteElementString("BusinessNameLine1Txt", f);
                xmlWriter.WriteElementString("BusinessNameLine2Txt", f);

                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("TradeName");
                xmlWriter.WriteElementString("BusinessNameLine1Txt", f);
                xmlWriter.WriteElementString("BusinessNameLine2Txt", f);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteElementString("BusinessNameControlTxt", f);
                if (f != "")
                    xmlWriter.WriteElementString("InCareOfNm", f);

                usaaree = true;

                if (usaaree)
                {
                    xmlWriter.WriteStartElement("USAddress");
                    xmlWriter.WriteElementString("AddressLine1Txt", f);
                    if (f != "")
                        xmlWriter.WriteElementString("AddressLine2Txt", f);
                    xmlWriter.WriteElementString("CityNm", f);
                    xmlWriter.WriteElementString("StateAbbreviationCd", f);
                    // FormatZZ is applied to the same value of f that the other agent fields use.
                    xmlWriter.WriteElementString("ZIPCd", c.FormatZZ(f));
                    xmlWriter.WriteEndElement();
                }
                else
                {
                    xmlWriter.WriteStartElement("ForeignAddress");
                    xmlWriter.WriteElementString("AddressLine1Txt", f);
                    if (f != "")
                        xmlWriter.WriteElementString("AddressLine2Txt", f);
                    if (f != "")
                        xmlWriter.WriteElementString("CityNm", f);
                    if (f != "")
                        xmlWriter.WriteElementString("ProvinceOrStateNm", f);
                    xmlWriter.WriteElementString("CountryCd", f);
                    if (f != "")
                        xmlWriter.WriteElementString("ForeignPostalCd", f);
                    xmlWriter.WriteEndElement();
                }


                // Closes ReportingAgent94XFilerGrp, the last header group before the attachment
                // count.
                xmlWriter.WriteEndElement();



                // The attachment count is Formatint applied to f, the same value the agent block
                // wrote.
                xmlWriter.WriteElementString("binaryAttachmentCnt", c.Formatint(f));

                //all data
                xmlWriter.WriteStartElement("ReturnData");

                // Opens the 940 body inside ReturnData. The reference attribute has to be written
                // before the first child element, which is why the anejoA940prid test comes first.
                xmlWriter.WriteStartElement("IRS940_940PR");
                if (anejoA940prid != "")
                    xmlWriter.WriteAttributeString("referenceDocumentId", "IRS940ScheduleR");
                // Each indicator is written as "X" only when its slot is exactly "1"; any other
                // value, including an empty string, leaves the element out. Slots 37, 38 and 39
                // drive the successor, no-payments and future-filing indicators.
                if(CompanyData1[37] == "1")
                xmlWriter.WriteElementString("SuccessorEmployerInd", "X");

                if (CompanyData1[38] == "1")
                    xmlWriter.WriteElementString("NoPaymentsToEmployeesInd", "X");

                if (CompanyData1[39] == "1")
                    xmlWriter.WriteElementString("FutureFilingNotRequiredInd", "X");

                // FUTAStateCd is written only when slot 1 is "P", and its value is slot 1 followed
                // by slot 2; for example, "P" and "R" give "PR".
                if (CompanyData1[1] == "P")
                    xmlWriter.WriteElementString("FUTAStateCd", CompanyData1[1] + CompanyData1[2]);

                if(CompanyData1[27] == "1")
                {xmlWriter.WriteStartElement("MultiStateInd");
                    xmlWriter.WriteAttributeString("referenceDocumentId", anejoA940prid);
                    xmlWriter.WriteAttributeString("referenceDocumentName", "IRS940ScheduleA");
                    xmlWriter.WriteString("X");
                    xmlWriter.WriteEndElement();
                
                }

                if (CompanyData1[28] == "1")
                {
                    xmlWriter.WriteStartElement("CreditReductionStateInd");

                    xmlWriter.WriteAttributeString("referenceDocumentId", anejoA940prid);
                    xmlWriter.WriteAttributeString("referenceDocumentName", "IRS940ScheduleA");
                    xmlWriter.WriteString("X");
                    xmlWriter.WriteEndElement();
                
                }
             

                // Amounts in slots 3 to 20 are each written through FormatDeci only when
                // tranformacadeadouble of the same slot is greater than zero, so zero and negative
                // amounts are left out rather than written as 0.
                if(c.tranformacadeadouble(CompanyData1[3]) > 0)
                    xmlWriter.WriteElementString("WagesAmt", c.FormatDeci(CompanyData1[3]));

                if (c.tranformacadeadouble(CompanyData1[4]) > 0)
                    xmlWriter.WriteElementString("ExemptWagesAmt", c.FormatDeci(CompanyData1[4]));

                // Slots 29 to 33 each add one payment-type indicator, written as "X" when the slot
                // is "1".
                if (CompanyData1[29] == "1")
                    xmlWriter.WriteElementString("FringeBenefitsInd", "X");
                if (CompanyData1[30] == "1")
                    xmlWriter.WriteElementString("GroupTermLifeInsuranceInd", "X");

                if (CompanyData1[31] == "1")
                    xmlWriter.WriteElementString("RetirementPensionInd", "X");

                if (CompanyData1[32] == "1")
                    xmlWriter.WriteElementString("DependentCareInd", "X");

                if (CompanyData1[33] == "1")
                    xmlWriter.WriteElementString("OtherInd", "X");

                // Slots 5 to 15 run in form order: over-limit wages, total exempt, taxable wages,
                // tax before adjustment, maximum credit, adjustment, credit reduction, tax after
                // adjustment, deposits, balance due and overpayment.
                if (c.tranformacadeadouble(CompanyData1[5]) > 0)
                    xmlWriter.WriteElementString("WagesOverLimitAmt", c.FormatDeci(CompanyData1[5]));

                if (c.tranformacadeadouble(CompanyData1[6]) > 0)
                    xmlWriter.WriteElementString("TotalExemptWagesAmt", c.FormatDeci(CompanyData1[6]));

                if (c.tranformacadeadouble(CompanyData1[7]) > 0)
                    xmlWriter.WriteElementString("TotalTaxableWagesAmt", c.FormatDeci(CompanyData1[7]));

                if (c.tranformacadeadouble(CompanyData1[8]) > 0)
                    xmlWriter.WriteElementString("FUTATaxBeforeAdjustmentAmt", c.FormatDeci(CompanyData1[8]));

                if (c.tranformacadeadouble(CompanyData1[9]) > 0)
                    xmlWriter.WriteElementString("MaximumCreditAmt", c.FormatDeci(CompanyData1[9]));

                if (c.tranformacadeadouble(CompanyData1[10]) > 0)
                    xmlWriter.WriteElementString("FUTAAdjustmentAmt", c.FormatDeci(CompanyData1[10]));

                if (c.tranformacadeadouble(CompanyData1[11]) > 0)
                    xmlWriter.WriteElementString("TotalCreditReductionAmt", c.FormatDeci(CompanyData1[11]));

                if (c.tranformacadeadouble(CompanyData1[12]) > 0)
                    xmlWriter.WriteElementString("FUTATaxAfterAdjustmentAmt", c.FormatDeci(CompanyData1[12]));

                if (c.tranformacadeadouble(CompanyData1[13]) > 0)
                    xmlWriter.WriteElementString("TotalTaxDepositAmt", c.FormatDeci(CompanyData1[13]));

                if (c.tranformacadeadouble(CompanyData1[14]) > 0)
                    xmlWriter.WriteElementString("BalanceDueAmt", c.FormatDeci(CompanyData1[14]));

                if (c.tranformacadeadouble(CompanyData1[15]) > 0)
                    xmlWriter.WriteElementString("OverpaidAmt", c.FormatDeci(CompanyData1[15]));

                // Slots 34 and 35 are tested independently, so if both hold "1" the
                // apply-to-next-return and refund indicators are both written.
                if (CompanyData1[34] == "1")
                    xmlWriter.WriteElementString("ApplyOverpaymentNextReturnInd", "X");

                if (CompanyData1[35] == "1")
                    xmlWriter.WriteElementString("RefundOverpaymentInd", "X");


                // The quarterly liabilities come from slots 16 to 19 and the total from slot 20.
                // The total is read from its own slot rather than added up here, so the stored
                // record must keep the two consistent.
                if (c.tranformacadeadouble(CompanyData1[16]) > 0)
                    xmlWriter.WriteElementString("FirstQuarterTaxLiabilityAmt", c.FormatDeci(CompanyData1[16]));

                if (c.tranformacadeadouble(CompanyData1[17]) > 0)
                    xmlWriter.WriteElementString("SecondQuarterTaxLiabilityAmt", c.FormatDeci(CompanyData1[17]));

                if (c.tranformacadeadouble(CompanyData1[18]) > 0)
                    xmlWriter.WriteElementString("ThirdQuarterTaxLiabilityAmt", c.FormatDeci(CompanyData1[18]));

                if (c.tranformacadeadouble(CompanyData1[19]) > 0)
                    xmlWriter.WriteElementString("FourthQuarterTaxLiabilityAmt", c.FormatDeci(CompanyData1[19]));


                if (c.tranformacadeadouble(CompanyData1[20]) > 0)
                    xmlWriter.WriteElementString("TotalTaxLiabilityAmt", c.FormatDeci(CompanyData1[20]));

                // Closes IRS940_940PR. The elements that follow are siblings of it inside
                // ReturnData.
                xmlWriter.WriteEndElement();

                // The schedule, statement, payment, dependency and attachment elements are always
                // written as empty elements, whatever the flags on this class hold.
                xmlWriter.WriteStartElement("IRS940ScheduleA");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("IRS940ScheduleR");
                xmlWriter.WriteEndElement();


                xmlWriter.WriteStartElement("FinalPayrollInfoStatement");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("IRSPayment2");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("GeneralDependencySmall");
                xmlWriter.WriteEndElement();

              
                    xmlWriter.WriteStartElement("BinaryAttachment");
                    xmlWriter.WriteEndElement();
               
              

                xmlWriter.WriteEndElement(); //ReturnData
                xmlWriter.WriteEndElement(); //Return

                
                // Flush writes any buffered text to the file and Close releases it. The method
                // reaches its true result only after both succeed.
                xmlWriter.Flush();
                xmlWriter.Close();

                return true;
            }
            catch (Exception)
            {
                // Every failure ends here, whether from an index past the end of a record, a null
                // value or a write error. The message passed to trampa asks the user to review the
                // pages of the return, or to delete it and create it again. False is returned
                // without the exception detail.
                c.trampa("HUBO UN ERROR AL GENERAR EL DOCUMENTO DE RADICACION ELECTRONICA. \n\t FAVOR REVISITAR LAS DIFERENTES PAGINAS DE SU PLANILLA O BORRAR\n\t LA MISMA Y VOLVERLA A CREAR.");
                return false;
            }

        }


        

        /// <summary>
        /// Writes the 941PR return for quarter cuarto (1 to 4) from the company's "941a" record,
        /// which stores all four quarters in one array at 100-slot strides. When the quarter's flag
        /// is set, it adds the daily Schedule B liability from the "941B1" record. Reads,
        /// fallbacks, header groups and error handling follow Guarda_F940xlm.
        /// </summary>
        public bool Guarda_F941prxlm(string achivoaguardar, string[] CompanyData, string Ano, int cuarto)
        {
            try
            {
                // sum is the quarter's base offset into CompanyData1: quarter 1 uses slots 0 to 99
                // and each later quarter adds 100, so field k of quarter 3 is CompanyData1[200 +
                // k]. A cuarto outside 1 to 4 leaves sum at 0, and the first quarter is read.
                int sum = 0;
                if (cuarto.ToString() == "1") sum = 0;
                if (cuarto.ToString() == "2") sum = 100;
                if (cuarto.ToString() == "3") sum = 200;
                if (cuarto.ToString() == "4") sum = 300;

                Dalberio.Efiledataextra dataextra = new Dalberio.Efiledataextra();
                Dalberio.Efiledataextra dataextraew = new Dalberio.Efiledataextra(Servidor, Companyid.Replace(" ", "_"));

                // The fallback has only 200 slots, so with no stored record quarters 1 and 2
                // produce a return full of empty values, while quarters 3 and 4 throw at their
                // first offset read and the method returns false.
                string[] valores = new string[200];
                for (int i = 0; i < valores.Length; i++)
                {
                    valores[i] = "";
                    valores[i].Trim();
                }

                // Same flag order as the 940 writer: set for the form-record read, cleared for the
                // configuration read.
                c.encripta = true;

                // Example: Companyid "ABC Co" with Ano "2016" reads "ABC_Co2016941a". The record
                // must hold at least sum + 80 slots for the chosen quarter, because the highest
                // offset used is sum + 79.
                string[] CompanyData1 = cc.BinRecordPlanill(Companyid.Replace(" ", "_") + Ano + "941a", Servidor, Companyid.Replace(" ", "_"));
                if (CompanyData1 == null)
                    CompanyData1 = valores;

                for (int i = 0; i < CompanyData1.Length; i++)
                {
                    CompanyData1[i].Trim();

                }

                c.encripta = false;
                string[] CompanyData2 = cc.BinRecordLectorConfig(dt.SetupCdomina, "");
                if (CompanyData2 == null)
                    CompanyData2 = valores;



                string f = "";

                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;
                settings.OmitXmlDeclaration = false;
                settings.ConformanceLevel = System.Xml.ConformanceLevel.Document;
                settings.NewLineOnAttributes = true;
                settings.Encoding = System.Text.Encoding.UTF8;

                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(achivoaguardar, settings);


                xmlWriter.WriteStartElement("n1", "Return", "http://www.irs.gov/efile");
                // The 941 root uses its own fixed returnVersion literal, independent of the one in
                // the 940 writer.
                xmlWriter.WriteAttributeString("returnVersion", "2016v1.0");
                xmlWriter.WriteAttributeString("documentId", TFormVersion);
                xmlWriter.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema");
                // The 941 header starts the same way as the 940 one, differing only in the return
                // type text.
                xmlWriter.WriteElementString("ReturnHeader", "941PR");
                xmlWriter.WriteElementString("ReturnTs", fc.fechahuyJUlian());
                xmlWriter.WriteElementString("SoftwareId", "00000000");
                xmlWriter.WriteElementString("MultSoftwarePackagesUsedInd", "0");
                int q = 1;


                // q is 1, so the 941 header writes QuarterEndingDt instead of TaxYr.
                if (q == 0)
                    xmlWriter.WriteElementString("TaxYr", Ano);
                else
                {
                    // The quarter maps to its ending month: 1 gives "03", 2 gives "06", 3 gives
                    // "09" and 4 gives "12". Any other cuarto keeps the "03" default. Only the
                    // month text is written, with no year.
                    f = "03";
                    if (cuarto.ToString() == "1")
                        f = "03";
                    if (cuarto.ToString() == "2")
                        f = "06";
                    if (cuarto.ToString() == "3")
                        f = "09";
                    if (cuarto.ToString() == "4")
                        f = "12";
                    xmlWriter.WriteElementString("QuarterEndingDt", f);
                    f = "";
                }

                //General Information

                f = "";
                xmlWriter.WriteStartElement("Filer");
                // The filer and address blocks repeat the 940 layout with the same CompanyData
                // slots.
                xmlWriter.WriteElementString("EIN", CompanyData[12]);
                xmlWriter.WriteStartElement("BusinessName");
                xmlWriter.WriteElementString("BusinessNameLine1Txt", CompanyData[37]);
                f = "";

                if (f != "")
                    xmlWriter.WriteElementString("BusinessNameLine2Txt", f);

                xmlWriter.WriteEndElement();



                bool usaaree = true;

                if (usaaree)
                {
                    xmlWriter.WriteStartElement("USAddress");
                    xmlWriter.WriteElementString("AddressLine1Txt", CompanyData[1]);
                    if (CompanyData[2] != "")
                        xmlWriter.WriteElementString("AddressLine2Txt", CompanyData[2]);
                    xmlWriter.WriteElementString("CityNm", CompanyData[35]);
                    xmlWriter.WriteElementString("StateAbbreviationCd", CompanyData[3]);
                    // Same ZIP rule as the 940 writer: CompanyData[4] and CompanyData[48] joined
                    // with a space, then passed to FormatZZ.
                    xmlWriter.WriteElementString("ZIPCd", c.FormatZZ(CompanyData[4] + " " + CompanyData[48]));
                    xmlWriter.WriteEndElement();
                }
                else
                {
                    xmlWriter.WriteStartElement("ForeignAddress");
                    xmlWriter.WriteElementString("AddressLine1Txt", CompanyData[1]);

                    if (CompanyData[2] != "")
                        xmlWriter.WriteElementString("AddressLine2Txt", CompanyData[2]);
                    if (CompanyData[35] != "")
                        xmlWriter.WriteElementString("CityNm", CompanyData[35]);
                    if (f != "")
                        xmlWriter.WriteElementString("ProvinceOrStateNm", f);
                    f = "";
                    xmlWriter.WriteElementString("CountryCd", f);
                    if (f != "")
                        xmlWriter.WriteElementString("ForeignPostalCd", f);

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();



                //OriginatorGrp

                xmlWriter.WriteStartElement("OriginatorGrp");
                // The originator EFIN is again CompanyData[98].
                xmlWriter.WriteElementString("EFIN", CompanyData[98]);
                // f keeps "OnlineFiler" from here until the online filer group, which is what lets
                // that group write its email element.
                f = "OnlineFiler";
                xmlWriter.WriteElementString("OriginatorTypeCd", f);
                xmlWriter.WriteEndElement();

                int q1 = 3;

                if (q1 == 0)
                {

                    xmlWriter.WriteStartElement("SignatureDocumentGrp");
                    xmlWriter.WriteElementString("SignatureOptionCd", f);
                    xmlWriter.WriteElementString("PersonNm", f);
                    if (f != "")
                    {
                        if (usaaree)
                            xmlWriter.WriteElementString("DaytimePhoneNum", f);
                        else
                            xmlWriter.WriteElementString("DaytimeForeignPhoneNum", f);
                    }
                    if (f != "")
                        xmlWriter.WriteElementString("EmailAddressTxt", f);
                    if (f != "")
                        xmlWriter.WriteElementString("SignatureDt", f);
                    f = "";
                    //PartnershipAuthorizationCd
                    if (CompanyData[130] == "1")
                        f = "PARTNER";
                    if (CompanyData[130] == "1")
                        f = "GENERAL PARTNER";
                    if (CompanyData[130] == "1")
                        f = "LIMITED PARTNER";
                    if (CompanyData[130] == "1")
                        f = "LLC MEMBER";
                    if (CompanyData[130] == "1")
                        f = "MANAGER";
                    if (CompanyData[130] == "1")
                        f = "MEMBER";
                    if (CompanyData[130] == "1")
                        f = "MANAGING MEMBER";
                    if (CompanyData[130] == "1")
                        f = "PRESIDENT";
                    if (CompanyData[130] == "1")
                        f = "OWNER";
                    xmlWriter.WriteElementString("PartnershipAuthorizationCd", f);

                    f = "";
                    //CorporationAuthorizationCd
                    if (CompanyData[130] == "1")
                        f = "PRESIDENT";
                    if (CompanyData[130] == "1")
                        f = "VICE PRESIDENT";
                    if (CompanyData[130] == "1")
                        f = "TREASURER";
                    if (CompanyData[130] == "1")
                        f = "ASSISTANT TREASURER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF ACCOUNTING OFFICER";
                    if (CompanyData[130] == "1")
                        f = "TAX OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF OPERATING OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CORPORATE SECRETARY";
                    if (CompanyData[130] == "1")
                        f = "SECRETARY";
                    if (CompanyData[130] == "1")
                        f = "SECRETARY TREASURER";
                    if (CompanyData[130] == "1")
                        f = "CORPORATE OFFICER";
                    if (CompanyData[130] == "1")
                        f = "MEMBER";
                    xmlWriter.WriteElementString("CorporationAuthorizationCd", f);

                    f = "";
                    //ExemptOrgAuthorizationCd
                    if (CompanyData[130] == "1")
                        f = "PRESIDENT";
                    if (CompanyData[130] == "1")
                        f = "VICE PRESIDENT";
                    if (CompanyData[130] == "1")
                        f = "CORPORATE TREASURER";
                    if (CompanyData[130] == "1")
                        f = "TREASURER";
                    if (CompanyData[130] == "1")
                        f = "ASSISTANT TREASURER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF ACCOUNTING OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF EXECUTIVE OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF FINANCIAL OFFICER";
                    if (CompanyData[130] == "1")
                        f = "TAX OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CHIEF OPERATING OFFICER";
                    if (CompanyData[130] == "1")
                        f = "CORPORATE OFFICER";
                    if (CompanyData[130] == "1")
                        f = "EXECUTIVE DIRECTOR";
                    if (CompanyData[130] == "1")
                        f = "DIRECTOR";
                    if (CompanyData[130] == "1")
                        f = "CHAIRMAN";
                    if (CompanyData[130] == "1")
                        f = "EXECUTIVE ADMINISTRATOR";
                    if (CompanyData[130] == "1")
                        f = "ADMINISTRATOR";
                    if (CompanyData[130] == "1")
                        f = "RECEIVER";
                    if (CompanyData[130] == "1")
                        f = "TRUSTEE";
                    if (CompanyData[130] == "1")
                        f = "PASTOR";
                    if (CompanyData[130] == "1")
                        f = "ASSISTANT TO RELIGIOUS LEADER";
                    if (CompanyData[130] == "1")
                        f = "REVEREND";
                    if (CompanyData[130] == "1")
                        f = "PRIEST";
                    if (CompanyData[130] == "1")
                        f = "MINISTER";
                    if (CompanyData[130] == "1")
                        f = "RABBI";
                    if (CompanyData[130] == "1")
                        f = "LEADER OF RELIGIOUS ORGANIZATION";
                    if (CompanyData[130] == "1")
                        f = "SECRETARY";
                    if (CompanyData[130] == "1")
                        f = "DIRECTOR OF TAXATION";
                    if (CompanyData[130] == "1")
                        f = "DIRECTOR OF PERSONNEL";
                    xmlWriter.WriteElementString("ExemptOrgAuthorizationCd", f);

                    f = "";
                    //EstateAuthorizationCd
                    if (CompanyData[130] == "1")
                        f = "ADMINISTRATOR";
                    if (CompanyData[130] == "1")
                        f = "EXECUTOR";
                    if (CompanyData[130] == "1")
                        f = "TRUSTEE";
                    if (CompanyData[130] == "1")
                        f = "FIDUCIARY";

                    xmlWriter.WriteElementString("EstateAuthorizationCd", f);

                    f = "";
                    //IndividualAuthorizationCd
                    if (CompanyData[130] == "1")
                        f = "OWNER";
                    if (CompanyData[130] == "1")
                        f = "SOLE PROPRIETOR";
                    if (CompanyData[130] == "1")
                        f = "MEMBER";
                    if (CompanyData[130] == "1")
                        f = "SOLE MEMBER";

                    xmlWriter.WriteElementString("IndividualAuthorizationCd", f);

                    xmlWriter.WriteEndElement();
                }
                int q2 = 3;

                if (q2 == 1)
                {
                    xmlWriter.WriteStartElement("ReportingAgentPINGrp");
                    xmlWriter.WriteElementString("PIN", f);
                    f = "";
                    //RAPINEnteredByCd
                    if (CompanyData[130] == "1")
                        f = "REPORTING AGENT";
                    if (CompanyData[130] == "1")
                        f = "FINANCIAL AGENT";
                    if (CompanyData[130] == "1")
                        f = "IRS AGENT";
                    if (CompanyData[130] == "1")
                        f = "Large TAXPAYER";
                    xmlWriter.WriteElementString("RAPINEnteredByCd", f);
                    xmlWriter.WriteElementString("JuratDisclosureCd", f);
                    xmlWriter.WriteEndElement();
                }

                int q3 = 3;

                if (q3 == 2)
                {
                    xmlWriter.WriteStartElement("PractitionerPINGrp");
                    f = "ERO";
                    f = "ERO";
                    xmlWriter.WriteElementString("PINEnteredByCd", f);
                    xmlWriter.WriteElementString("TaxpayerPIN", CompanyData[98]);
                    xmlWriter.WriteElementString("TaxpayerNm", CompanyData[17]);
                    xmlWriter.WriteElementString("PersonTitleType", "");
                    if (CompanyData[69] == "1")
                        f = fc.fConviertedd_mm_YYaCCYY_MM_DDE(CompanyData[141] + "-" + CompanyData[142] + "-" + CompanyData[143], Ano);
                    if (f != "")
                        xmlWriter.WriteElementString("TaxpayerSignatureDt", f);
                    xmlWriter.WriteElementString("EFIN", CompanyData2[44]);
                    xmlWriter.WriteElementString("PractitionerPIN", CompanyData1[sum + 23]);
                    xmlWriter.WriteElementString("JuratDisclosureCd", "PRACTITIONER PIN");


                    xmlWriter.WriteEndElement();

                }

                int q4 = 3;

                // q4 is 3, so the online filer PIN group is the signature group written into the
                // 941 header.
                if (q4 == 3)
                {
                    xmlWriter.WriteStartElement("OnlineFilerPINGrp");
                    xmlWriter.WriteElementString("PersonNm", CompanyData[17]);
                    // The daytime phone comes from the quarter's slot sum + 36, so it can differ
                    // by quarter; quarter 2, for example, reads CompanyData1[136].
                    if (usaaree)
                        xmlWriter.WriteElementString("DaytimePhoneNum", CompanyData1[sum + 36]);
                    else
                        xmlWriter.WriteElementString("DaytimeForeignPhoneNum", CompanyData1[sum + 36]);


                    // As in the 940 writer, the email is written because f still holds
                    // "OnlineFiler" here.
                    if (f != "")
                        xmlWriter.WriteElementString("EmailAddressTxt", c.formatearEmail(CompanyData[16]));

                    xmlWriter.WriteElementString("OnlineFilerPIN", CompanyData[44]);
                    // The signature date uses the company slots 141 to 143 for every quarter, not
                    // a per-quarter date.
                    f = fc.fConviertedd_mm_YYaCCYY_MM_DDE(CompanyData[141] + "-" + CompanyData[142] + "-" + CompanyData[143], Ano);
                    xmlWriter.WriteElementString("SignatureDt", f);
                    xmlWriter.WriteElementString("JuratDisclosureCd", "ONLINE FILER");

                    xmlWriter.WriteEndElement();
                }
      
                // Unlike the 940 writer, the designee group depends on the flag at sum + 46 being
                // "1". The name, phone and PIN come from sum + 35, + 36 and + 37, so in quarter 4
                // the name is CompanyData1[335]. Any other flag value writes only the No
                // indicator.
                if (CompanyData1[sum + 46] == "1")
                {
                    xmlWriter.WriteStartElement("DiscussWithThirdPartyYesGrp");
                    xmlWriter.WriteElementString("DiscussWithThirdPartyYesInd", "X");
                    xmlWriter.WriteElementString("ThirdPartyDesigneeNm", CompanyData1[sum + 35]);
                    if (usaaree)
                        xmlWriter.WriteElementString("ThirdPartyDesigneePhoneNum", CompanyData1[sum + 36]);
                    else
                        xmlWriter.WriteElementString("ThirdPartyDesigneeFrgnPhoneNum", CompanyData1[sum + 36]);
                    xmlWriter.WriteElementString("ThirdPartyDesigneePIN", CompanyData1[sum + 37]);
                    xmlWriter.WriteEndElement();
                }
                else
                    xmlWriter.WriteElementString("DiscussWithThirdPartyNoInd", "X");

                //paidpreparer
                if (CompanyData2[17] != "1")
                {
                    // The paid-preparer group is written unless CompanyData2[17] is "1", using the
                    // same configuration slots as the 940 writer.
                    xmlWriter.WriteStartElement("PaidPreparerInformationGrp");

                    // The same three-part name join as the 940 writer, so empty parts still leave
                    // their spaces.
                    f = CompanyData2[1] + " " + CompanyData2[2] + " " + CompanyData2[6];

                    xmlWriter.WriteElementString("PreparerPersonNm", f);
                    f = fc.fConviertedd_mm_YYaCCYY_MM_DDE(CompanyData[141] + "-" + CompanyData[142] + "-" + CompanyData[143], Ano);
                    xmlWriter.WriteElementString("SignatureDt", f);

                    f = CompanyData2[16];
                    if (f == "1")
                        xmlWriter.WriteElementString("SelfEmployedInd", "X");

                    // PTIN wins over PreparerSSN whenever CompanyData2[18] is non-empty.
                    f = CompanyData2[18];
                    if (f != "")
                        xmlWriter.WriteElementString("PTIN", f);
                    else
                        xmlWriter.WriteElementString("PreparerSSN", CompanyData2[20]);

                    f = CompanyData2[8];
                    if (f != "")
                    {
                        xmlWriter.WriteElementString("PreparerFirmEIN", f);
                        f = "";
                    }
                    xmlWriter.WriteStartElement("PreparerFirmName");
                    xmlWriter.WriteElementString("BusinessNameLine1Txt", CompanyData2[3]);
                    xmlWriter.WriteEndElement();

                    usaaree = true;

                    if (usaaree)
                    {
                        xmlWriter.WriteStartElement("PreparerUSAddress");
                        xmlWriter.WriteElementString("AddressLine1Txt", CompanyData2[4]);
                        if (CompanyData2[10] != "")
                            xmlWriter.WriteElementString("AddressLine2Txt", CompanyData2[10]);
                        xmlWriter.WriteElementString("CityNm", CompanyData2[11]);
                        xmlWriter.WriteElementString("StateAbbreviationCd", CompanyData2[13]);
                        // The preparer ZIP joins CompanyData2[14] and [19] without a space before
                        // FormatZZ.
                        xmlWriter.WriteElementString("ZIPCd", c.FormatZZ(CompanyData2[14] + CompanyData2[19]));
                        xmlWriter.WriteEndElement();
                    }
                    else
                    {
                        xmlWriter.WriteStartElement("PreparerForeignAddress");
                        xmlWriter.WriteElementString("AddressLine1Txt", f);
                        if (f != "")
                            xmlWriter.WriteElementString("AddressLine2Txt", f);
                        if (f != "")
                            xmlWriter.WriteElementString("CityNm", f);
                        if (f != "")
                            xmlWriter.WriteElementString("ProvinceOrStateNm", f);
                        xmlWriter.WriteElementString("CountryCd", f);
                        if (f != "")
                            xmlWriter.WriteElementString("ForeignPostalCd", f);
                        xmlWriter.WriteEndElement();
                    }
                    if (usaaree)
                        xmlWriter.WriteElementString("PhoneNum", CompanyData2[5]);
                    else
                        xmlWriter.WriteElementString("ForeignPhoneNum", f);
                    if (CompanyData2[9] != "")
                        xmlWriter.WriteElementString("EmailAddressTxt", CompanyData2[9]);
                    xmlWriter.WriteEndElement();
                }


                //filer 2
                xmlWriter.WriteStartElement("ReportingAgent94XFilerGrp");

                // As in the 940 writer, every agent field takes its value from f. That is empty
                // after the preparer group, or the converted signature date when the group was
                // skipped.
                xmlWriter.WriteElementString("EIN", f);
                xmlWriter.WriteStartElement("BusinessName");
                xmlWriter.WriteElementString("BusinessNameLine1Txt", f);
                xmlWriter.WriteElementString("BusinessNameLine2Txt", f);

                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("TradeName");
                xmlWriter.WriteElementString("BusinessNameLine1Txt", f);
                xmlWriter.WriteElementString("BusinessNameLine2Txt", f);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteElementString("BusinessNameControlTxt", f);
                if (f != "")
                    xmlWriter.WriteElementString("InCareOfNm", f);

                usaaree = true;

                if (usaaree)
                {
                    xmlWriter.WriteStartElement("USAddress");
                    xmlWriter.WriteElementString("AddressLine1Txt", f);
                    if (f != "")
                        xmlWriter.WriteElementString("AddressLine2Txt", f);
                    xmlWriter.WriteElementString("CityNm", f);
                    xmlWriter.WriteElementString("StateAbbreviationCd", f);
                    xmlWriter.WriteElementString("ZIPCd", c.FormatZZ(f));
                    xmlWriter.WriteEndElement();
                }
                else
                {
                    xmlWriter.WriteStartElement("ForeignAddress");
                    xmlWriter.WriteElementString("AddressLine1Txt", f);
                    if (f != "")
                        xmlWriter.WriteElementString("AddressLine2Txt", f);
                    if (f != "")
                        xmlWriter.WriteElementString("CityNm", f);
                    if (f != "")
                        xmlWriter.WriteElementString("ProvinceOrStateNm", f);
                    xmlWriter.WriteElementString("CountryCd", f);
                    if (f != "")
                        xmlWriter.WriteElementString("ForeignPostalCd", f);
                    xmlWriter.WriteEndElement();
                }


                xmlWriter.WriteEndElement();



                // The attachment count here is the fixed text "0", not derived from f as in the
                // 940 writer.
                xmlWriter.WriteElementString("binaryAttachmentCnt", "0");

                //all data


                xmlWriter.WriteStartElement("ReturnData");

                // IRS941SSPR always carries a documentName attribute. When the Schedule B flag at
                // sum + 43 is "1", it also gets reference attributes. All of these must be written
                // before the first child element, which is why they precede EmployeeCnt.
                xmlWriter.WriteStartElement("IRS941SSPR");
                xmlWriter.WriteAttributeString("documentName", "IRS941SSPR");
                if (CompanyData1[sum + 43] == "1")
                    xmlWriter.WriteAttributeString("referenceDocumentId", "IRS941ScheduleB");
                if (CompanyData1[sum + 43] == "1")
                    xmlWriter.WriteAttributeString("referenceDocumentName", "IRS941ScheduleB");
                xmlWriter.WriteElementString("EmployeeCnt", c.Formatint(CompanyData1[sum + 1]));


                // f becomes "Y" when slot sum + 4 has any characters and "N" when it is empty or
                // only spaces. The second test wins, so "   " gives "N". Since f always ends as
                // "Y" or "N", the indicator is always written.
                f = "";
                if (CompanyData1[sum + 4].Length > 0)
                    f = "Y";
                if (CompanyData1[sum + 4].Trim() == "")
                    f = "N";
                if (f != "")
                    xmlWriter.WriteElementString("WagesNotSubjToSSMedcrTaxInd", f);

                // Each wage and tax pair comes from consecutive slots: social security from sum +
                // 5 and + 6, tips from + 7 and + 8, and Medicare from + 9 and + 10. The additional
                // Medicare pair sits further along the quarter's block, at + 78 and + 79.
                xmlWriter.WriteStartElement("SocialSecurityWageAndTaxGrp");
                xmlWriter.WriteElementString("SocialSecurityTaxCashWagesAmt", c.FormatDeci(CompanyData1[sum + 5]));
                xmlWriter.WriteElementString("SocialSecurityTaxAmt", c.FormatDeci(CompanyData1[sum + 6]));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("SocialSecurityTipsAndTaxGrp");
                xmlWriter.WriteElementString("TaxableSocSecTipsAmt", c.FormatDeci(CompanyData1[sum + 7]));
                xmlWriter.WriteElementString("TaxOnSocialSecurityTipsAmt", c.FormatDeci(CompanyData1[sum + 8]));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("MedicareWageTipsAndTaxGrp");
                xmlWriter.WriteElementString("TaxableMedicareWagesTipsAmt", c.FormatDeci(CompanyData1[sum + 9]));
                xmlWriter.WriteElementString("TaxOnMedicareWagesTipsAmt", c.FormatDeci(CompanyData1[sum + 10]));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("AddnlMedicareWageTipsAndTaxGrp");
                xmlWriter.WriteElementString("TxblWageTipsSubjAddnlMedcrAmt", c.FormatDeci(CompanyData1[sum + 78]));
                xmlWriter.WriteElementString("TaxOnWageTipsSubjAddnlMedcrAmt", c.FormatDeci(CompanyData1[sum + 79]));
                xmlWriter.WriteEndElement();

                // These totals and adjustments are always written, even when zero. Slot order
                // differs from element order: the tax before adjustment comes from sum + 17, the
                // fractions-of-cents, sick-pay and tips-and-life-insurance adjustments from + 13
                // to + 15, and the tax after adjustment from + 16.
                xmlWriter.WriteElementString("TotalSSMdcrTaxAm", c.FormatDeci(CompanyData1[sum + 11]));
                xmlWriter.WriteElementString("TaxOnUnreportedTips3121qAmt", c.FormatDeci(CompanyData1[sum + 12]));
                xmlWriter.WriteElementString("TotalTaxBeforeAdjustmentAmt", c.FormatDeci(CompanyData1[sum + 17]));
                xmlWriter.WriteElementString("CurrentQtrFractionsCentsAmt", c.FormatDeci(CompanyData1[sum + 13]));
                xmlWriter.WriteElementString("CurrentQuarterSickPaymentAmt", c.FormatDeci(CompanyData1[sum + 14]));
                xmlWriter.WriteElementString("CurrQtrTipGrpTermLifeInsAdjAmt", c.FormatDeci(CompanyData1[sum + 15]));
                xmlWriter.WriteElementString("TotalTaxAfterAdjustmentAmt", c.FormatDeci(CompanyData1[sum + 16]));
                xmlWriter.WriteElementString("TotalTaxDepositAmt", c.FormatDeci(CompanyData1[sum + 18]));

                // The balance due at sum + 24 wins when tranformacadealong gives a value above
                // zero. Only otherwise is the overpayment at sum + 25 considered, so the two are
                // never written together, and neither appears when both are zero or less.
                if (c.tranformacadealong(CompanyData1[sum + 24]) > 0)
                    xmlWriter.WriteElementString("BalanceDueAmt", c.FormatDeci(CompanyData1[sum + 24]));
                else
                    if (c.tranformacadealong(CompanyData1[sum + 25]) > 0)
                    {

                        xmlWriter.WriteStartElement("OverpaymentGrp");
                        xmlWriter.WriteElementString("OverpaidAmt", c.FormatDeci(CompanyData1[sum + 25]));

                        // The overpayment choice at sum + 60 works as follows: "2" writes the
                        // apply-to-next-return indicator, "1" writes the refund indicator, and any
                        // other value writes neither, leaving OverpaidAmt alone in the group.
                        if (CompanyData1[sum + 60] == "2")
                            xmlWriter.WriteElementString("ApplyOverpaymentNextReturnInd", "Y");
                        else
                            if (CompanyData1[sum + 60] == "1")
                            xmlWriter.WriteElementString("RefundOverpaymentInd", "Y");

                        xmlWriter.WriteEndElement();
                    }




                // Written as "Y" only when sum + 41 is exactly "1".
                if (CompanyData1[sum + 41] == "1")
                    xmlWriter.WriteElementString("TotalTaxLessThanLimitAmtInd", "Y");




                // When sum + 42 is "1", the three monthly liabilities come from sum + 28 to + 30
                // and their total from sum + 31. The total is read as stored rather than added up
                // here.
                if (CompanyData1[sum + 42] == "1")
                {
                    xmlWriter.WriteStartElement("MonthlyScheduleDepositorGrp");
                    xmlWriter.WriteElementString("MonthlyScheduleDepositorInd", "Y");



                    xmlWriter.WriteElementString("TaxLiabilityMonth1Amt", c.FormatDeci(CompanyData1[sum + 28]));

                    xmlWriter.WriteElementString("TaxLiabilityMonth2Amt", c.FormatDeci(CompanyData1[sum + 29]));

                    xmlWriter.WriteElementString("TaxLiabilityMonth3Amt", c.FormatDeci(CompanyData1[sum + 30]));

                    xmlWriter.WriteElementString("TotalQuarterTaxLiabilityAmt", c.FormatDeci(CompanyData1[sum + 31]));

                    // The semiweekly indicator in this group reuses the Schedule B flag at sum +
                    // 43.
                    if (CompanyData1[sum + 43] == "1")
                        xmlWriter.WriteElementString("SemiweeklyScheduleDepositorInd", "Y");

                    xmlWriter.WriteEndElement();

                }

                // When sum + 44 is "1", the final-wages date is built by joining sum + 32, + 33
                // and + 34 with hyphens and converting the result with the year. The date element
                // is written only when the conversion returns a non-empty string.
                if (CompanyData1[sum + 44] == "1")
                {
                    xmlWriter.WriteStartElement("BusinessClosedGrp");
                    xmlWriter.WriteElementString("FutureFilingNotRequiredInd", "Y");
                    f = fc.fConviertedd_mm_YYaCCYY_MM_DDE(CompanyData1[sum + 32] + "-" + CompanyData1[sum + 33] + "-" + CompanyData1[sum + 34], Ano);
                    if (f != "")
                        xmlWriter.WriteElementString("FinalWagesPaidDt", f);
                    xmlWriter.WriteEndElement();
                }

                // The seasonal indicator depends on sum + 45 being exactly "1".
                if (CompanyData1[sum + 45] == "1")
                    xmlWriter.WriteElementString("SeasonalEmployerInd", "Y");



                // Schedule B is written only under the same sum + 43 flag that added the reference
                // attributes to IRS941SSPR, so the reference and the schedule appear together.
                if (CompanyData1[sum + 43] == "1")
                {
                    xmlWriter.WriteStartElement("IRS941ScheduleB");

                    xmlWriter.WriteAttributeString("documentName", "IRS941ScheduleB");


                    // The daily-liability record is read under the key id + year + "941B1", while
                    // the flag on c is still false from the configuration read. This read has no
                    // null fallback: a null result makes the first index below throw, and the
                    // method returns false.
                    string[] valoresB = cc.BinRecordPlanill(Companyid.Replace(" ", "_") + Ano + "941B1" , Servidor, Companyid.Replace(" ", "_"));

                    // sum1 is the quarter's base in valoresB, at 150-slot strides. Within a
                    // quarter, days 1 to 31 of months 1, 2 and 3 occupy slots 1 to 31, 32 to 62
                    // and 63 to 93; the quarter total is slot 94, and the month totals are slots
                    // 95, 96 and 97. Example: quarter 2, month 3, day 5 reads valoresB[150 + 67],
                    // which is valoresB[217].
                    int sum1 = 0;
                    if (cuarto.ToString() == "1") sum1 = 0;
                    if (cuarto.ToString() == "2") sum1 = 150;
                    if (cuarto.ToString() == "3") sum1 = 300;
                    if (cuarto.ToString() == "4") sum1 = 450;



                    // Each month is one TaxLiabilityQtrMonthlyDetail. It holds MonthOfQuarterCd,
                    // then a single DailyTaxLiabilityDetail with 31 DayNum and TaxLiabilityAmt
                    // pairs in day order, then the month total.
                    xmlWriter.WriteStartElement("TaxLiabilityQtrMonthlyDetail");

                    xmlWriter.WriteElementString("MonthOfQuarterCd", "1");

                    xmlWriter.WriteStartElement("DailyTaxLiabilityDetail");



                    // All 31 days are written for every month, including months with fewer days.
                    // The slots for days a month lacks are written with whatever they hold.
                    xmlWriter.WriteElementString("DayNum", "1");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[1 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "2");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[2 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "3");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[3 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "4");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[4 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "5");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[5 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "6");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[6 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "7");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[7 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "8");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[8 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "9");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[9 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "10");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[10 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "11");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[11 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "12");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[12 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "13");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[13 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "14");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[14 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "15");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[15 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "16");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[16 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "17");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[17 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "18");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[18 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "19");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[19 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "20");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[20 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "21");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[21 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "22");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[22 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "23");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[23 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "24");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[24 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "25");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[25 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "26");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[26 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "27");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[27 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "28");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[28 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "29");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[29 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "30");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[30 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "31");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[31 + sum1]));

                    xmlWriter.WriteEndElement();

                  
                    // The month 1 total is slot 95, after the 93 daily slots and the quarter total
                    // at 94. It is written after the daily element closes.
                    xmlWriter.WriteElementString("TotalTaxLiabilityAmt", c.FormatDeci(valoresB[95 + sum1]));

                    xmlWriter.WriteEndElement();


                    xmlWriter.WriteStartElement("TaxLiabilityQtrMonthlyDetail");

                    // The second month repeats the same layout, with its days starting right after
                    // month 1's day 31.
                    xmlWriter.WriteElementString("MonthOfQuarterCd", "2");

                    xmlWriter.WriteStartElement("DailyTaxLiabilityDetail");

                    xmlWriter.WriteElementString("DayNum", "1");
                    // Month 2 day 1 is slot 32, directly after month 1's day 31 at slot 31; for
                    // example, in quarter 3 it is valoresB[332].
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[32 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "2");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[33 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "3");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[34 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "4");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[35 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "5");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[36 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "6");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[37 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "7");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[38 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "8");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[39 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "9");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[40 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "10");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[41 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "11");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[42 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "12");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[43 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "13");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[44 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "14");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[45 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "15");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[46 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "16");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[47 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "17");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[48 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "18");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[49 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "19");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[50 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "20");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[51 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "21");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[52 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "22");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[53 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "23");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[54 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "24");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[55 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "25");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[56 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "26");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[57 + sum1]));
                    xmlWriter.WriteElementString("DayNum", "27");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[58 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "28");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[59 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "29");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[60 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "30");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[61 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "31");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[62 + sum1]));

                    xmlWriter.WriteEndElement();


                    // The month 2 total is slot 96.
                    xmlWriter.WriteElementString("TotalTaxLiabilityAmt", c.FormatDeci(valoresB[96 + sum1]));

                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("TaxLiabilityQtrMonthlyDetail");

                    xmlWriter.WriteElementString("MonthOfQuarterCd", "3");

                    xmlWriter.WriteStartElement("DailyTaxLiabilityDetail");

                    xmlWriter.WriteElementString("DayNum", "1");
                    // Month 3 day 1 is slot 63, so month 3 day 31 lands on slot 93, just before
                    // the quarter total.
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[63 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "2");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[64 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "3");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[65 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "4");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[66 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "5");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[67 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "6");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[68 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "7");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[69 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "8");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[70 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "9");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[71 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "10");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[72 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "11");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[73 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "12");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[74 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "13");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[75 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "14");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[76 + sum1]));
                    xmlWriter.WriteElementString("DayNum", "15");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[77 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "16");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[78 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "17");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[79 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "18");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[80 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "19");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[81 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "20");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[82 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "21");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[83 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "22");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[84 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "23");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[85 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "24");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[86 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "25");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[87 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "26");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[88 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "27");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[89 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "28");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[90 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "29");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[91 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "30");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[92 + sum1]));

                    xmlWriter.WriteElementString("DayNum", "31");
                    xmlWriter.WriteElementString("TaxLiabilityAmt", c.FormatDeci(valoresB[93 + sum1]));

                    xmlWriter.WriteEndElement();

                    // The month 3 total is slot 97, the last slot used in each quarter's block.
                    xmlWriter.WriteElementString("TotalTaxLiabilityAmt", c.FormatDeci(valoresB[97 + sum1]));

                    xmlWriter.WriteEndElement();



                    // The quarter total comes from slot 94 and is written after all three months,
                    // as the last child of the schedule.
                    xmlWriter.WriteElementString("TotalQuarterTaxLiabilityAmt", c.FormatDeci(valoresB[94 + sum1]));

                    // Closes IRS941ScheduleB.
                    xmlWriter.WriteEndElement();

                }

                xmlWriter.WriteEndElement(); //IRS941SS



                xmlWriter.WriteEndElement(); //ReturnData



                // The Return root has no explicit end call in this method. XmlWriter.Close ends
                // any elements still open, so the root is completed here before the file is
                // released.
                xmlWriter.Flush();
                xmlWriter.Close();

                return true;

            }
            catch (Exception)
            {
                // Same failure path as the 940 writer. Any exception, including an index past the
                // end of CompanyData1 or valoresB, produces the same message through trampa and a
                // false result.
                c.trampa("HUBO UN ERROR AL GENERAR EL DOCUMENTO DE RADICACION ELECTRONICA. \n\t FAVOR REVISITAR LAS DIFERENTES PAGINAS DE SU PLANILLA O BORRAR\n\t LA MISMA Y VOLVERLA A CREAR.");
                return false;
            }

        }
    }

}
