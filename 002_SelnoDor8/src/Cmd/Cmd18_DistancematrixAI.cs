using System;
using System.Threading.Tasks;


using System.Net.Http;
using System.Windows.Forms;

using Newtonsoft.Json.Linq;


namespace IxneLia
{
    public class Cmd18_DistancematrixAI
    {

        string mDistance;
        string mDuration;


        public Cmd18_DistancematrixAI() {
            mDistance = "";
            mDuration = "\"";
        }



        public static ixneLiaResult Get_Distance(string url,string apiKey, string start, string ziel)
        {

            ixneLiaResult resultData = new ixneLiaResult();
            try
            {
                var dmai = new Cmd18_DistancematrixAI();
                dmai.getDistance(url,apiKey, start, ziel).GetAwaiter().GetResult();

                resultData.isOK = true;
                resultData.par1 = dmai.mDistance;
                resultData.par2 = dmai.mDuration;

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                resultData.ErrorMsg = ex.Message;
            }

            return resultData;
        }

        private async Task getDistance(string BasisUrl, string apiKey,string start, string ziel)
        {



            try
            {

                string url = $"{BasisUrl}?origins={start}&destinations={ziel}&key={apiKey}";

                using (var httpClient = new HttpClient())
                {
                    var jsonResponse = await httpClient.GetStringAsync(url);
                


                    var root = JObject.Parse(jsonResponse);
                    mDistance = root["rows"][0]["elements"][0]["distance"]["text"].ToString();
                    mDuration = root["rows"][0]["elements"][0]["duration"]["text"].ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Fehler: {ex.Message}");
                throw;
            }
        }



    }



}
