using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IxneLia
{
    public class Cmd07_OMD
    {
        private static readonly string[] Abschnitte = { "basic", "additional", "prices", "descriptions", "logistics", "sparepartlists", "pictures", "documents" };

        private Tab_LF cLF;
        private string sUrlToken = "";
        private string sUrl = "";
        private string sClientID = "";
        private string sClientSecret = "";
        private string sGrantType = "";
        private string sScope = "";
        private bool bOhneKundenNr = false;

        public static ixneLiaResult OMD_GetByArtikelNr(string sArtNr, string sKey, string pCacheDir, string pResFile, bool bDL_Pics, bool bDL_Docs)
        {
            var result = new ixneLiaResult();
            try
            {
                modGlobals.ProBar1_set("OMD " + sKey + " " + sArtNr + " ...", 0, 100);
                var omd = new Cmd07_OMD();
                if (omd.Lieferant_Lesen(sKey, result))
                {
                    string sAdresse = omd.sUrl.TrimEnd('/') + "/products/bysupplierpid?supplierPid=" + Uri.EscapeDataString(sArtNr) + "&data=" + string.Join(",", Abschnitte);
                    if (!omd.bOhneKundenNr && modAf.c_len(omd.cLF.KundenNr) != 0)
                        sAdresse += "&customerNumber=" + Uri.EscapeDataString(omd.cLF.KundenNr);

                    HttpStatusCode status;
                    string sAntwort = omd.Abfragen(sAdresse, out status);
                    if (status == HttpStatusCode.NotFound)
                        result.ErrorMsg = "Artikel " + sArtNr + " ist bei Lieferant " + sKey + " nicht bekannt.";
                    else if (status != HttpStatusCode.OK)
                        result.ErrorMsg = "OMD " + (int)status + ": " + sAntwort;
                    else
                    {
                        if (modAf.c_len(pResFile) != 0)
                            modAf.File_WriteAllText(pResFile, sAntwort, false);

                        JObject jo;
                        using (var reader = new JsonTextReader(new StringReader(sAntwort)) { DateParseHandling = DateParseHandling.None })
                            jo = JObject.Load(reader);

                        string sIdentNr = modAf.c_left(sKey + sArtNr, 20);
                        modGlobals.ProBar1_set("OMD " + sIdentNr + " speichern", 30, 100);
                        Artikel_Speichern(jo, sIdentNr, sKey, sArtNr);
                        PackagingUnits_Speichern(jo.SelectToken("logistics.packagingUnits"), sIdentNr);

                        modGlobals.ProBar1_set("OMD " + sIdentNr + " Bilder", 60, 100);
                        int iBilder = Bilder_Speichern(jo["pictures"], sIdentNr, pCacheDir, bDL_Pics);
                        modGlobals.ProBar1_set("OMD " + sIdentNr + " Dokumente", 80, 100);
                        int iDokumente = Dokumente_Speichern(jo["documents"], sIdentNr, pCacheDir, bDL_Docs);

                        result.isOK = true;
                        result.par2 = sIdentNr;
                        result.par3 = iBilder.ToString();
                        result.par4 = iDokumente.ToString();
                        modGlobals.ProBar1_set("OMD " + sIdentNr + " fertig", 100, 100);
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public static ixneLiaResult OMD_GetPicture(string p1, string p2)
        {
            var result = new ixneLiaResult();
            try
            {
                var bild = new Tab_ArtikelOMDPictures(p1, p2);
                string sDatei = bild.NoMatch ? "" : Path.Combine(modGlobals.cEinst.PathTemp, Datei_Name(bild.filename, bild.url));
                if (bild.NoMatch)
                    result.ErrorMsg = "OMD-Bild " + p2 + " zu " + p1 + " nicht gefunden.";
                else if (!Datei_Laden(bild.url, sDatei))
                    result.ErrorMsg = "OMD-Bild " + bild.url + " nicht geladen.";
                else
                {
                    bild.DownloadTime = DateTime.Now;
                    bild.Update();
                    result.isOK = true;
                    result.par2 = sDatei;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        public static ixneLiaResult OMD_GetDocument(string p1, string p2)
        {
            var result = new ixneLiaResult();
            try
            {
                var dok = new Tab_ArtikelOMDDocuments(p1, p2);
                string sDatei = dok.NoMatch ? "" : Path.Combine(modGlobals.cEinst.PathTemp, Datei_Name(dok.filename, dok.url));
                if (dok.NoMatch)
                    result.ErrorMsg = "OMD-Dokument " + p2 + " zu " + p1 + " nicht gefunden.";
                else if (!Datei_Laden(dok.url, sDatei))
                    result.ErrorMsg = "OMD-Dokument " + dok.url + " nicht geladen.";
                else
                {
                    dok.DateiName = sDatei;
                    dok.DownloadTime = DateTime.Now;
                    dok.Update();
                    result.isOK = true;
                    result.par2 = sDatei;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                result.ErrorMsg = ex.Message;
            }
            return result;
        }

        private bool Lieferant_Lesen(string sKey, ixneLiaResult result)
        {
            bool bOK = false;
            try
            {
                cLF = new Tab_LF();
                cLF.ReadByFilter("Kennzeichen = '" + (sKey ?? "").Replace("'", "''") + "'");
                if (cLF.NoMatch)
                    result.ErrorMsg = "Lieferant " + sKey + " nicht gefunden.";
                else if (!cLF.OMD_Support)
                    result.ErrorMsg = "Lieferant " + sKey + " unterstützt kein OMD.";
                else
                {
                    var grp = new Tab_LF_OMDGrp();
                    if (modAf.c_len(cLF.OMD_LFGrp) != 0)
                        grp = new Tab_LF_OMDGrp(cLF.OMD_LFGrp);
                    sUrlToken = Wert_LF(cLF.OMD_UrlToken, grp.OMD_UrlToken);
                    sUrl = Wert_LF(cLF.OMD_Url, grp.OMD_Url);
                    sClientID = Wert_LF(cLF.OMD_Client_ID, grp.ClientID);
                    sClientSecret = Wert_LF(cLF.OMD_Client_Secret, grp.ClientSecret);
                    sGrantType = Wert_LF(cLF.OMD_Grant_type, grp.OMD_Grant_type);
                    sScope = Wert_LF(cLF.OMD_scope, grp.OMD_scope);
                    bOhneKundenNr = grp.OMD_NoCustomerId;
                    if (modAf.c_len(sUrl) == 0 || modAf.c_len(sUrlToken) == 0)
                        result.ErrorMsg = "Lieferant " + sKey + ": OMD-Adresse fehlt.";
                    else
                        bOK = true;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                result.ErrorMsg = ex.Message;
            }
            return bOK;
        }

        private static string Wert_LF(string sLF, string sGrp)
        {
            string sWert = "";
            try
            {
                sWert = modAf.c_len(sLF) != 0 ? sLF : modAf.c_str(sGrp);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return sWert;
        }

        private static HttpClient Client()
        {
            var client = new HttpClient();
            try
            {
                if (modGlobals.cEinst.timeoutSec > 0)
                    client.Timeout = TimeSpan.FromSeconds(modGlobals.cEinst.timeoutSec);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return client;
        }

        private string Abfragen(string sAdresse, out HttpStatusCode status)
        {
            string sAntwort = "";
            status = HttpStatusCode.Unauthorized;
            try
            {
                using (var client = Client())
                {
                    bool bNeuerToken = modAf.c_len(cLF.OMD_Token) == 0;
                    if (bNeuerToken)
                        sAntwort = Token_Holen(client, out status);
                    if (!bNeuerToken || status == HttpStatusCode.OK)
                    {
                        sAntwort = Senden(client, sAdresse, out status);
                        if (status == HttpStatusCode.Unauthorized && !bNeuerToken)
                        {
                            sAntwort = Token_Holen(client, out status);
                            if (status == HttpStatusCode.OK)
                                sAntwort = Senden(client, sAdresse, out status);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                sAntwort = ex.Message;
                status = HttpStatusCode.InternalServerError;
            }
            return sAntwort;
        }

        private string Senden(HttpClient client, string sAdresse, out HttpStatusCode status)
        {
            string sAntwort = "";
            status = HttpStatusCode.InternalServerError;
            try
            {
                var anfrage = new HttpRequestMessage(HttpMethod.Get, sAdresse);
                anfrage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", cLF.OMD_Token);
                anfrage.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                using (var antwort = client.SendAsync(anfrage).Result)
                {
                    status = antwort.StatusCode;
                    sAntwort = antwort.Content.ReadAsStringAsync().Result;
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                sAntwort = ex.Message;
            }
            return sAntwort;
        }

        private string Token_Holen(HttpClient client, out HttpStatusCode status)
        {
            string sAntwort = "";
            status = HttpStatusCode.InternalServerError;
            try
            {
                var felder = new Dictionary<string, string>
                {
                    { "grant_type", modAf.c_len(sGrantType) != 0 ? sGrantType : "client_credentials" },
                    { "client_id", sClientID },
                    { "client_secret", sClientSecret }
                };
                if (modAf.c_len(sScope) != 0)
                    felder["scope"] = sScope;
                if (string.Compare(felder["grant_type"], "password", true) == 0)
                {
                    felder["username"] = cLF.OMD_Benutzer;
                    felder["password"] = modAf.str_Entschluesseln(cLF.OMD_Passwort, "YOUR_ENCRYPTION_KEY");
                }
                using (var antwort = client.PostAsync(sUrlToken, new FormUrlEncodedContent(felder)).Result)
                {
                    sAntwort = "Token: " + antwort.Content.ReadAsStringAsync().Result;
                    status = antwort.StatusCode;
                    if (status == HttpStatusCode.OK)
                    {
                        cLF.OMD_Token = modAf.c_str(Wert(JObject.Parse(sAntwort.Substring(7)), "access_token"));
                        cLF.Update();
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                sAntwort = ex.Message;
            }
            return sAntwort;
        }

        private static object Wert(JToken jt, string sPfad)
        {
            object wert = null;
            try
            {
                wert = (jt?.SelectToken(sPfad) as JValue)?.Value;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return wert;
        }

        private static void Artikel_Speichern(JObject jo, string sIdentNr, string sKey, string sArtNr)
        {
            try
            {
                DateTime dJetzt = DateTime.Now;
                var art = new Tab_ArtikelOMD(sIdentNr);
                bool bNeu = art.NoMatch;
                art.IdentNr = sIdentNr;
                art.LfKennz = sKey;
                art.supplierPid = modAf.c_len(modAf.c_str(Wert(jo, "supplierPid"))) != 0 ? modAf.c_str(Wert(jo, "supplierPid")) : sArtNr;
                art.gtin = modAf.c_str(Wert(jo, "gtin"));
                art.manufacturerId = modAf.c_str(Wert(jo, "manufacturerId"));
                art.manufacturerIdType = modAf.c_str(Wert(jo, "manufacturerIdType"));
                art.manufacturerPid = modAf.c_str(Wert(jo, "manufacturerPid"));

                if (jo["basic"] != null) { art.basic = jo["basic"].ToString(Formatting.None); art.GetTime_basic = dJetzt; }
                if (jo["additional"] != null) { art.additional = jo["additional"].ToString(Formatting.None); art.GetTime_additional = dJetzt; }
                if (jo["prices"] != null) { art.prices = jo["prices"].ToString(Formatting.None); art.GetTime_prices = dJetzt; }
                if (jo["descriptions"] != null) { art.descriptions = jo["descriptions"].ToString(Formatting.None); art.GetTime_descriptions = dJetzt; }
                if (jo["logistics"] != null) { art.logistics = jo["logistics"].ToString(Formatting.None); art.GetTime_logistics = dJetzt; }
                if (jo["sparepartlists"] != null) { art.sparepartlists = jo["sparepartlists"].ToString(Formatting.None); art.GetTime_sparepartlists = dJetzt; }
                if (jo["pictures"] != null) { art.pictures = jo["pictures"].ToString(Formatting.None); art.GetTime_pictures = dJetzt; }
                if (jo["documents"] != null) { art.documents = jo["documents"].ToString(Formatting.None); art.GetTime_documents = dJetzt; }

                art.bas_productType = modAf.c_str(Wert(jo, "basic.productType"));
                art.bas_startOfValidity = modAf.c_Date(Wert(jo, "basic.startOfValidity"));
                art.bas_productShortDescr = modAf.c_str(Wert(jo, "basic.productShortDescr"));
                art.bas_priceOnDemand = modAf.c_bool(Wert(jo, "basic.priceOnDemand"));
                art.add_minOrderQuantity = modAf.c_dbl(Wert(jo, "additional.minOrderQuantity"));
                art.add_minOrderUnit = modAf.c_str(Wert(jo, "additional.minOrderUnit"));
                art.pri_listPrice = modAf.c_dbl(Wert(jo, "prices.listPrice.value"));
                art.pri_listPrice_basis = modAf.c_dbl(Wert(jo, "prices.listPrice.basis"));
                art.pri_listPrice_ME = modAf.c_str(Wert(jo, "prices.listPrice.quantityUnit"));
                art.pri_netPrice = modAf.c_dbl(Wert(jo, "prices.netPrice.value"));
                art.pri_netPrice_basis = modAf.c_dbl(Wert(jo, "prices.netPrice.basis"));
                art.pri_netPrice_ME = modAf.c_str(Wert(jo, "prices.netPrice.quantityUnit"));
                art.pri_rrp = modAf.c_dbl(Wert(jo, "prices.rrp.value"));
                art.pri_rrp_basis = modAf.c_dbl(Wert(jo, "prices.rrp.basis"));
                art.pri_rrp_ME = modAf.c_str(Wert(jo, "prices.rrp.quantityUnit"));
                art.des_shorttext1 = modAf.c_str(Wert(jo, "descriptions.shortText1"));
                art.des_shorttext2 = modAf.c_str(Wert(jo, "descriptions.shortText2"));
                art.des_productDescr = modAf.c_str(Wert(jo, "descriptions.productDescr"));
                art.des_marketingText = modAf.c_str(Wert(jo, "descriptions.marketingText"));

                if (bNeu)
                    art.Insert();
                else
                    art.Update();
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        private static void PackagingUnits_Speichern(JToken jListe, string sIdentNr)
        {
            try
            {
                new Tab_ArtikelOMDPackagingUnit().deleteByIdentNr(sIdentNr);
                if (jListe is JArray)
                {
                    foreach (JToken jp in jListe)
                    {
                        string sTyp = modAf.c_str(Wert(jp, "packagingType"));
                        double dMenge = modAf.c_dbl(Wert(jp, "quantity"));
                        var pu = new Tab_ArtikelOMDPackagingUnit(sIdentNr, sTyp, dMenge);
                        pu.quantity = dMenge;
                        pu.gtin = modAf.c_str(Wert(jp, "gtin"));
                        pu.measureA = modAf.c_dbl(Wert(jp, "measureA"));
                        pu.unitA = modAf.c_str(Wert(jp, "unitA"));
                        pu.measureB = modAf.c_dbl(Wert(jp, "measureB"));
                        pu.unitB = modAf.c_str(Wert(jp, "unitB"));
                        pu.measureC = modAf.c_dbl(Wert(jp, "measureC"));
                        pu.unitC = modAf.c_str(Wert(jp, "unitC"));
                        pu.weight = modAf.c_dbl(Wert(jp, "weight"));
                        pu.weightUnit = modAf.c_str(Wert(jp, "weightUnit"));
                        if (pu.NoMatch)
                        {
                            pu.GUID = modAf.GUID_Create();
                            pu.Insert();
                        }
                        else
                            pu.Update();
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        private static int Bilder_Speichern(JToken jListe, string sIdentNr, string pCacheDir, bool bDL_Pics)
        {
            int iAnzahl = 0;
            try
            {
                new Tab_ArtikelOMDPictures().deleteByIdentNr(sIdentNr);
                if (jListe is JArray)
                {
                    foreach (JToken jb in jListe)
                    {
                        var bild = new Tab_ArtikelOMDPictures(sIdentNr, modAf.c_str(Wert(jb, "url")));
                        bild.urlThumbnail = modAf.c_str(Wert(jb, "urlThumbnail"));
                        bild.type = modAf.c_str(Wert(jb, "type"));
                        bild.use = modAf.c_str(Wert(jb, "use"));
                        bild.substituteId = modAf.c_bool(Wert(jb, "substituteId"));
                        bild.description = modAf.c_str(Wert(jb, "description"));
                        bild.sortOrder = modAf.c_int(Wert(jb, "sortOrder"));
                        bild.size = modAf.c_int(Wert(jb, "size"));
                        bild.filename = modAf.c_str(Wert(jb, "filename"));
                        bild.OMDTime = DateTime.Now;
                        bild.Beschreibung = Tab_ArtikelOMD_Types.getBeschreibung("DocumentType", bild.type);
                        bild.DateiEndung = modAf.File_GetExt(Datei_Name(bild.filename, bild.url));
                        if (bDL_Pics && Datei_Laden(bild.url, Path.Combine(pCacheDir, Datei_Name(bild.filename, bild.url))))
                            bild.DownloadTime = DateTime.Now;
                        if (bild.NoMatch)
                        {
                            bild.GUID = modAf.GUID_Create();
                            bild.Insert();
                        }
                        else
                            bild.Update();
                        iAnzahl++;
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return iAnzahl;
        }

        private static int Dokumente_Speichern(JToken jListe, string sIdentNr, string pCacheDir, bool bDL_Docs)
        {
            int iAnzahl = 0;
            try
            {
                new Tab_ArtikelOMDDocuments().deleteByIdentNr(sIdentNr);
                if (jListe is JArray)
                {
                    foreach (JToken jd in jListe)
                    {
                        var dok = new Tab_ArtikelOMDDocuments(sIdentNr, modAf.c_str(Wert(jd, "url")));
                        dok.urlThumbnail = modAf.c_str(Wert(jd, "urlThumbnail"));
                        dok.type = modAf.c_str(Wert(jd, "type"));
                        dok.substituteId = modAf.c_bool(Wert(jd, "substituteId"));
                        dok.description = modAf.c_str(Wert(jd, "description"));
                        dok.sortOrder = modAf.c_int(Wert(jd, "sortOrder"));
                        dok.size = modAf.c_int(Wert(jd, "size"));
                        dok.filename = modAf.c_str(Wert(jd, "filename"));
                        dok.OMDTime = DateTime.Now;
                        dok.Beschreibung = dok.TypeBeschreibung;
                        dok.DateiEndung = modAf.File_GetExt(Datei_Name(dok.filename, dok.url));
                        string sDatei = Path.Combine(pCacheDir, Datei_Name(dok.filename, dok.url));
                        if (bDL_Docs && Datei_Laden(dok.url, sDatei))
                        {
                            dok.DateiName = sDatei;
                            dok.DownloadTime = DateTime.Now;
                        }
                        if (dok.NoMatch)
                        {
                            dok.GUID = modAf.GUID_Create();
                            dok.Insert();
                        }
                        else
                            dok.Update();
                        iAnzahl++;
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return iAnzahl;
        }

        private static string Datei_Name(string sFilename, string sUrl)
        {
            string sName = "";
            try
            {
                sName = modAf.c_len(sFilename) != 0 ? sFilename : modAf.File_GetFileName(new Uri(sUrl).LocalPath);
                foreach (char c in Path.GetInvalidFileNameChars())
                    sName = sName.Replace(c, '_');
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return sName;
        }

        private static bool Datei_Laden(string sUrl, string sZielFile)
        {
            bool bOK = false;
            try
            {
                string sOrdner = Path.GetDirectoryName(sZielFile);
                if (!string.IsNullOrEmpty(sOrdner) && !Directory.Exists(sOrdner))
                    Directory.CreateDirectory(sOrdner);
                using (WebClient client = new WebClient())
                    client.DownloadFile(sUrl, sZielFile);
                bOK = true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                modGlobals.AddErrors(sUrl + ": " + ex.Message);
            }
            return bOK;
        }
    }
}
