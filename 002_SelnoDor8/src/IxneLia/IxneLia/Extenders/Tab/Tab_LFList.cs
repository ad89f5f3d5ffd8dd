using System;
using System.Windows.Forms;

namespace IxneLia
{
    public class Tab_LFList : Tab_LFList_Base
    {
        public Tab_LFList(String sFilter, String sOrderBy = ""                                ) : base(sFilter, sOrderBy) { ; }
    }
}
