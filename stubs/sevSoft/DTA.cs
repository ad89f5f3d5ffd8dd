// Stand-in for the sevSoft DTA component (SEPA files, IBAN and bank codes), which no registry serves.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace sevSoft
{
    public class DTA
    {
        public DTA(string RZ)
        {
        }

        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        private static bool IBANIsValid(string sIBAN)
        {
            string iban = (sIBAN ?? "").Replace(" ", "").ToUpperInvariant();
            if (!Regex.IsMatch(iban, "^[A-Z]{2}[0-9]{2}[A-Z0-9]{11,30}$"))
                return false;
            return Mod97(iban.Substring(4) + iban.Substring(0, 4)) == 1;
        }

        private static bool BICIsValid(string sBIC)
        {
            return Regex.IsMatch(sBIC ?? "", "^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3})?$");
        }

        private static int Mod97(string sText)
        {
            int rest = 0;
            foreach (char c in sText)
            {
                int wert = char.IsDigit(c) ? c - '0' : c - 'A' + 10;
                rest = (wert > 9 ? rest * 100 : rest * 10) + wert;
                rest %= 97;
            }
            return rest;
        }

        public class SEPA
        {
            public enum SEPAFormat { ISO20022_2009, ISO20022_2019 }
            public enum SEPACode { CORE, B2B }
            public enum SEPASeqType { FRST, RCUR, OOFF, FNAL }

            private class Posten
            {
                public string PmtId, Name, IBAN, BIC, VZ, MndtId;
                public decimal Betrag;
                public DateTime MndtDt;
            }

            private string sDatei;
            private bool bLastschrift;
            private bool bInit;
            private bool bEnde;
            private string sAuftraggeber, sIBAN, sBIC, sPmtInfId, sCdtrId, sMsgId;
            private DateTime datAusfuehrung, datErstellt;
            private SEPACode lcCode;
            private SEPASeqType seqType;
            private readonly List<Posten> aPosten = new List<Posten>();

            public SEPAFormat XmlFormat { get; set; }
            public bool BatchBooking { get; set; }
            public int ErrCode { get; private set; }

            private decimal Summe => aPosten.Sum(p => p.Betrag);

            private bool Fehler(int iErrCode)
            {
                ErrCode = iErrCode;
                return false;
            }

            public bool CreateFile(string FileName)
            {
                try
                {
                    ErrCode = 0;
                    if (string.IsNullOrWhiteSpace(FileName) || !FileName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                        return Fehler(201);
                    if (!Enum.IsDefined(typeof(SEPAFormat), XmlFormat))
                        return Fehler(202);
                    if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(FileName))))
                        return Fehler(200);
                    sDatei = FileName;
                    bInit = false;
                    bEnde = false;
                    aPosten.Clear();
                    return true;
                }
                catch (Exception ex)
                {
                    return Fehler(200);
                }
            }

            public bool FileInit(string Art, string AG_Name_1, string AG_Name_2, string AG_IBAN, string AG_BIC, string PmtInfId, DateTime DatAusfuehrung, string CdtrId, SEPACode LcCode, SEPASeqType SeqType)
            {
                try
                {
                    ErrCode = 0;
                    string art = (Art ?? "").Trim().ToUpperInvariant();
                    if (art != "U" && art != "L")
                        return Fehler(202);
                    bLastschrift = art == "L";
                    sAuftraggeber = Name70(AG_Name_1 + " " + AG_Name_2);
                    if (string.IsNullOrWhiteSpace(AG_Name_1))
                        return Fehler(205);
                    if (!IBANIsValid(AG_IBAN))
                        return Fehler(203);
                    if (AG_BIC.Length != 0 && !BICIsValid(AG_BIC))
                        return Fehler(204);
                    if (bLastschrift && string.IsNullOrWhiteSpace(CdtrId))
                        return Fehler(209);
                    if (bLastschrift && !Enum.IsDefined(typeof(SEPACode), LcCode))
                        return Fehler(202);
                    if (bLastschrift && !Enum.IsDefined(typeof(SEPASeqType), SeqType))
                        return Fehler(219);
                    sIBAN = AG_IBAN.Replace(" ", "").ToUpperInvariant();
                    sBIC = AG_BIC;
                    sPmtInfId = string.IsNullOrWhiteSpace(PmtInfId) ? "NOTPROVIDED" : PmtInfId.Trim();
                    sCdtrId = (CdtrId ?? "").Trim();
                    datAusfuehrung = DatAusfuehrung;
                    lcCode = LcCode;
                    seqType = SeqType;
                    bInit = true;
                    return true;
                }
                catch (Exception ex)
                {
                    return Fehler(212);
                }
            }

            public bool FileAddRec(string PmtId, double Betrag_EUR, string Name, string PmtIBAN, string PmtBIC, string VZ, string MndtId, DateTime MndtDt)
            {
                try
                {
                    ErrCode = 0;
                    if (!bInit)
                        return Fehler(213);
                    if (Betrag_EUR < 0.01 || Betrag_EUR > 999999999.99)
                        return Fehler(208);
                    if (string.IsNullOrWhiteSpace(Name))
                        return Fehler(bLastschrift ? 206 : 207);
                    if (!IBANIsValid(PmtIBAN))
                        return Fehler(203);
                    if (PmtBIC.Length != 0 && !BICIsValid(PmtBIC))
                        return Fehler(204);
                    if ((VZ ?? "").Length > 140)
                        return Fehler(210);
                    if (bLastschrift && string.IsNullOrWhiteSpace(MndtId))
                        return Fehler(211);
                    aPosten.Add(new Posten
                    {
                        PmtId = string.IsNullOrWhiteSpace(PmtId) ? "NOTPROVIDED" : PmtId.Trim(),
                        Betrag = Math.Round((decimal)Betrag_EUR, 2),
                        Name = Name70(Name),
                        IBAN = PmtIBAN.Replace(" ", "").ToUpperInvariant(),
                        BIC = PmtBIC,
                        VZ = VZ ?? "",
                        MndtId = (MndtId ?? "").Trim(),
                        MndtDt = MndtDt
                    });
                    return true;
                }
                catch (Exception ex)
                {
                    return Fehler(212);
                }
            }

            public void FileEnd()
            {
                try
                {
                    ErrCode = 0;
                    if (!bInit)
                    {
                        Fehler(213);
                        return;
                    }
                    datErstellt = DateTime.Now;
                    sMsgId = Guid.NewGuid().ToString("N");
                    bool b2019 = XmlFormat == SEPAFormat.ISO20022_2019;
                    string sSchema = bLastschrift ? (b2019 ? "pain.008.001.08" : "pain.008.001.02") : (b2019 ? "pain.001.001.09" : "pain.001.001.03");
                    string sBICName = b2019 ? "BICFI" : "BIC";
                    var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
                    using (XmlWriter w = XmlWriter.Create(sDatei, settings))
                    {
                        w.WriteStartElement("Document", "urn:iso:std:iso:20022:tech:xsd:" + sSchema);
                        w.WriteStartElement(bLastschrift ? "CstmrDrctDbtInitn" : "CstmrCdtTrfInitn");

                        w.WriteStartElement("GrpHdr");
                        w.WriteElementString("MsgId", sMsgId);
                        w.WriteElementString("CreDtTm", datErstellt.ToString("yyyy-MM-ddTHH:mm:ss", Invariant));
                        w.WriteElementString("NbOfTxs", aPosten.Count.ToString(Invariant));
                        w.WriteElementString("CtrlSum", Betrag(Summe));
                        w.WriteStartElement("InitgPty");
                        w.WriteElementString("Nm", sAuftraggeber);
                        w.WriteEndElement();
                        w.WriteEndElement();

                        w.WriteStartElement("PmtInf");
                        w.WriteElementString("PmtInfId", sPmtInfId);
                        w.WriteElementString("PmtMtd", bLastschrift ? "DD" : "TRF");
                        w.WriteElementString("BtchBookg", BatchBooking ? "true" : "false");
                        w.WriteElementString("NbOfTxs", aPosten.Count.ToString(Invariant));
                        w.WriteElementString("CtrlSum", Betrag(Summe));
                        w.WriteStartElement("PmtTpInf");
                        w.WriteStartElement("SvcLvl");
                        w.WriteElementString("Cd", "SEPA");
                        w.WriteEndElement();
                        if (bLastschrift)
                        {
                            w.WriteStartElement("LclInstrm");
                            w.WriteElementString("Cd", lcCode.ToString());
                            w.WriteEndElement();
                            w.WriteElementString("SeqTp", seqType.ToString());
                        }
                        w.WriteEndElement();
                        string sDatum = datAusfuehrung.ToString("yyyy-MM-dd", Invariant);
                        if (bLastschrift)
                            w.WriteElementString("ReqdColltnDt", sDatum);
                        else if (b2019)
                        {
                            w.WriteStartElement("ReqdExctnDt");
                            w.WriteElementString("Dt", sDatum);
                            w.WriteEndElement();
                        }
                        else
                            w.WriteElementString("ReqdExctnDt", sDatum);
                        string sRolle = bLastschrift ? "Cdtr" : "Dbtr";
                        Partei(w, sRolle, sAuftraggeber, sIBAN, sBIC, sBICName, false);
                        w.WriteElementString("ChrgBr", "SLEV");
                        if (bLastschrift)
                        {
                            w.WriteStartElement("CdtrSchmeId");
                            w.WriteStartElement("Id");
                            w.WriteStartElement("PrvtId");
                            w.WriteStartElement("Othr");
                            w.WriteElementString("Id", sCdtrId);
                            w.WriteStartElement("SchmeNm");
                            w.WriteElementString("Prtry", "SEPA");
                            w.WriteEndElement();
                            w.WriteEndElement();
                            w.WriteEndElement();
                            w.WriteEndElement();
                            w.WriteEndElement();
                        }

                        foreach (Posten p in aPosten)
                        {
                            w.WriteStartElement(bLastschrift ? "DrctDbtTxInf" : "CdtTrfTxInf");
                            w.WriteStartElement("PmtId");
                            w.WriteElementString("EndToEndId", p.PmtId);
                            w.WriteEndElement();
                            if (bLastschrift)
                            {
                                BetragSchreiben(w, p.Betrag);
                                w.WriteStartElement("DrctDbtTx");
                                w.WriteStartElement("MndtRltdInf");
                                w.WriteElementString("MndtId", p.MndtId);
                                w.WriteElementString("DtOfSgntr", p.MndtDt.ToString("yyyy-MM-dd", Invariant));
                                w.WriteEndElement();
                                w.WriteEndElement();
                                Partei(w, "Dbtr", p.Name, p.IBAN, p.BIC, sBICName, true);
                            }
                            else
                            {
                                w.WriteStartElement("Amt");
                                BetragSchreiben(w, p.Betrag);
                                w.WriteEndElement();
                                Partei(w, "Cdtr", p.Name, p.IBAN, p.BIC, sBICName, true);
                            }
                            if (p.VZ.Length != 0)
                            {
                                w.WriteStartElement("RmtInf");
                                w.WriteElementString("Ustrd", p.VZ);
                                w.WriteEndElement();
                            }
                            w.WriteEndElement();
                        }

                        w.WriteEndElement();
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    bEnde = true;
                }
                catch (Exception ex)
                {
                    Fehler(212);
                }
            }

            public bool ExportHTML(string FileName)
            {
                try
                {
                    ErrCode = 0;
                    if (!bEnde)
                        return Fehler(214);
                    var de = new CultureInfo("de-DE");
                    var zeilen = new List<string[]>
                    {
                        new[] { "Art", bLastschrift ? "SEPA-Lastschrift (" + lcCode + ", " + seqType + ")" : "SEPA-Überweisung" },
                        new[] { "Datei", Path.GetFileName(sDatei) },
                        new[] { "Nachrichten-Referenz", sMsgId },
                        new[] { "Erstellt am", datErstellt.ToString("dd.MM.yyyy HH:mm", de) },
                        new[] { bLastschrift ? "Zahlungsempfänger" : "Auftraggeber", sAuftraggeber },
                        new[] { "IBAN", sIBAN },
                        new[] { "BIC", sBIC },
                        new[] { bLastschrift ? "Fälligkeitsdatum" : "Ausführungsdatum", datAusfuehrung.ToString("dd.MM.yyyy", de) },
                        new[] { "Anzahl der Zahlungen", aPosten.Count.ToString(de) },
                        new[] { "Summe EUR", Summe.ToString("N2", de) }
                    };
                    if (bLastschrift)
                        zeilen.Insert(7, new[] { "Gläubiger-ID", sCdtrId });
                    var html = new StringBuilder();
                    html.AppendLine("<!DOCTYPE html>");
                    html.AppendLine("<html><head><meta charset=\"utf-8\"><title>Begleitzettel</title></head><body>");
                    html.AppendLine("<h1>Begleitzettel SEPA-Datei</h1>");
                    html.AppendLine("<table>");
                    foreach (string[] z in zeilen)
                        html.AppendLine("<tr><td>" + WebUtility.HtmlEncode(z[0]) + "</td><td>" + WebUtility.HtmlEncode(z[1]) + "</td></tr>");
                    html.AppendLine("</table>");
                    html.AppendLine("<p>Ort, Datum ______________________ Unterschrift ______________________</p>");
                    html.AppendLine("</body></html>");
                    File.WriteAllText(FileName, html.ToString(), new UTF8Encoding(false));
                    return true;
                }
                catch (Exception ex)
                {
                    return Fehler(215);
                }
            }

            private static string Name70(string sName)
            {
                string name = (sName ?? "").Trim();
                return name.Length > 70 ? name.Substring(0, 70) : name;
            }

            private static string Betrag(decimal dBetrag)
            {
                return dBetrag.ToString("0.00", Invariant);
            }

            private static void BetragSchreiben(XmlWriter w, decimal dBetrag)
            {
                w.WriteStartElement("InstdAmt");
                w.WriteAttributeString("Ccy", "EUR");
                w.WriteString(Betrag(dBetrag));
                w.WriteEndElement();
            }

            private static void Partei(XmlWriter w, string sRolle, string sName, string sIBAN, string sBIC, string sBICName, bool bAgentZuerst)
            {
                if (bAgentZuerst)
                    Agent(w, sRolle, sBIC, sBICName);
                w.WriteStartElement(sRolle);
                w.WriteElementString("Nm", sName);
                w.WriteEndElement();
                w.WriteStartElement(sRolle + "Acct");
                w.WriteStartElement("Id");
                w.WriteElementString("IBAN", sIBAN);
                w.WriteEndElement();
                w.WriteEndElement();
                if (!bAgentZuerst)
                    Agent(w, sRolle, sBIC, sBICName);
            }

            private static void Agent(XmlWriter w, string sRolle, string sBIC, string sBICName)
            {
                w.WriteStartElement(sRolle + "Agt");
                w.WriteStartElement("FinInstnId");
                if (sBIC.Length != 0)
                    w.WriteElementString(sBICName, sBIC);
                else
                {
                    w.WriteStartElement("Othr");
                    w.WriteElementString("Id", "NOTPROVIDED");
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        public class BlzItem
        {
            private static readonly string[] Banken =
            {
                "10010010;PBNKDEFFXXX;0;Postbank Berlin",
                "10070000;DEUTDEBBXXX;1;Deutsche Bank Berlin",
                "12030000;BYLADEM1001;0;Deutsche Kreditbank Berlin",
                "20050550;HASPDEHHXXX;0;Hamburger Sparkasse",
                "37040044;COBADEFFXXX;0;Commerzbank Köln",
                "37050198;COLSDE33XXX;0;Sparkasse KölnBonn",
                "43060967;GENODEM1GLS;0;GLS Gemeinschaftsbank Bochum",
                "50010517;INGDDEFFXXX;0;ING-DiBa Frankfurt am Main",
                "50070010;DEUTDEFFXXX;1;Deutsche Bank Frankfurt am Main",
                "70150000;SSKMDEMMXXX;0;Stadtsparkasse München"
            };

            private readonly string sBlz;
            private readonly bool bUnterkonto;

            public BlzItem(string Blz)
            {
                try
                {
                    sBlz = (Blz ?? "").Replace(" ", "");
                    Name = "";
                    BIC = "";
                    IBAN = "";
                    string[] bank = Banken.Select(b => b.Split(';')).FirstOrDefault(b => b[0] == sBlz);
                    if (bank != null)
                    {
                        BIC = bank[1];
                        bUnterkonto = bank[2] == "1";
                        Name = bank[3];
                        IsValid = true;
                    }
                    else
                        ErrCode = Regex.IsMatch(sBlz, "^[0-9]{8}$") ? 3 : 2;
                }
                catch (Exception ex)
                {
                    ErrCode = 3;
                }
            }

            public string IBAN { get; private set; }
            public string BIC { get; }
            public string Name { get; }
            public bool IsValid { get; }
            public int ErrCode { get; private set; }

            public bool CalcIBAN(string sKontonummer)
            {
                try
                {
                    IBAN = "";
                    if (!IsValid)
                        return false;
                    string konto = (sKontonummer ?? "").Replace(" ", "").TrimStart('0');
                    if (!Regex.IsMatch(konto, "^[0-9]{1,10}$"))
                    {
                        ErrCode = 4;
                        return false;
                    }
                    ErrCode = 0;
                    if (bUnterkonto && konto.Length <= 7)
                    {
                        konto += "00";
                        ErrCode = 217;
                    }
                    string bban = sBlz + konto.PadLeft(10, '0');
                    int pruefziffer = 98 - Mod97(bban + "131400");
                    IBAN = "DE" + pruefziffer.ToString("00") + bban;
                    return true;
                }
                catch (Exception ex)
                {
                    ErrCode = 216;
                    return false;
                }
            }
        }
    }
}
