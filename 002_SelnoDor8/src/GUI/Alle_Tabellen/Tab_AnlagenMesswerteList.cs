namespace IxneLia {
	public class Tab_AnlagenMesswerteList : Tab_AnlagenMesswerteList_Base {
		public Tab_AnlagenMesswerteList(string sFilter, string sOrderBy = "")
			: base(sFilter, sOrderBy) {
		}

	}

}
