using System;


using System.Net.Http;
using System.IO;
using System.Windows.Forms;

using OpenAI;
using System.ClientModel;
using OpenAI.Chat;



namespace IxneLia
{
    public class Cmd17_OpenAI
    {

        public Cmd17_OpenAI() { }


        public static ixneLiaResult ChatAsync(string sEndpoint, string sAPIKey, string sFileChatRequest,string sFileChatResponse, string sModel, int iTimeoutSec, int iMaxToken)
        {

            ixneLiaResult result = new ixneLiaResult();
            try
            {
                var sUserPrompt = System.IO.File.ReadAllText(sFileChatRequest);
                sAPIKey = modAf.str_Entschluesseln(sAPIKey, "YOUR_ENCRYPTION_KEY");
                modGlobals.DebugInfo_add(sUserPrompt);


                var credential = new ApiKeyCredential(sAPIKey);
                OpenAIClientOptions opt = new OpenAIClientOptions();
                opt.NetworkTimeout = TimeSpan.FromSeconds(iTimeoutSec);
                if (modAf.c_len(sEndpoint) != 0)
                    opt.Endpoint = new Uri(sEndpoint);


                OpenAI.Chat.ChatClient chatClient;

                chatClient = new OpenAI.Chat.ChatClient(sModel, credential, opt);

                var chatOptions = new ChatCompletionOptions();
                if (iMaxToken > 0)
                    chatOptions.MaxOutputTokenCount = iMaxToken;
                var response = chatClient.CompleteChat(new ChatMessage[] { new UserChatMessage(sUserPrompt) }, chatOptions);

                result.isOK = true;
                var text = response.Value.Content[0].Text;

                modAf.File_WriteAllText(sFileChatResponse, text, false);

                modGlobals.DebugInfo_add("");                
                modGlobals.DebugInfo_add(text);

            }
            catch (Exception ex)
            {
                modSonst.msgError(ex);
                result.ErrorMsg = ex.Message;
            }
            return result;
        }   


    }



}
