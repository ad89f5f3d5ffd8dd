using System;

namespace IxneLia;

public class Tab_Mitarb : Tab_Mitarb_Base
{
    public Tab_Mitarb()
    {
    }

    public Tab_Mitarb(int _Nr) : base(_Nr)
    {
    }


    public static string GetMatchcode(int iNr)
    {
        var result = "";
        try
        {
            var tMA = new Tab_Mitarb(iNr);
            if (!tMA.NoMatch) result = tMA.Matchcode;
        }
        catch (Exception)
        {
        }

        return result;
    }
}
