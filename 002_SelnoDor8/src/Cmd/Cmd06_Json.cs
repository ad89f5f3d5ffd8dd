using System;
using System.Xml;
using System.Xml.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static IxneLia.modAf;
using static IxneLia.modGlobals;

namespace IxneLia
{
    public class Cmd06_Json
    {
        private ixneLiaResult _Res;
        public Cmd06_Json()
        {
            Res = new ixneLiaResult();
        }
        public ixneLiaResult Res
        {
            get => _Res;
            set => _Res = value;
        }
        public bool Json_2Xml(string pJson, string pXml, string pSchema)
        {
            bool Json_2Xml = default;
            try
            {
                ProBar1_set("Json_2Xml ...");
                string sJson = File_ReadAllText(pJson);
                JToken tJson = JToken.Parse(sJson);
                if (tJson is JArray)
                    sJson = new JObject(new JProperty("item", tJson)).ToString();
                XmlDocument xDoc;
                if (tJson is JObject oJson && oJson.Count == 1)
                    xDoc = JsonConvert.DeserializeXmlNode(sJson);
                else
                    xDoc = JsonConvert.DeserializeXmlNode(sJson, "root");
                xDoc.Save(pXml);

                string sFehler = "";
                if (c_len(pSchema) != 0)
                {
                    xDoc.Schemas.Add(null, pSchema);
                    xDoc.Validate((sender, e) => sFehler = str_sTrenners(sFehler, "; ", e.Message));
                }

                if (c_len(sFehler) != 0)
                {
                    Res.ErrorMsg = sFehler;
                }
                else
                {
                    Res.isOK = true;
                    Json_2Xml = true;
                }
            }
            catch (Exception ex)
            {
                Res.par0 = "Error";
                Res.par1 = ex.Message;
            }

            return Json_2Xml;
        }
        public bool Json_FileFormat(string psJsonFile, string pOutFile)
        {
            bool Json_FileFormat = default;
            try
            {
                ProBar1_set("Json_FileFormat ...");
                string sJson = File_ReadAllText(psJsonFile);
                var tEinst = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal };
                JToken tJson = JsonConvert.DeserializeObject<JToken>(sJson, tEinst);
                File_WriteAllText(pOutFile, tJson.ToString(Newtonsoft.Json.Formatting.Indented), false);
                Res.isOK = true;
                Json_FileFormat = true;
            }
            catch (Exception ex)
            {
                Res.par0 = "Error";
                Res.par1 = ex.Message;
            }

            return Json_FileFormat;
        }
    }
}
