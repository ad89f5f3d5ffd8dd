using System;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static IxneLia.modAf;
using static IxneLia.modGlobals;
using static IxneLia.modSonst;
using System.Net;
using System.Net.Mail;

namespace IxneLia
{
    public class Cmd04_SendMail
    {
        private const string KriptKey = "YOUR_CRYPT_KEY";
        public Cmd04_SendMail()
        {
            try
            {
            }
            catch (Exception ex)
            {
                WriteErrorLog(ex);
            }
        }

        public static ixneLiaResult SendMail_SMTP(string sHost, string sAccount, string sPWD, string sPort, string isSSL, string sFromMailAdr, string sFromDisplay, string sTo, string sCC, string sSubject, string sBody, string sAttachments)
        {
            var res = new ixneLiaResult();
            try
            {
                ProBar1_set(sText: "Sende Mail per SMTP ...");

                // Passwort ent-ver-schlüsseln
                sPWD = str_Entschluesseln(sPWD, KriptKey);
                var sclient = new SmtpClient();
                sclient.UseDefaultCredentials = false;
                sclient.Credentials = new NetworkCredential(sAccount, sPWD);
                sclient.Port = Conversions.ToInteger(sPort);
                sclient.EnableSsl = c_bool(isSSL);
                sclient.Host = sHost;
                var message = new MailMessage();
                {
                    var withBlock = message;
                    withBlock.From = new MailAddress(sFromMailAdr, sFromDisplay);
                    foreach (var adr in Strings.Split(sTo, ";"))
                        withBlock.To.Add(adr);
                    if (c_len(sCC) != 0L)
                    {
                        foreach (var adr1 in Strings.Split(sCC, ";"))
                            withBlock.CC.Add(adr1);
                    }

                    withBlock.IsBodyHtml = false;
                    withBlock.Subject = sSubject;
                    withBlock.Body = sBody;
                    if (c_len(sAttachments) != 0L)
                    {
                        foreach (var sFile in Strings.Split(sAttachments, ";"))
                        {
                            var att = new Attachment(sFile);
                            withBlock.Attachments.Add(att);
                        }
                    }

                    sclient.Send(message);
                    res.par0 = "OK";
                    res.par1 = DateAndTime.Now.ToString();
                }
            }

            catch (Exception ex)
            {
                res.par0 = "Error";
                res.par1 = ex.Message;
                WriteErrorLog(ex);
            }

            return res;
        }
    }
}
