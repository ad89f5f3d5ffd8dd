using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IxneLia
{
    public class Cmd14_GoogleCal
    {
        private const string SCOPE = "https://www.googleapis.com/auth/calendar";
        private const int GOOGLE_CAL_VERSION = 3;
        private const string FILTER_MITARB = "GoogleCalEmail <> ''";

        private static readonly HttpClient mHttp = new HttpClient();

        private string mAuthUri;
        private string mTokenUri;
        private string mCalendarUri;
        private string mClientId;
        private string mClientSecret;
        private string mBrowser;
        private string mFehler;

        private int mAnzUebernommen;
        private int mAnzGesendet;
        private int mAnzGeloescht;

        public Cmd14_GoogleCal()
        {
            try
            {
                IniFile ini = modGlobals.cIniFile;
                mAuthUri = ini.GetValue("GoogleCal", "AuthUri");
                mTokenUri = ini.GetValue("GoogleCal", "TokenUri");
                mCalendarUri = ini.GetValue("GoogleCal", "CalendarUri").TrimEnd('/');
                mClientId = ini.GetValue("GoogleCal", "ClientId");
                mClientSecret = ini.GetValue("GoogleCal", "ClientSecret");
                mBrowser = ini.GetValue("GoogleCal", "Browser");
                mFehler = "";
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        public static ixneLiaResult GoogleCal_GetToken(int pAPortExpected)
        {
            var res = new ixneLiaResult();
            try
            {
                var gc = new Cmd14_GoogleCal();
                if (!gc.EinstellungenOK(res))
                    return res;

                var lst = new Tab_MitarbList(FILTER_MITARB + " AND (GoogleCalReToken = '' OR GoogleCalReToken IS NULL)", "Nr");
                if (lst.Items.Count == 0)
                {
                    res.ErrorMsg = "Kein Mitarbeiter mit GoogleCalEmail wartet auf die Anmeldung.";
                    return res;
                }

                var fehler = new List<string>();
                int iAngemeldet = 0;
                for (int i = 0; i < lst.Items.Count; i++)
                {
                    Tab_Mitarb ma = lst.Items[i];
                    modGlobals.ProBar1_set("Google Anmeldung " + ma.GoogleCalEmail, i, lst.Items.Count);
                    if (gc.Anmelden(ma, pAPortExpected) && ma.Update())
                        iAngemeldet++;
                    else
                        fehler.Add(gc.mFehler);
                }

                if (fehler.Count != 0)
                    res.ErrorMsg = string.Join(Environment.NewLine, fehler);
                else
                {
                    res.isOK = true;
                    res.par1 = iAngemeldet + " Mitarbeiter angemeldet";
                    res.par2 = iAngemeldet.ToString();
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                res.ErrorMsg = ex.Message;
            }
            return res;
        }

        public static ixneLiaResult GoogleCal_Sync(int pCopyMode, bool pGCalLogin)
        {
            var res = new ixneLiaResult();
            try
            {
                var gc = new Cmd14_GoogleCal();
                if (!gc.EinstellungenOK(res))
                    return res;
                if (pCopyMode < 0 || pCopyMode > 2)
                {
                    res.ErrorMsg = "CopyMode " + pCopyMode + " unbekannt (0, 1 oder 2)";
                    return res;
                }

                var lst = new Tab_MitarbList(FILTER_MITARB, "Nr");
                var fehler = new List<string>();
                int iSynchron = 0;
                for (int i = 0; i < lst.Items.Count; i++)
                {
                    Tab_Mitarb ma = lst.Items[i];
                    modGlobals.ProBar1_set("Google Kalender " + ma.GoogleCalEmail, i, lst.Items.Count);
                    if (gc.MitarbeiterSync(ma, pCopyMode, pGCalLogin))
                        iSynchron++;
                    else
                        fehler.Add(ma.GoogleCalEmail + ": " + gc.mFehler);
                }

                if (fehler.Count != 0)
                    res.ErrorMsg = string.Join(Environment.NewLine, fehler);
                else
                {
                    res.isOK = true;
                    res.par1 = iSynchron + " Mitarbeiter abgeglichen";
                }
                res.par2 = iSynchron.ToString();
                res.par3 = gc.mAnzUebernommen.ToString();
                res.par4 = gc.mAnzGesendet.ToString();
                res.par5 = gc.mAnzGeloescht.ToString();
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                res.ErrorMsg = ex.Message;
            }
            return res;
        }

        private bool EinstellungenOK(ixneLiaResult res)
        {
            bool result = false;
            try
            {
                var fehlt = new List<string>();
                if (modAf.c_len(mAuthUri) == 0) fehlt.Add("AuthUri");
                if (modAf.c_len(mTokenUri) == 0) fehlt.Add("TokenUri");
                if (modAf.c_len(mCalendarUri) == 0) fehlt.Add("CalendarUri");
                if (modAf.c_len(mClientId) == 0) fehlt.Add("ClientId");
                if (fehlt.Count != 0)
                    res.ErrorMsg = "hw2000.ini [GoogleCal]: " + string.Join(", ", fehlt) + " fehlt";
                else
                    result = true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                res.ErrorMsg = ex.Message;
            }
            return result;
        }

        #region Anmeldung

        private bool Anmelden(Tab_Mitarb ma, int iPort)
        {
            bool result = false;
            try
            {
                string sRedirect = "http://127.0.0.1:" + iPort + "/";
                string sState = Guid.NewGuid().ToString("N");
                string sCode = "";
                string sError = "";
                using (var listener = new HttpListener())
                {
                    listener.Prefixes.Add(sRedirect);
                    listener.Start();
                    BrowserOeffnen(mAuthUri + "?" + Abfrage(new Dictionary<string, string>
                    {
                        ["response_type"] = "code",
                        ["client_id"] = mClientId,
                        ["redirect_uri"] = sRedirect,
                        ["scope"] = SCOPE,
                        ["access_type"] = "offline",
                        ["prompt"] = "consent",
                        ["login_hint"] = ma.GoogleCalEmail,
                        ["state"] = sState
                    }));

                    var warten = listener.GetContextAsync();
                    int iTimeout = modGlobals.cEinst.timeoutSec > 0 ? modGlobals.cEinst.timeoutSec : 120;
                    if (!warten.Wait(iTimeout * 1000))
                    {
                        mFehler = ma.GoogleCalEmail + ": keine Antwort der Google Anmeldung";
                        return false;
                    }

                    HttpListenerContext ctx = warten.Result;
                    sCode = modAf.c_str(ctx.Request.QueryString["code"]);
                    sError = modAf.c_str(ctx.Request.QueryString["error"]);
                    if (sError.Length == 0 && (sCode.Length == 0 || modAf.c_str(ctx.Request.QueryString["state"]) != sState))
                        sError = "ungültige Antwort";
                    byte[] seite = Encoding.UTF8.GetBytes("<html><body>IxneLia: Google Anmeldung " +
                        (sError.Length == 0 ? "abgeschlossen" : "abgelehnt (" + WebUtility.HtmlEncode(sError) + ")") + "</body></html>");
                    ctx.Response.ContentType = "text/html; charset=utf-8";
                    ctx.Response.OutputStream.Write(seite, 0, seite.Length);
                    ctx.Response.Close();
                }

                if (sError.Length != 0)
                {
                    mFehler = ma.GoogleCalEmail + ": Google Anmeldung abgelehnt: " + sError;
                    return false;
                }

                JObject jo = TokenAnfordern(new Dictionary<string, string>
                {
                    ["grant_type"] = "authorization_code",
                    ["code"] = sCode,
                    ["client_id"] = mClientId,
                    ["client_secret"] = mClientSecret,
                    ["redirect_uri"] = sRedirect
                });
                if (jo == null)
                {
                    mFehler = ma.GoogleCalEmail + ": " + mFehler;
                    return false;
                }

                TokenSpeichern(ma, jo);
                result = true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                mFehler = ma.GoogleCalEmail + ": " + ex.Message;
            }
            return result;
        }

        private void BrowserOeffnen(string sUrl)
        {
            try
            {
                ProcessStartInfo psi;
                if (modAf.c_len(mBrowser) != 0)
                {
                    string[] teile = mBrowser.Split(new[] { ' ' }, 2);
                    psi = new ProcessStartInfo(teile[0], (teile.Length > 1 ? teile[1] + " " : "") + "\"" + sUrl + "\"") { UseShellExecute = false };
                }
                else
                    psi = new ProcessStartInfo(sUrl) { UseShellExecute = true };
                using (Process.Start(psi))
                {
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        private JObject TokenAnfordern(Dictionary<string, string> felder)
        {
            JObject result = null;
            try
            {
                using (HttpResponseMessage resp = mHttp.PostAsync(mTokenUri, new FormUrlEncodedContent(felder)).Result)
                {
                    JObject jo = JsonLesen(resp.Content.ReadAsStringAsync().Result);
                    if (resp.IsSuccessStatusCode && modAf.c_len(modAf.c_str(jo["access_token"])) != 0)
                        result = jo;
                    else
                        mFehler = "Google Token: " + modAf.str_sLeers(modAf.c_str(jo["error"]), modAf.c_str(jo["error_description"]));
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                mFehler = "Google Token: " + ex.Message;
            }
            return result;
        }

        private void TokenSpeichern(Tab_Mitarb ma, JObject jo)
        {
            try
            {
                ma.GoogleCalToken = modAf.c_str(jo["access_token"]);
                if (modAf.c_len(modAf.c_str(jo["refresh_token"])) != 0)
                    ma.GoogleCalReToken = modAf.c_str(jo["refresh_token"]);
                ma.GoogleCalTokenEndTime = DateTime.Now.AddSeconds(modAf.c_int(jo["expires_in"]));
                ma.GoogleCalVersion = GOOGLE_CAL_VERSION;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        private bool TokenPruefen(Tab_Mitarb ma, bool pGCalLogin)
        {
            bool result = false;
            try
            {
                if (modAf.c_len(ma.GoogleCalToken) != 0 && DateTime.Compare(ma.GoogleCalTokenEndTime, DateTime.Now.AddMinutes(1)) > 0)
                    return true;

                if (modAf.c_len(ma.GoogleCalReToken) != 0)
                {
                    JObject jo = TokenAnfordern(new Dictionary<string, string>
                    {
                        ["grant_type"] = "refresh_token",
                        ["refresh_token"] = ma.GoogleCalReToken,
                        ["client_id"] = mClientId,
                        ["client_secret"] = mClientSecret
                    });
                    if (jo != null)
                    {
                        TokenSpeichern(ma, jo);
                        return ma.Update();
                    }
                }

                if (pGCalLogin)
                {
                    var frei = new TcpListener(IPAddress.Loopback, 0);
                    frei.Start();
                    int iPort = ((IPEndPoint)frei.LocalEndpoint).Port;
                    frei.Stop();
                    result = Anmelden(ma, iPort) && ma.Update();
                }
                else if (modAf.c_len(ma.GoogleCalReToken) == 0)
                    mFehler = "nicht bei Google angemeldet";
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                mFehler = ex.Message;
            }
            return result;
        }

        #endregion

        #region Abgleich

        private bool MitarbeiterSync(Tab_Mitarb ma, int pCopyMode, bool pGCalLogin)
        {
            bool result = false;
            try
            {
                mFehler = "";
                if (!TokenPruefen(ma, pGCalLogin))
                    return false;

                DateTime dStart = DateTime.Now;
                bool bOK = true;
                if (pCopyMode != 1)
                    bOK = KalenderHolen(ma);
                if (bOK && pCopyMode != 2)
                    bOK = TermineSenden(ma);
                if (bOK)
                    ma.GoogleCalLastSyncTime = dStart;
                result = ma.Update() && bOK;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                mFehler = ex.Message;
            }
            return result;
        }

        private bool KalenderHolen(Tab_Mitarb ma)
        {
            bool result = false;
            try
            {
                string sSyncToken = ma.GoogleCalNextSyncToken;
                string sPageToken = "";
                while (true)
                {
                    var abfrage = new Dictionary<string, string>();
                    if (modAf.c_len(sSyncToken) != 0)
                        abfrage["syncToken"] = sSyncToken;
                    else
                        abfrage["showDeleted"] = "false";
                    if (sPageToken.Length != 0)
                        abfrage["pageToken"] = sPageToken;

                    JObject jo = Anfrage(HttpMethod.Get, EventsUrl() + "?" + Abfrage(abfrage), ma.GoogleCalToken, null, out int iStatus);
                    if (iStatus == 410 && modAf.c_len(sSyncToken) != 0)
                    {
                        sSyncToken = "";
                        sPageToken = "";
                        continue;
                    }
                    if (jo == null)
                        return false;

                    foreach (JObject ev in jo["items"] ?? new JArray())
                        EreignisUebernehmen(ma, ev);

                    sPageToken = modAf.c_str(jo["nextPageToken"]);
                    if (sPageToken.Length == 0)
                    {
                        ma.GoogleCalNextSyncToken = modAf.c_str(jo["nextSyncToken"]);
                        break;
                    }
                }
                result = true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                mFehler = ex.Message;
            }
            return result;
        }

        private void EreignisUebernehmen(Tab_Mitarb ma, JObject ev)
        {
            try
            {
                string sId = modAf.c_str(ev["id"]);
                var kt = new Tab_KalenderTermine(sId, ma.Nr);

                if (modAf.c_str(ev["status"]) == "cancelled")
                {
                    if (!kt.NoMatch && !kt.isDelete() && kt.Delete())
                    {
                        kt.GoogleUID = "";
                        kt.GoogleEditUrl = "";
                        kt.Update();
                        mAnzGeloescht++;
                    }
                    return;
                }

                DateTime dGeaendert = Sekunden(GoogleZeit(ev["updated"]));
                if (!kt.NoMatch)
                {
                    if (kt.isDelete() || DateTime.Compare(dGeaendert, kt.GoogleSyncTime) <= 0)
                        return;
                    if (DateTime.Compare(Sekunden(kt.LastUpdated), kt.GoogleSyncTime) > 0 && DateTime.Compare(Sekunden(kt.LastUpdated), dGeaendert) > 0)
                        return;
                }

                DateTime dVon = GoogleZeit(ev["start"]);
                DateTime dBis = GoogleZeit(ev["end"]);
                kt.MitarbeiterNr = ma.Nr;
                kt.Suchbegriff = modAf.c_str(ev["summary"]);
                kt.Beschreibung = modAf.c_str(ev["description"]);
                kt.VonDatum = dVon.Date;
                kt.VonZeit = modAf.c_Time(dVon).Value;
                kt.BisDatum = dBis.Date;
                kt.BisZeit = modAf.c_Time(dBis).Value;
                kt.GoogleUID = sId;
                kt.GoogleEditUrl = EventsUrl() + "/" + Uri.EscapeDataString(sId);
                kt.GoogleSyncTime = dGeaendert;
                kt.LastUpdated = dGeaendert;

                if (kt.NoMatch)
                {
                    kt.GoogleSyncMaster = "Google";
                    kt.MitarbeiterNrErsteller = ma.Nr;
                    if (kt.Insert())
                    {
                        kt = new Tab_KalenderTermine(sId, ma.Nr);
                        var ktm = new Tab_KalenderTermineMitarbeiter { KalID = kt.ID, MitarbeiterNr = ma.Nr };
                        ktm.Insert();
                    }
                }
                else
                    kt.Update();
                mAnzUebernommen++;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
        }

        private bool TermineSenden(Tab_Mitarb ma)
        {
            bool result = false;
            try
            {
                var lst = new Tab_KalenderTermineList("MitarbeiterNr = " + ma.Nr + " AND NOT KzAufgabe", "ID");
                foreach (Tab_KalenderTermine kt in lst.Items)
                {
                    int iStatus;
                    if (kt.isDelete())
                    {
                        if (modAf.c_len(kt.GoogleUID) == 0)
                            continue;
                        Anfrage(HttpMethod.Delete, kt.GoogleEditUrl, ma.GoogleCalToken, null, out iStatus);
                        if (iStatus != 204 && iStatus != 200 && iStatus != 404 && iStatus != 410)
                            return false;
                        kt.GoogleUID = "";
                        kt.GoogleEditUrl = "";
                        kt.Update();
                        mAnzGeloescht++;
                        continue;
                    }

                    JObject ev = null;
                    if (modAf.c_len(kt.GoogleUID) != 0)
                    {
                        if (DateTime.Compare(Sekunden(kt.LastUpdated), kt.GoogleSyncTime) <= 0)
                            continue;
                        ev = Anfrage(HttpMethod.Put, kt.GoogleEditUrl, ma.GoogleCalToken, TerminAlsEreignis(kt), out iStatus);
                        if (ev == null && iStatus != 404 && iStatus != 410)
                            return false;
                    }
                    if (ev == null)
                    {
                        ev = Anfrage(HttpMethod.Post, EventsUrl(), ma.GoogleCalToken, TerminAlsEreignis(kt), out iStatus);
                        if (ev == null)
                            return false;
                        if (modAf.c_len(kt.GoogleSyncMaster) == 0)
                            kt.GoogleSyncMaster = "PN";
                    }

                    kt.GoogleUID = modAf.c_str(ev["id"]);
                    kt.GoogleEditUrl = EventsUrl() + "/" + Uri.EscapeDataString(kt.GoogleUID);
                    DateTime dGeaendert = Sekunden(GoogleZeit(ev["updated"]));
                    kt.GoogleSyncTime = DateTime.Compare(dGeaendert, Sekunden(kt.LastUpdated)) > 0 ? dGeaendert : Sekunden(kt.LastUpdated);
                    kt.Update();
                    mAnzGesendet++;
                }
                result = true;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                mFehler = ex.Message;
            }
            return result;
        }

        private JObject TerminAlsEreignis(Tab_KalenderTermine kt)
        {
            JObject result = null;
            try
            {
                DateTime dVon = kt.VonDatum.Date.Add(kt.VonZeit.TimeOfDay);
                DateTime dBis = kt.BisDatum.Date.Add(kt.BisZeit.TimeOfDay);
                if (DateTime.Compare(dBis, dVon) < 0)
                    dBis = dVon;
                result = new JObject
                {
                    ["summary"] = kt.Suchbegriff,
                    ["description"] = kt.Beschreibung,
                    ["start"] = new JObject { ["dateTime"] = dVon.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture) },
                    ["end"] = new JObject { ["dateTime"] = dBis.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture) }
                };
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return result;
        }

        #endregion

        #region HTTP

        private string EventsUrl()
        {
            return mCalendarUri + "/calendars/primary/events";
        }

        private JObject Anfrage(HttpMethod method, string sUrl, string sToken, JObject body, out int iStatus)
        {
            JObject result = null;
            iStatus = 0;
            try
            {
                using (var req = new HttpRequestMessage(method, sUrl))
                {
                    req.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", sToken);
                    if (body != null)
                        req.Content = new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json");
                    using (HttpResponseMessage resp = mHttp.SendAsync(req).Result)
                    {
                        iStatus = (int)resp.StatusCode;
                        JObject jo = JsonLesen(resp.Content.ReadAsStringAsync().Result);
                        if (resp.IsSuccessStatusCode)
                            result = jo;
                        else
                            mFehler = "Google Kalender " + iStatus + ": " + modAf.c_str(jo.SelectToken("error.message"));
                    }
                }
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                mFehler = "Google Kalender: " + ex.Message;
            }
            return result;
        }

        private static string Abfrage(Dictionary<string, string> felder)
        {
            var teile = new List<string>();
            try
            {
                foreach (var kv in felder)
                    teile.Add(kv.Key + "=" + Uri.EscapeDataString(kv.Value ?? ""));
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return string.Join("&", teile);
        }

        private static JObject JsonLesen(string s)
        {
            try
            {
                if (modAf.c_len(s) != 0 && s.TrimStart().StartsWith("{"))
                    using (var reader = new JsonTextReader(new StringReader(s)) { DateParseHandling = DateParseHandling.None })
                        return JObject.Load(reader);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return new JObject();
        }

        private static DateTime GoogleZeit(JToken t)
        {
            try
            {
                if (t is JObject jo)
                {
                    if (jo["dateTime"] != null)
                        t = jo["dateTime"];
                    else
                        return DateTime.ParseExact(modAf.c_str(jo["date"]), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                }
                return DateTimeOffset.Parse(modAf.c_str(t), CultureInfo.InvariantCulture).LocalDateTime;
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return modAf.getDBNullDate();
        }

        private static DateTime Sekunden(DateTime d)
        {
            try
            {
                return new DateTime(d.Ticks - d.Ticks % TimeSpan.TicksPerSecond, d.Kind);
            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
            }
            return d;
        }

        #endregion
    }
}
