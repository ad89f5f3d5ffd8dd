using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DynaPDF;
using MySql.Data.MySqlClient;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;

namespace IxneLia
{
    public class Cmd10_PDF
    {
        private const int acTextBox = 109;
        private const int acCheckBox = 106;
        private const int acComboBox = 111;
        private const double dMmInPunkt = 72.0 / 25.4;

        private static readonly Encoding encWinAnsi = Encoding.GetEncoding(1252);
        private static readonly CultureInfo ciDeutsch = CultureInfo.GetCultureInfo("de-DE");

        private class Feld
        {
            public string Name = "";
            public int ControlType = acTextBox;
            public string Schrift = "Helvetica";
            public double FontSize = 10;
            public int ForeColor;
            public int BorderColor;
            public int BorderWidth;
            public int TextAlign;
            public bool Multiline;
            public string RowSource = "";
        }

        public Cmd10_PDF()
        {
            try
            {
            }
            catch (Exception ex)
            {
                var tmpEx = ex;
            }
        }

        public ixneLiaResult AddAttach(string pSourcePdfPath, string pAttachmentPath, string pTargetPdfPath, TConformanceType pConformance, string pLang)
        {
            var result = new ixneLiaResult();
            try
            {
                modGlobals.ProBar1_set("Datei anhängen ... " + pAttachmentPath, 1, 2);
                using (PdfDocument document = PdfOeffnen(pSourcePdfPath, PdfDocumentOpenMode.Modify))
                {
                    string sName = Path.GetFileName(pAttachmentPath);
                    bool bRechnung = pConformance >= TConformanceType.ctZUGFeRD_Basic && pConformance <= TConformanceType.ctFacturX_XRechnung;
                    DateiEinbetten(document, sName, File.ReadAllBytes(pAttachmentPath), bRechnung ? "/Alternative" : "/Data");
                    if (modAf.c_len(pLang) != 0)
                        document.Language = pLang;
                    KonformSpeichern(document, pTargetPdfPath, pConformance, bRechnung ? sName : "");
                }
                modGlobals.ProBar1_set("", 0, 2);
                result.isOK = true;
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public ixneLiaResult getAttach(string pPdfPath)
        {
            var result = new ixneLiaResult();
            try
            {
                var aDateien = new List<string>();
                using (PdfDocument document = PdfOeffnen(pPdfPath, PdfDocumentOpenMode.Import))
                {
                    var aFileSpecs = new List<PdfDictionary>();
                    PdfDictionary names = document.Internals.Catalog.Elements.GetDictionary("/Names");
                    if (names != null && names.Elements.GetDictionary("/EmbeddedFiles") != null)
                        NamenSammeln(names.Elements.GetDictionary("/EmbeddedFiles"), aFileSpecs);

                    foreach (PdfDictionary fileSpec in aFileSpecs)
                    {
                        string sName = fileSpec.Elements.ContainsKey("/UF") ? fileSpec.Elements.GetString("/UF") : fileSpec.Elements.GetString("/F");
                        PdfDictionary ef = fileSpec.Elements.GetDictionary("/EF");
                        PdfDictionary embeddedFile = ef.Elements.GetDictionary("/F") ?? ef.Elements.GetDictionary("/UF");
                        string sDatei = Path.Combine(modGlobals.cEinst.PathTemp, Path.GetFileName(sName.Replace('\\', '/')));
                        modGlobals.ProBar2_set("Anhang " + sName, aDateien.Count + 1, aFileSpecs.Count + 1, false);
                        File.WriteAllBytes(sDatei, embeddedFile.Stream.UnfilteredValue);
                        aDateien.Add(sDatei);
                    }
                }
                result.isOK = true;
                result.par2 = modAf.c_str(aDateien.Count);
                result.par3 = string.Join(";", aDateien);
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public ixneLiaResult Merge(string pTargetPdfPath, string pSourcePdfPaths, bool pAppendToTarget)
        {
            var result = new ixneLiaResult();
            try
            {
                using (PdfDocument target = pAppendToTarget ? PdfOeffnen(pTargetPdfPath, PdfDocumentOpenMode.Modify) : new PdfDocument())
                {
                    foreach (string sDatei in pSourcePdfPaths.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        modGlobals.ProBar1_set("PDF anfügen ... " + sDatei, 1, 2);
                        using (PdfDocument source = PdfOeffnen(sDatei, PdfDocumentOpenMode.Import))
                        {
                            foreach (PdfPage page in source.Pages)
                                target.AddPage(page);
                        }
                    }
                    result.par2 = modAf.c_str(target.PageCount);
                    target.Save(pTargetPdfPath);
                }
                modGlobals.ProBar1_set("", 0, 2);
                result.isOK = true;
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public ixneLiaResult AddHintergrundPDF(string pSourcePdfPath, string pBackgroundPdfPath, string pBackgroundNextPagesPdfPath, string pTargetPdfPath, bool pFirstPageOnly)
        {
            var result = new ixneLiaResult();
            try
            {
                using (PdfDocument document = PdfOeffnen(pSourcePdfPath, PdfDocumentOpenMode.Modify))
                using (XPdfForm hintergrund = XPdfForm.FromFile(pBackgroundPdfPath))
                using (XPdfForm folgeseiten = modAf.c_len(pBackgroundNextPagesPdfPath) != 0 ? XPdfForm.FromFile(pBackgroundNextPagesPdfPath) : null)
                {
                    int iSeiten = pFirstPageOnly ? 1 : document.PageCount;
                    for (int i = 0; i < iSeiten; i++)
                    {
                        modGlobals.ProBar1_set("Hintergrund Seite " + (i + 1), i + 1, iSeiten + 1);
                        PdfPage page = document.Pages[i];
                        XPdfForm form = i > 0 && folgeseiten != null ? folgeseiten : hintergrund;
                        using (XGraphics gfx = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Prepend))
                            gfx.DrawImage(form, 0, 0, page.Width.Point, page.Height.Point);
                    }
                    document.Save(pTargetPdfPath);
                }
                modGlobals.ProBar1_set("", 0, 2);
                result.isOK = true;
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public ixneLiaResult Optimize(string pSourcePdfPath, string pTargetPdfPath, int pResolution, int pJpegQuality, int pOptimizeFlags)
        {
            var result = new ixneLiaResult();
            try
            {
                var flags = (TOptimizeFlags)(uint)pOptimizeFlags;
                using (PdfDocument document = PdfOeffnen(pSourcePdfPath, PdfDocumentOpenMode.Modify))
                {
                    var aBearbeitet = new HashSet<PdfDictionary>();
                    for (int i = 0; i < document.PageCount; i++)
                    {
                        PdfPage page = document.Pages[i];
                        modGlobals.ProBar1_set("Optimiere Seite " + (i + 1), i + 1, document.PageCount + 1);
                        if ((flags & TOptimizeFlags.ofDeleteThumbnails) != 0)
                            page.Elements.Remove("/Thumb");
                        if ((flags & TOptimizeFlags.ofDeletePrivateData) != 0)
                            page.Elements.Remove("/PieceInfo");

                        BilderVerkleinern(page.Resources, aBearbeitet, pResolution * page.Width.Inch, pJpegQuality);
                    }
                    if ((flags & TOptimizeFlags.ofDeletePrivateData) != 0)
                        document.Internals.Catalog.Elements.Remove("/PieceInfo");

                    document.Options.CompressContentStreams = true;
                    document.Options.FlateEncodeMode = PdfFlateEncodeMode.BestCompression;
                    document.Save(pTargetPdfPath);
                }
                modGlobals.ProBar1_set("", 0, 2);
                result.isOK = true;
                result.par2 = modAf.c_str(new FileInfo(pTargetPdfPath).Length);
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public ixneLiaResult CreateFormFields_Test()
        {
            var result = new ixneLiaResult();
            try
            {
                string sDatei = Path.Combine(modGlobals.cEinst.PathTemp, "FormFields_Test.pdf");
                using (var document = new PdfDocument())
                {
                    PdfPage page1 = document.AddPage();
                    PdfPage page2 = document.AddPage();
                    FeldAnlegen(document, page1, new Feld { Name = "Name", BorderWidth = 1 }, new XRect(72, 100, 250, 20), "Max Mustermann");
                    FeldAnlegen(document, page1, new Feld { Name = "Erledigt", ControlType = acCheckBox, BorderWidth = 1 }, new XRect(72, 140, 14, 14), "True");
                    FeldAnlegen(document, page1, new Feld { Name = "Anrede", ControlType = acComboBox, RowSource = "Herr;Frau;Firma", BorderWidth = 1 }, new XRect(72, 170, 120, 20), "Herr");
                    FeldAnlegen(document, page2, new Feld { Name = "Bemerkung", Multiline = true, BorderWidth = 1 }, new XRect(72, 100, 400, 120), "Zeile 1\r\nZeile 2");
                    document.Save(sDatei);
                }
                result.isOK = true;
                result.par2 = sDatei;
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public ixneLiaResult PrintFile(string pFilePath, string pPrinterName)
        {
            var result = new ixneLiaResult();
            try
            {
                string sArgumente = (modAf.c_len(pPrinterName) != 0 ? "-d \"" + pPrinterName + "\" " : "") + "\"" + pFilePath + "\"";
                var psi = new ProcessStartInfo("lp", sArgumente) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true };
                using (Process p = Process.Start(psi))
                {
                    string sAusgabe = p.StandardOutput.ReadToEnd();
                    string sFehler = p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    if (p.ExitCode == 0)
                    {
                        result.isOK = true;
                        result.par2 = sAusgabe.Trim();
                    }
                    else
                        result.ErrorMsg = sFehler.Trim();
                }
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public ixneLiaResult FrmAddFlds(string pSourcePdfPath, int pFrmID, string pTargetPdfPath, string pGrp, int pFirstPage, bool pDefaultValues)
        {
            var result = new ixneLiaResult();
            try
            {
                var frm = new Tab_Frm(pFrmID);
                if (frm.NoMatch)
                {
                    result.ErrorMsg = "Formular " + pFrmID + " nicht gefunden";
                    return result;
                }
                int iFelder = 0;
                using (PdfDocument document = PdfOeffnen(pSourcePdfPath, PdfDocumentOpenMode.Modify))
                {
                    foreach (Tab_FrmPage frmPage in new Tab_FrmPageList("FrmID = " + pFrmID, "Page").Items)
                    {
                        PdfPage page = document.Pages[Math.Max(pFirstPage, 1) + frmPage.Page - 2];
                        foreach (Tab_FrmFld fld in new Tab_FrmFldList("PageID = " + frmPage.ID, "ID").Items)
                        {
                            if (modAf.c_len(pGrp) != 0 && string.Compare(fld.Grp, pGrp, true) != 0)
                                continue;
                            var rect = new XRect((frm.PageLeftMargin + fld.Left) * dMmInPunkt, (frm.PageTopMargin + fld.Top) * dMmInPunkt, fld.Width * dMmInPunkt, fld.Height * dMmInPunkt);
                            FeldAnlegen(document, page, FeldAusFrmFld(fld), rect, pDefaultValues ? fld.DefaultValue : "");
                            iFelder++;
                        }
                    }
                    document.Save(pTargetPdfPath);
                }
                result.isOK = true;
                result.par2 = modAf.c_str(iFelder);
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public ixneLiaResult FrmFillFlds(string pSourcePdfPath, int pFrmID, string pTargetPdfPath, string pSql, bool pFlatten)
        {
            var result = new ixneLiaResult();
            try
            {
                var frm = new Tab_Frm(pFrmID);
                if (frm.NoMatch)
                {
                    result.ErrorMsg = "Formular " + pFrmID + " nicht gefunden";
                    return result;
                }
                var dt = new DataTable();
                MySqlConnection cn = modGlobals.dbBriefe.getConnMySQL();
                if (!modDB.DT_FromSQL_MySQL(ref cn, ref dt, pSql, "Werte") || dt.Rows.Count == 0)
                {
                    result.ErrorMsg = "Keine Werte: " + pSql;
                    return result;
                }
                DataRow row = dt.Rows[0];

                var felder = new Dictionary<string, PdfDictionary>(StringComparer.OrdinalIgnoreCase);
                int iGefuellt = 0;
                using (PdfDocument document = PdfOeffnen(pSourcePdfPath, PdfDocumentOpenMode.Modify))
                {
                    foreach (PdfPage page in document.Pages)
                    {
                        PdfArray annots = page.Elements.GetArray("/Annots");
                        for (int i = 0; annots != null && i < annots.Elements.Count; i++)
                        {
                            PdfDictionary widget = annots.Elements.GetDictionary(i);
                            if (widget != null && widget.Elements.ContainsKey("/T"))
                                felder[widget.Elements.GetString("/T")] = widget;
                        }
                    }
                    foreach (Tab_FrmPage frmPage in new Tab_FrmPageList("FrmID = " + pFrmID, "Page").Items)
                    {
                        foreach (Tab_FrmFld fld in new Tab_FrmFldList("PageID = " + frmPage.ID, "ID").Items)
                        {
                            string sSpalte = modAf.c_len(fld.Controlsource) != 0 ? fld.Controlsource : fld.FldName;
                            if (!felder.ContainsKey(fld.FldName) || !dt.Columns.Contains(sSpalte))
                                continue;
                            object oWert = row[sSpalte];
                            string sWert = oWert is IFormattable formattable && modAf.c_len(fld.FldFormat) != 0 ? formattable.ToString(fld.FldFormat, ciDeutsch) : modAf.c_str(oWert);
                            FeldWertSetzen(document, felder[fld.FldName], FeldAusFrmFld(fld), sWert);
                            iGefuellt++;
                        }
                    }
                    if (pFlatten)
                        FelderFlachmachen(document);
                    document.Save(pTargetPdfPath);
                }
                result.isOK = true;
                result.par2 = modAf.c_str(iGefuellt);
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public ixneLiaResult FrmFlatten(string pSourcePdfPath, string pTargetPdfPath)
        {
            var result = new ixneLiaResult();
            try
            {
                using (PdfDocument document = PdfOeffnen(pSourcePdfPath, PdfDocumentOpenMode.Modify))
                {
                    result.par2 = modAf.c_str(FelderFlachmachen(document));
                    document.Save(pTargetPdfPath);
                }
                result.isOK = true;
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public ixneLiaResult Convert2PDFA(string pSourcePdfPath, string pTargetPdfPath, TConformanceType pConformance)
        {
            var result = new ixneLiaResult();
            try
            {
                using (PdfDocument document = PdfOeffnen(pSourcePdfPath, PdfDocumentOpenMode.Modify))
                {
                    KonformSpeichern(document, pTargetPdfPath, pConformance, "");
                }
                result.isOK = true;
            }
            catch (Exception ex)
            {
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        private static PdfDocument PdfOeffnen(string sDatei, PdfDocumentOpenMode mode)
        {
            return PdfReader.Open(new MemoryStream(File.ReadAllBytes(sDatei)), mode);
        }

        private static PdfDictionary NeuesObjekt(PdfDocument document)
        {
            var dict = new PdfDictionary(document);
            document.Internals.AddObject(dict);
            return dict;
        }

        private static PdfDictionary UnterDictionary(PdfDictionary dict, string sKey)
        {
            PdfDictionary unter = dict.Elements.GetDictionary(sKey);
            if (unter == null)
            {
                unter = new PdfDictionary();
                dict.Elements[sKey] = unter;
            }
            return unter;
        }

        private static PdfArray UnterArray(PdfDictionary dict, string sKey)
        {
            PdfArray array = dict.Elements.GetArray(sKey);
            if (array == null)
            {
                array = new PdfArray();
                dict.Elements[sKey] = array;
            }
            return array;
        }

        private static void DateiEinbetten(PdfDocument document, string sName, byte[] aInhalt, string sBeziehung)
        {
            PdfDictionary embeddedFile = NeuesObjekt(document);
            embeddedFile.Elements.SetName("/Type", "/EmbeddedFile");
            string sMime = "application/octet-stream";
            switch (Path.GetExtension(sName).ToLowerInvariant())
            {
                case ".xml": sMime = "text/xml"; break;
                case ".csv": sMime = "text/csv"; break;
                case ".pdf": sMime = "application/pdf"; break;
            }
            embeddedFile.Elements.SetName("/Subtype", "/" + sMime);
            var param = new PdfDictionary();
            param.Elements.SetInteger("/Size", aInhalt.Length);
            param.Elements.SetDateTime("/ModDate", DateTime.Now);
            embeddedFile.Elements["/Params"] = param;
            embeddedFile.CreateStream(aInhalt);

            PdfDictionary fileSpec = NeuesObjekt(document);
            fileSpec.Elements.SetName("/Type", "/Filespec");
            fileSpec.Elements["/F"] = new PdfString(sName);
            fileSpec.Elements["/UF"] = new PdfString(sName, PdfStringEncoding.Unicode);
            fileSpec.Elements["/Desc"] = new PdfString(sName);
            fileSpec.Elements.SetName("/AFRelationship", sBeziehung);
            var ef = new PdfDictionary();
            ef.Elements.SetReference("/F", embeddedFile);
            ef.Elements.SetReference("/UF", embeddedFile);
            fileSpec.Elements["/EF"] = ef;

            PdfDictionary catalog = document.Internals.Catalog;
            PdfArray namen = UnterArray(UnterDictionary(UnterDictionary(catalog, "/Names"), "/EmbeddedFiles"), "/Names");
            int iPos = 0;
            while (iPos < namen.Elements.Count && string.CompareOrdinal(namen.Elements.GetString(iPos), sName) < 0)
                iPos += 2;
            namen.Elements.Insert(iPos, new PdfString(sName));
            namen.Elements.Insert(iPos + 1, fileSpec.Reference);
            UnterArray(catalog, "/AF").Elements.Add(fileSpec.Reference);
        }

        private static void NamenSammeln(PdfDictionary knoten, List<PdfDictionary> aFileSpecs)
        {
            PdfArray namen = knoten.Elements.GetArray("/Names");
            for (int i = 1; namen != null && i < namen.Elements.Count; i += 2)
                aFileSpecs.Add(namen.Elements.GetDictionary(i));
            PdfArray kinder = knoten.Elements.GetArray("/Kids");
            for (int i = 0; kinder != null && i < kinder.Elements.Count; i++)
                NamenSammeln(kinder.Elements.GetDictionary(i), aFileSpecs);
        }

        private static void KonformSpeichern(PdfDocument document, string sDatei, TConformanceType pConformance, string sRechnungsDatei)
        {
            if (pConformance == TConformanceType.ctNormalize)
            {
                document.Save(sDatei);
                return;
            }

            int iTeil = 3;
            string sStufe = "B";
            switch (pConformance)
            {
                case TConformanceType.ctPDFA_1b_2005: iTeil = 1; break;
                case TConformanceType.ctPDFA_2b: iTeil = 2; break;
                case TConformanceType.ctPDFA_2u: iTeil = 2; sStufe = "U"; break;
                case TConformanceType.ctPDFA_3u: sStufe = "U"; break;
                case TConformanceType.ctPDFA_4: iTeil = 4; sStufe = ""; break;
                case TConformanceType.ctPDFA_4e: iTeil = 4; sStufe = "E"; break;
                case TConformanceType.ctPDFA_4f: iTeil = 4; sStufe = "F"; break;
            }
            document.Version = iTeil == 1 ? 14 : iTeil == 4 ? 20 : 17;

            PdfDictionary profil = NeuesObjekt(document);
            profil.Elements.SetInteger("/N", 3);
            using (Stream icc = typeof(PdfDocument).Assembly.GetManifestResourceStream("PdfSharp.Resources.sRGB2014.icc"))
            using (var ms = new MemoryStream())
            {
                icc.CopyTo(ms);
                profil.CreateStream(ms.ToArray());
            }
            var intent = new PdfDictionary();
            intent.Elements.SetName("/Type", "/OutputIntent");
            intent.Elements.SetName("/S", "/GTS_PDFA1");
            intent.Elements.SetString("/OutputConditionIdentifier", "sRGB IEC61966-2.1");
            intent.Elements.SetString("/Info", "sRGB IEC61966-2.1");
            intent.Elements.SetReference("/DestOutputProfile", profil);
            document.Internals.Catalog.Elements["/OutputIntents"] = new PdfArray(document, intent);

            document.Info.Creator = "IxneLia";
            if (iTeil == 1)
            {
                document.Options.ColorMode = PdfColorMode.Undefined;
                foreach (PdfPage page in document.Pages)
                {
                    if (page.Elements.GetDictionary("/Group")?.Elements.GetName("/S") == "/Transparency")
                        page.Elements.Remove("/Group");
                }
            }
            byte[] aPdf;
            using (var ms = new MemoryStream())
            {
                document.Save(ms, false);
                aPdf = ms.ToArray();
            }
            var sb = new StringBuilder();
            sb.Append("<?xpacket begin=\"\uFEFF\" id=\"W5M0MpCehiHzreSzNTczkc9d\"?>\n<x:xmpmeta xmlns:x=\"adobe:ns:meta/\">\n<rdf:RDF xmlns:rdf=\"http://www.w3.org/1999/02/22-rdf-syntax-ns#\">\n");
            sb.Append("<rdf:Description rdf:about=\"\" xmlns:pdfaid=\"http://www.aiim.org/pdfa/ns/id/\"><pdfaid:part>" + iTeil + "</pdfaid:part>");
            if (iTeil == 4)
                sb.Append("<pdfaid:rev>2020</pdfaid:rev>");
            if (sStufe.Length != 0)
                sb.Append("<pdfaid:conformance>" + sStufe + "</pdfaid:conformance>");
            sb.Append("</rdf:Description>\n");
            PdfDocumentInformation info = document.Info;
            sb.Append("<rdf:Description rdf:about=\"\" xmlns:dc=\"http://purl.org/dc/elements/1.1/\">");
            if (info.Elements.ContainsKey("/Title"))
                sb.Append("<dc:title><rdf:Alt><rdf:li xml:lang=\"x-default\">" + System.Security.SecurityElement.Escape(info.Title) + "</rdf:li></rdf:Alt></dc:title>");
            if (info.Elements.ContainsKey("/Author"))
                sb.Append("<dc:creator><rdf:Seq><rdf:li>" + System.Security.SecurityElement.Escape(info.Author) + "</rdf:li></rdf:Seq></dc:creator>");
            if (info.Elements.ContainsKey("/Subject"))
                sb.Append("<dc:description><rdf:Alt><rdf:li xml:lang=\"x-default\">" + System.Security.SecurityElement.Escape(info.Subject) + "</rdf:li></rdf:Alt></dc:description>");
            sb.Append("</rdf:Description>\n");
            sb.Append("<rdf:Description rdf:about=\"\" xmlns:xmp=\"http://ns.adobe.com/xap/1.0/\">");
            if (info.Elements.ContainsKey("/Creator"))
                sb.Append("<xmp:CreatorTool>" + System.Security.SecurityElement.Escape(info.Creator) + "</xmp:CreatorTool>");
            if (info.Elements.ContainsKey("/CreationDate"))
                sb.Append("<xmp:CreateDate>" + XmpDatum(info.CreationDate) + "</xmp:CreateDate>");
            if (info.Elements.ContainsKey("/ModDate"))
                sb.Append("<xmp:ModifyDate>" + XmpDatum(info.ModificationDate) + "</xmp:ModifyDate>");
            sb.Append("</rdf:Description>\n");
            sb.Append("<rdf:Description rdf:about=\"\" xmlns:pdf=\"http://ns.adobe.com/pdf/1.3/\">");
            if (info.Elements.ContainsKey("/Producer"))
                sb.Append("<pdf:Producer>" + System.Security.SecurityElement.Escape(info.Producer) + "</pdf:Producer>");
            if (info.Elements.ContainsKey("/Keywords"))
                sb.Append("<pdf:Keywords>" + System.Security.SecurityElement.Escape(info.Keywords) + "</pdf:Keywords>");
            sb.Append("</rdf:Description>\n");
            if (modAf.c_len(sRechnungsDatei) != 0)
                sb.Append(RechnungsMetadaten(pConformance, sRechnungsDatei));
            sb.Append("</rdf:RDF>\n</x:xmpmeta>\n<?xpacket end=\"w\"?>");
            File.WriteAllBytes(sDatei, MetadatenErsetzen(aPdf, Encoding.UTF8.GetBytes(sb.ToString())));
        }

        private static byte[] MetadatenErsetzen(byte[] aPdf, byte[] aXmp)
        {
            Encoding latin1 = Encoding.GetEncoding(28591);
            string s = latin1.GetString(aPdf);
            int iXref = s.LastIndexOf("\nxref\n", StringComparison.Ordinal) + 1;
            int iObjekt = s.LastIndexOf('\n', s.LastIndexOf(" 0 obj", iXref, StringComparison.Ordinal)) + 1;
            if (s.IndexOf("/Type/Metadata", iObjekt, iXref - iObjekt, StringComparison.Ordinal) < 0)
                throw new InvalidDataException("XMP-Metadaten nicht gefunden");
            string sNeu = s.Substring(iObjekt, s.IndexOf(" 0 obj", iObjekt, StringComparison.Ordinal) + 6 - iObjekt)
                + "\n<</Type/Metadata/Subtype/XML/Length " + aXmp.Length + ">>\nstream\n" + latin1.GetString(aXmp) + "\nendstream\nendobj\n";
            string sRest = s.Substring(iXref);
            sRest = sRest.Substring(0, sRest.LastIndexOf("startxref", StringComparison.Ordinal)) + "startxref\n" + (iObjekt + sNeu.Length) + "\n%%EOF\n";
            return latin1.GetBytes(s.Substring(0, iObjekt) + sNeu + sRest);
        }

        private static string XmpDatum(DateTime d)
        {
            return d.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + d.ToString("zzz", CultureInfo.InvariantCulture);
        }

        private static string RechnungsMetadaten(TConformanceType pConformance, string sRechnungsDatei)
        {
            string[] aStufen = { "BASIC", "COMFORT", "EXTENDED", "MINIMUM", "BASIC", "BASIC WL", "EN 16931", "EXTENDED", "MINIMUM", "BASIC", "BASIC WL", "EN 16931", "EXTENDED", "XRECHNUNG" };
            bool bZugferd1 = pConformance <= TConformanceType.ctZUGFeRD_Extended;
            string sPrefix = bZugferd1 ? "zf" : "fx";
            string sNamespace = bZugferd1 ? "urn:ferd:pdfa:CrossIndustryDocument:invoice:1p0#" : "urn:factur-x:pdfa:CrossIndustryDocument:invoice:1p0#";
            var sb = new StringBuilder();
            sb.Append("<rdf:Description rdf:about=\"\" xmlns:pdfaExtension=\"http://www.aiim.org/pdfa/ns/extension/\" xmlns:pdfaSchema=\"http://www.aiim.org/pdfa/ns/schema#\" xmlns:pdfaProperty=\"http://www.aiim.org/pdfa/ns/property#\">\n");
            sb.Append("<pdfaExtension:schemas><rdf:Bag><rdf:li rdf:parseType=\"Resource\"><pdfaSchema:schema>Factur-X PDFA Extension Schema</pdfaSchema:schema>");
            sb.Append("<pdfaSchema:namespaceURI>" + sNamespace + "</pdfaSchema:namespaceURI><pdfaSchema:prefix>" + sPrefix + "</pdfaSchema:prefix><pdfaSchema:property><rdf:Seq>\n");
            foreach (string sEigenschaft in new[] { "DocumentFileName", "DocumentType", "Version", "ConformanceLevel" })
                sb.Append("<rdf:li rdf:parseType=\"Resource\"><pdfaProperty:name>" + sEigenschaft + "</pdfaProperty:name><pdfaProperty:valueType>Text</pdfaProperty:valueType><pdfaProperty:category>external</pdfaProperty:category><pdfaProperty:description>" + sEigenschaft + "</pdfaProperty:description></rdf:li>\n");
            sb.Append("</rdf:Seq></pdfaSchema:property></rdf:li></rdf:Bag></pdfaExtension:schemas></rdf:Description>\n");
            sb.Append("<rdf:Description rdf:about=\"\" xmlns:" + sPrefix + "=\"" + sNamespace + "\"><" + sPrefix + ":DocumentType>INVOICE</" + sPrefix + ":DocumentType><" + sPrefix + ":DocumentFileName>" + System.Security.SecurityElement.Escape(sRechnungsDatei) + "</" + sPrefix + ":DocumentFileName>");
            sb.Append("<" + sPrefix + ":Version>1.0</" + sPrefix + ":Version><" + sPrefix + ":ConformanceLevel>" + aStufen[(int)pConformance - (int)TConformanceType.ctZUGFeRD_Basic] + "</" + sPrefix + ":ConformanceLevel></rdf:Description>\n");
            return sb.ToString();
        }

        private static void BilderVerkleinern(PdfDictionary resources, HashSet<PdfDictionary> aBearbeitet, double dMaxBreite, int pJpegQuality)
        {
            PdfDictionary xObjects = resources?.Elements.GetDictionary("/XObject");
            if (xObjects == null)
                return;
            foreach (string sKey in xObjects.Elements.Keys.ToList())
            {
                PdfDictionary xObject = xObjects.Elements.GetDictionary(sKey);
                if (xObject == null || !aBearbeitet.Add(xObject))
                    continue;
                if (xObject.Elements.GetName("/Subtype") == "/Image")
                    BildVerkleinern(xObject, dMaxBreite, pJpegQuality);
                else if (xObject.Elements.GetName("/Subtype") == "/Form")
                    BilderVerkleinern(xObject.Elements.GetDictionary("/Resources"), aBearbeitet, dMaxBreite, pJpegQuality);
            }
        }

        private static void BildVerkleinern(PdfDictionary image, double dMaxBreite, int pJpegQuality)
        {
            string sFarbraum = image.Elements.GetName("/ColorSpace");
            if (image.Elements.GetName("/Filter") != "/DCTDecode" || (sFarbraum != "/DeviceRGB" && sFarbraum != "/DeviceGray"))
                return;
            byte[] aJpeg = image.Stream.Value;
            using (var msBild = new MemoryStream(aJpeg))
            using (System.Drawing.Image bild = System.Drawing.Image.FromStream(msBild))
            {
                double dFaktor = dMaxBreite > 0 && bild.Width > dMaxBreite ? dMaxBreite / bild.Width : 1;
                int iBreite = Math.Max(1, (int)Math.Round(bild.Width * dFaktor));
                int iHoehe = Math.Max(1, (int)Math.Round(bild.Height * dFaktor));
                using (var bitmap = new System.Drawing.Bitmap(bild, iBreite, iHoehe))
                using (var msNeu = new MemoryStream())
                {
                    System.Drawing.Imaging.ImageCodecInfo codec = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid);
                    var parameter = new System.Drawing.Imaging.EncoderParameters(1);
                    parameter.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)(pJpegQuality > 0 ? pJpegQuality : 75));
                    bitmap.Save(msNeu, codec, parameter);
                    if (msNeu.Length >= aJpeg.Length)
                        return;
                    image.Stream.Value = msNeu.ToArray();
                    image.Elements.SetInteger("/Width", iBreite);
                    image.Elements.SetInteger("/Height", iHoehe);
                    image.Elements.SetInteger("/BitsPerComponent", 8);
                    image.Elements.SetName("/ColorSpace", "/DeviceRGB");
                    image.Elements.Remove("/DecodeParms");
                }
            }
        }

        private static Feld FeldAusFrmFld(Tab_FrmFld fld)
        {
            string sSchrift = "Helvetica";
            if (fld.FontName.IndexOf("Times", StringComparison.OrdinalIgnoreCase) >= 0)
                sSchrift = fld.FontBold ? (fld.FontItalic ? "Times-BoldItalic" : "Times-Bold") : (fld.FontItalic ? "Times-Italic" : "Times-Roman");
            else
            {
                string sBasis = fld.FontName.IndexOf("Courier", StringComparison.OrdinalIgnoreCase) >= 0 ? "Courier" : "Helvetica";
                sSchrift = sBasis + (fld.FontBold ? (fld.FontItalic ? "-BoldOblique" : "-Bold") : (fld.FontItalic ? "-Oblique" : ""));
            }
            return new Feld
            {
                Name = fld.FldName,
                ControlType = fld.ControlType,
                Schrift = sSchrift,
                FontSize = fld.FontSize > 0 ? fld.FontSize : 10,
                ForeColor = fld.ForeColor,
                BorderColor = fld.BorderColor,
                BorderWidth = fld.BorderWidth,
                TextAlign = fld.TextAlign,
                Multiline = fld.Multiline,
                RowSource = fld.RowSource
            };
        }

        private static string Farbe(int iFarbe, string sOperator)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0.###} {1:0.###} {2:0.###} {3}", (iFarbe & 0xFF) / 255.0, ((iFarbe >> 8) & 0xFF) / 255.0, ((iFarbe >> 16) & 0xFF) / 255.0, sOperator);
        }

        private static string Zahl(double d)
        {
            return d.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static string PdfText(string s)
        {
            return "(" + s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ")";
        }

        private static PdfReference SchriftReferenz(PdfDocument document, string sSchrift)
        {
            PdfDictionary fonts = UnterDictionary(UnterDictionary(AcroForm(document), "/DR"), "/Font");
            string sKey = "/" + sSchrift.Replace("-", "");
            if (fonts.Elements.GetReference(sKey) == null)
            {
                PdfDictionary font = NeuesObjekt(document);
                font.Elements.SetName("/Type", "/Font");
                font.Elements.SetName("/Subtype", "/Type1");
                font.Elements.SetName("/BaseFont", "/" + sSchrift);
                if (sSchrift != "ZapfDingbats")
                    font.Elements.SetName("/Encoding", "/WinAnsiEncoding");
                fonts.Elements.SetReference(sKey, font);
            }
            return fonts.Elements.GetReference(sKey);
        }

        private static PdfDictionary AcroForm(PdfDocument document)
        {
            PdfDictionary catalog = document.Internals.Catalog;
            PdfDictionary acroForm = catalog.Elements.GetDictionary("/AcroForm");
            if (acroForm == null)
            {
                acroForm = NeuesObjekt(document);
                acroForm.Elements["/Fields"] = new PdfArray(document);
                catalog.Elements.SetReference("/AcroForm", acroForm);
            }
            return acroForm;
        }

        private static void FeldAnlegen(PdfDocument document, PdfPage page, Feld feld, XRect rect, string sWert)
        {
            PdfRectangle mediaBox = page.MediaBox;
            double y2 = mediaBox.Y2 - rect.Y;
            PdfDictionary widget = NeuesObjekt(document);
            widget.Elements.SetName("/Type", "/Annot");
            widget.Elements.SetName("/Subtype", "/Widget");
            widget.Elements["/T"] = new PdfString(feld.Name);
            widget.Elements.SetRectangle("/Rect", new PdfRectangle(new XPoint(mediaBox.X1 + rect.X, y2 - rect.Height), new XPoint(mediaBox.X1 + rect.X + rect.Width, y2)));
            widget.Elements.SetInteger("/F", 4);
            widget.Elements.SetReference("/P", page);
            if (feld.BorderWidth > 0)
            {
                var mk = new PdfDictionary();
                mk.Elements["/BC"] = new PdfArray(document, new PdfReal((feld.BorderColor & 0xFF) / 255.0), new PdfReal(((feld.BorderColor >> 8) & 0xFF) / 255.0), new PdfReal(((feld.BorderColor >> 16) & 0xFF) / 255.0));
                widget.Elements["/MK"] = mk;
                var bs = new PdfDictionary();
                bs.Elements.SetInteger("/W", feld.BorderWidth);
                bs.Elements.SetName("/S", "/S");
                widget.Elements["/BS"] = bs;
            }
            if (feld.ControlType == acCheckBox)
            {
                widget.Elements.SetName("/FT", "/Btn");
                widget.Elements.SetString("/DA", "/ZapfDingbats 0 Tf " + Farbe(feld.ForeColor, "rg"));
            }
            else
            {
                widget.Elements.SetName("/FT", feld.ControlType == acComboBox ? "/Ch" : "/Tx");
                widget.Elements.SetString("/DA", "/" + feld.Schrift.Replace("-", "") + " " + Zahl(feld.FontSize) + " Tf " + Farbe(feld.ForeColor, "rg"));
                widget.Elements.SetInteger("/Q", feld.TextAlign == 2 ? 1 : feld.TextAlign == 3 ? 2 : 0);
                if (feld.ControlType == acComboBox)
                {
                    widget.Elements.SetInteger("/Ff", 1 << 17);
                    var opt = new PdfArray(document);
                    foreach (string sEintrag in feld.RowSource.Split(';'))
                        opt.Elements.Add(new PdfString(sEintrag.Trim('"', ' ')));
                    widget.Elements["/Opt"] = opt;
                }
                else if (feld.Multiline)
                    widget.Elements.SetInteger("/Ff", 1 << 12);
            }
            UnterArray(page, "/Annots").Elements.Add(widget.Reference);
            AcroForm(document).Elements.GetArray("/Fields").Elements.Add(widget.Reference);
            FeldWertSetzen(document, widget, feld, sWert);
        }

        private static void FeldWertSetzen(PdfDocument document, PdfDictionary widget, Feld feld, string sWert)
        {
            PdfRectangle rect = widget.Elements.GetRectangle("/Rect");
            double w = rect.Width, h = rect.Height;
            string sRahmen = feld.BorderWidth > 0 ? Farbe(feld.BorderColor, "RG") + " " + feld.BorderWidth + " w " + Zahl(feld.BorderWidth / 2.0) + " " + Zahl(feld.BorderWidth / 2.0) + " " + Zahl(w - feld.BorderWidth) + " " + Zahl(h - feld.BorderWidth) + " re S\n" : "";
            if (feld.ControlType == acCheckBox)
            {
                bool bAn = modAf.c_bool(sWert) || string.Compare(sWert, "Ja", true) == 0;
                double dGroesse = Math.Min(w, h) * 0.8;
                string sHaken = "q " + Farbe(feld.ForeColor, "rg") + " BT /ZapfDingbats " + Zahl(dGroesse) + " Tf " + Zahl((w - dGroesse * 0.75) / 2) + " " + Zahl((h - dGroesse * 0.7) / 2) + " Td (4) Tj ET Q\n";
                var ap = new PdfDictionary();
                ap.Elements.SetReference("/Yes", Erscheinungsbild(document, w, h, "ZapfDingbats", sRahmen + sHaken));
                ap.Elements.SetReference("/Off", Erscheinungsbild(document, w, h, "ZapfDingbats", sRahmen));
                var aps = new PdfDictionary();
                aps.Elements["/N"] = ap;
                widget.Elements["/AP"] = aps;
                widget.Elements.SetName("/V", bAn ? "/Yes" : "/Off");
                widget.Elements.SetName("/AS", bAn ? "/Yes" : "/Off");
                return;
            }
            widget.Elements["/V"] = new PdfString(sWert);
            double dGroesseText = feld.FontSize;
            var zeilen = new List<string>();
            foreach (string sAbsatz in sWert.Replace("\r\n", "\n").Split('\n'))
            {
                if (!feld.Multiline)
                {
                    zeilen.Add(sAbsatz);
                    continue;
                }
                int iMax = Math.Max(1, (int)((w - 4) / (dGroesseText * 0.5)));
                string sZeile = "";
                foreach (string sWort in sAbsatz.Split(' '))
                {
                    if (sZeile.Length != 0 && sZeile.Length + 1 + sWort.Length > iMax)
                    {
                        zeilen.Add(sZeile);
                        sZeile = sWort;
                    }
                    else
                        sZeile = sZeile.Length == 0 ? sWort : sZeile + " " + sWort;
                }
                zeilen.Add(sZeile);
            }
            var sb = new StringBuilder(sRahmen + "/Tx BMC q BT /" + feld.Schrift.Replace("-", "") + " " + Zahl(dGroesseText) + " Tf " + Farbe(feld.ForeColor, "rg") + "\n");
            double y = feld.Multiline ? h - 2 - dGroesseText : (h - dGroesseText) / 2 + dGroesseText * 0.22;
            foreach (string sZeile in feld.Multiline ? zeilen : zeilen.Take(1))
            {
                double dBreite = sZeile.Length * dGroesseText * 0.5;
                int iQ = widget.Elements.GetInteger("/Q");
                double x = iQ == 1 ? (w - dBreite) / 2 : iQ == 2 ? w - 2 - dBreite : 2;
                sb.Append("1 0 0 1 " + Zahl(x) + " " + Zahl(y) + " Tm " + PdfText(sZeile) + " Tj\n");
                y -= dGroesseText * 1.15;
            }
            sb.Append("ET Q EMC\n");
            var apText = new PdfDictionary();
            apText.Elements.SetReference("/N", Erscheinungsbild(document, w, h, feld.Schrift, sb.ToString()));
            widget.Elements["/AP"] = apText;
        }

        private static PdfDictionary Erscheinungsbild(PdfDocument document, double w, double h, string sSchrift, string sInhalt)
        {
            PdfDictionary form = NeuesObjekt(document);
            form.Elements.SetName("/Type", "/XObject");
            form.Elements.SetName("/Subtype", "/Form");
            form.Elements.SetRectangle("/BBox", new PdfRectangle(new XPoint(0, 0), new XPoint(w, h)));
            var fonts = new PdfDictionary();
            fonts.Elements.SetReference("/" + sSchrift.Replace("-", ""), SchriftReferenz(document, sSchrift));
            var resources = new PdfDictionary();
            resources.Elements["/Font"] = fonts;
            form.Elements["/Resources"] = resources;
            form.CreateStream(encWinAnsi.GetBytes(sInhalt));
            return form;
        }

        private static int FelderFlachmachen(PdfDocument document)
        {
            int iFelder = 0;
            foreach (PdfPage page in document.Pages)
            {
                PdfArray annots = page.Elements.GetArray("/Annots");
                if (annots == null)
                    continue;
                var sb = new StringBuilder();
                PdfDictionary xObjects = UnterDictionary(page.Resources, "/XObject");
                for (int i = annots.Elements.Count - 1; i >= 0; i--)
                {
                    PdfDictionary widget = annots.Elements.GetDictionary(i);
                    if (widget == null || widget.Elements.GetName("/Subtype") != "/Widget")
                        continue;
                    annots.Elements.RemoveAt(i);
                    iFelder++;
                    PdfDictionary ap = widget.Elements.GetDictionary("/AP");
                    PdfDictionary form = ap?.Elements.GetDictionary("/N");
                    if (form != null && form.Stream == null)
                        form = form.Elements.GetDictionary(widget.Elements.GetName("/AS"));
                    if (form == null || (widget.Elements.GetInteger("/F") & 2) != 0)
                        continue;
                    string sName = "/IxFld" + page.Reference.ObjectNumber + "_" + i;
                    xObjects.Elements.SetReference(sName, form);
                    PdfRectangle rect = widget.Elements.GetRectangle("/Rect");
                    PdfRectangle bbox = form.Elements.GetRectangle("/BBox");
                    double sx = bbox.Width != 0 ? rect.Width / bbox.Width : 1, sy = bbox.Height != 0 ? rect.Height / bbox.Height : 1;
                    sb.Append("q " + Zahl(sx) + " 0 0 " + Zahl(sy) + " " + Zahl(rect.X1 - bbox.X1 * sx) + " " + Zahl(rect.Y1 - bbox.Y1 * sy) + " cm " + sName + " Do Q\n");
                }
                if (annots.Elements.Count == 0)
                    page.Elements.Remove("/Annots");
                if (sb.Length == 0)
                    continue;
                page.Contents.PrependContent().CreateStream(Encoding.ASCII.GetBytes("q\n"));
                page.Contents.AppendContent().CreateStream(Encoding.ASCII.GetBytes("Q\n" + sb));
            }
            document.Internals.Catalog.Elements.Remove("/AcroForm");
            return iFelder;
        }
    }
}
