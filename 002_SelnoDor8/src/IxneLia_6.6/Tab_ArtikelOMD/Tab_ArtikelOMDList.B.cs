#pragma warning disable 6009, 8602
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using static IxneLia.modDB;
using static IxneLia.modGlobals;
using static Microsoft.VisualBasic.CompilerServices.LikeOperator;
using static IxneLia.modAf;
using static IxneLia.modSonst;

namespace IxneLia
{
    public abstract class Tab_ArtikelOMDList_Base
	{
		#region "Eigenschaften "
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _DBGrp;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _OK;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<Tab_ArtikelOMD> _Items;

		public string DBGrp
		{
			get
			{
				return this._DBGrp;
			}
			set
			{
				this._DBGrp = value;
			}
		}

		public bool OK
		{
			get
			{
				return this._OK;
			}
			set
			{
				this._OK = value;
			}
		}

		public List<Tab_ArtikelOMD> Items
		{
			get
			{
				return this._Items;
			}
			set
			{
				this._Items = value;
			}
		}
		#endregion
		
		public Tab_ArtikelOMDList_Base(string sFilter, string sOrderBy = "")
		{
			this.DBGrp = "SET";
			this.OK = false;
			this.Items = new List<Tab_ArtikelOMD>();
			string PN_Error_Source = "Sub Tab_ArtikelOMDList.new " + sFilter;
			try
			{
				DB_Check_Init(this.DBGrp);
				this.Fill(sFilter, sOrderBy);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				msgError(ex2);
				ProjectData.ClearProjectError();
			}
		}
		
		
		public bool Fill(string sFilter, string sOrderBy = "")
		{
			string PN_Error_Source = "Function Tab_ArtikelOMDList.Fill ";
			bool Fill = false;
			try
			{
				if (dbSet.IsMySQL)
				{
					Fill = this.Fill_MySQL(sFilter, sOrderBy);
				}
				else
				{
					Fill = this.Fill_Access(sFilter, sOrderBy);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return Fill;
		}
		private bool Fill_MySQL(string sFilter, string sOrderBy = "")
		{
			string PN_Error_Source = "Function Tab_ArtikelOMDList.Fill " + sFilter;
			bool Fill_MySQL = false;
			try
			{
				this.OK = false;
				this.Items.Clear();
				string SQL = "SELECT `IdentNr`, `LfKennz`, `supplierPid`, `gtin`, `manufacturerId`, `manufacturerIdType`, `manufacturerPid`, `basic`, `additional`, `prices`, `descriptions`, `logistics`, `sparepartlists`, `pictures`, `documents`, `GetTime_basic`, `GetTime_additional`, `GetTime_prices`, `GetTime_descriptions`, `GetTime_logistics`, `GetTime_sparepartlists`, `GetTime_pictures`, `GetTime_documents`, `bas_productType`, `bas_startOfValidity`, `bas_productShortDescr`, `bas_priceOnDemand`, `add_minOrderQuantity`, `add_minOrderUnit`, `pri_listPrice`, `pri_listPrice_basis`, `pri_listPrice_ME`, `pri_netPrice`, `pri_netPrice_basis`, `pri_netPrice_ME`, `des_shorttext1`, `des_shorttext2`, `des_productDescr`, `des_marketingText`, `pri_rrp`, `pri_rrp_basis`, `pri_rrp_ME`  FROM ArtikelOMD ";
				if (c_len(sFilter) != 0L)
				{
					SQL = SQL + " WHERE " + sFilter;
				}
				if (Strings.Len(sOrderBy) != 0)
				{
					SQL = SQL + " ORDER BY " + sOrderBy;
				}
				this.Fill_MySQL_U(SQL);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return Fill_MySQL;
		}
		public bool Fill_MySQL_U(string SQL)
		{
			string PN_Error_Source = "Function Tab_ArtikelOMDList.Fill_U ";
			bool Fill_MySQL_U = false;
			try
			{
				DataTable dt = new DataTable();
				MySqlConnection conn = dbSet.getConnMySQL();
				if (!(conn is null))
				{
					if (DT_FromSQL_MySQL(ref conn, ref dt, SQL, "ArtikelOMD", "ArtikelOMD"))
					{
						try
						{
							foreach (DataRow tmp in dt.Rows)
							{

								Tab_ArtikelOMD items = new Tab_ArtikelOMD();
								items.IdentNr = c_str(tmp["IdentNr"]);
								items.LfKennz = c_str(tmp["LfKennz"]);
								items.supplierPid = c_str(tmp["supplierPid"]);
								items.gtin = c_str(tmp["gtin"]);
								items.manufacturerId = c_str(tmp["manufacturerId"]);
								items.manufacturerIdType = c_str(tmp["manufacturerIdType"]);
								items.manufacturerPid = c_str(tmp["manufacturerPid"]);
								items.basic = c_str(tmp["basic"]);
								items.additional = c_str(tmp["additional"]);
								items.prices = c_str(tmp["prices"]);
								items.descriptions = c_str(tmp["descriptions"]);
								items.logistics = c_str(tmp["logistics"]);
								items.sparepartlists = c_str(tmp["sparepartlists"]);
								items.pictures = c_str(tmp["pictures"]);
								items.documents = c_str(tmp["documents"]);
								items.GetTime_basic = c_Date(tmp["GetTime_basic"]);
								items.GetTime_additional = c_Date(tmp["GetTime_additional"]);
								items.GetTime_prices = c_Date(tmp["GetTime_prices"]);
								items.GetTime_descriptions = c_Date(tmp["GetTime_descriptions"]);
								items.GetTime_logistics = c_Date(tmp["GetTime_logistics"]);
								items.GetTime_sparepartlists = c_Date(tmp["GetTime_sparepartlists"]);
								items.GetTime_pictures = c_Date(tmp["GetTime_pictures"]);
								items.GetTime_documents = c_Date(tmp["GetTime_documents"]);
								items.bas_productType = c_str(tmp["bas_productType"]);
								items.bas_startOfValidity = c_Date(tmp["bas_startOfValidity"]);
								items.bas_productShortDescr = c_str(tmp["bas_productShortDescr"]);
								items.bas_priceOnDemand = c_bool(tmp["bas_priceOnDemand"]);
								items.add_minOrderQuantity = c_dbl(tmp["add_minOrderQuantity"]);
								items.add_minOrderUnit = c_str(tmp["add_minOrderUnit"]);
								items.pri_listPrice = c_dbl(tmp["pri_listPrice"]);
								items.pri_listPrice_basis = c_dbl(tmp["pri_listPrice_basis"]);
								items.pri_listPrice_ME = c_str(tmp["pri_listPrice_ME"]);
								items.pri_netPrice = c_dbl(tmp["pri_netPrice"]);
								items.pri_netPrice_basis = c_dbl(tmp["pri_netPrice_basis"]);
								items.pri_netPrice_ME = c_str(tmp["pri_netPrice_ME"]);
								items.des_shorttext1 = c_str(tmp["des_shorttext1"]);
								items.des_shorttext2 = c_str(tmp["des_shorttext2"]);
								items.des_productDescr = c_str(tmp["des_productDescr"]);
								items.des_marketingText = c_str(tmp["des_marketingText"]);
								items.pri_rrp = c_dbl(tmp["pri_rrp"]);
								items.pri_rrp_basis = c_dbl(tmp["pri_rrp_basis"]);
								items.pri_rrp_ME = c_str(tmp["pri_rrp_ME"]);
								this.Items.Add(items);
							}
						}
						finally
						{
						}
						Fill_MySQL_U = true;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return Fill_MySQL_U;
		}
		private bool Fill_Access(string sFilter, string sOrderBy = "")
		{
			string PN_Error_Source = "Function Tab_ArtikelOMDList.Fill_Access " + sFilter;
			bool Fill_Access = false;
			try
			{
				this.OK = false;
				this.Items.Clear();
				string SQL = "SELECT [IdentNr], [LfKennz], [supplierPid], [gtin], [manufacturerId], [manufacturerIdType], [manufacturerPid], [basic], [additional], [prices], [descriptions], [logistics], [sparepartlists], [pictures], [documents], [GetTime_basic], [GetTime_additional], [GetTime_prices], [GetTime_descriptions], [GetTime_logistics], [GetTime_sparepartlists], [GetTime_pictures], [GetTime_documents], [bas_productType], [bas_startOfValidity], [bas_productShortDescr], [bas_priceOnDemand], [add_minOrderQuantity], [add_minOrderUnit], [pri_listPrice], [pri_listPrice_basis], [pri_listPrice_ME], [pri_netPrice], [pri_netPrice_basis], [pri_netPrice_ME], [des_shorttext1], [des_shorttext2], [des_productDescr], [des_marketingText], [pri_rrp], [pri_rrp_basis], [pri_rrp_ME]  FROM ArtikelOMD ";
				if (c_len(sFilter) != 0L)
				{
					SQL = SQL + " WHERE " + sFilter;
				}
				if (Strings.Len(sOrderBy) != 0)
				{
					SQL = SQL + " ORDER BY " + sOrderBy;
				}
				this.Fill_Access_U(SQL);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return Fill_Access;
		}
		public bool Fill_Access_U(string SQL)
		{
			string PN_Error_Source = "Function Tab_ArtikelOMDList.Fill_Access_U ";
			bool Fill_Access_U = false;
			try
			{
				DataTable dt = new DataTable();
				OleDbConnection conn = dbSet.getConnOleDB();
				if (!(conn is null))
				{
					if (DT_FromSQL_Access(ref conn, ref dt, SQL, "ArtikelOMD", "ArtikelOMD"))
					{
						try
						{
							foreach (DataRow tmp in dt.Rows)
							{
								Tab_ArtikelOMD items = new Tab_ArtikelOMD();
								items.IdentNr = c_str(tmp["IdentNr"]);
								items.LfKennz = c_str(tmp["LfKennz"]);
								items.supplierPid = c_str(tmp["supplierPid"]);
								items.gtin = c_str(tmp["gtin"]);
								items.manufacturerId = c_str(tmp["manufacturerId"]);
								items.manufacturerIdType = c_str(tmp["manufacturerIdType"]);
								items.manufacturerPid = c_str(tmp["manufacturerPid"]);
								items.basic = c_str(tmp["basic"]);
								items.additional = c_str(tmp["additional"]);
								items.prices = c_str(tmp["prices"]);
								items.descriptions = c_str(tmp["descriptions"]);
								items.logistics = c_str(tmp["logistics"]);
								items.sparepartlists = c_str(tmp["sparepartlists"]);
								items.pictures = c_str(tmp["pictures"]);
								items.documents = c_str(tmp["documents"]);
								items.GetTime_basic = c_Date(tmp["GetTime_basic"]);
								items.GetTime_additional = c_Date(tmp["GetTime_additional"]);
								items.GetTime_prices = c_Date(tmp["GetTime_prices"]);
								items.GetTime_descriptions = c_Date(tmp["GetTime_descriptions"]);
								items.GetTime_logistics = c_Date(tmp["GetTime_logistics"]);
								items.GetTime_sparepartlists = c_Date(tmp["GetTime_sparepartlists"]);
								items.GetTime_pictures = c_Date(tmp["GetTime_pictures"]);
								items.GetTime_documents = c_Date(tmp["GetTime_documents"]);
								items.bas_productType = c_str(tmp["bas_productType"]);
								items.bas_startOfValidity = c_Date(tmp["bas_startOfValidity"]);
								items.bas_productShortDescr = c_str(tmp["bas_productShortDescr"]);
								items.bas_priceOnDemand = c_bool(tmp["bas_priceOnDemand"]);
								items.add_minOrderQuantity = c_dbl(tmp["add_minOrderQuantity"]);
								items.add_minOrderUnit = c_str(tmp["add_minOrderUnit"]);
								items.pri_listPrice = c_dbl(tmp["pri_listPrice"]);
								items.pri_listPrice_basis = c_dbl(tmp["pri_listPrice_basis"]);
								items.pri_listPrice_ME = c_str(tmp["pri_listPrice_ME"]);
								items.pri_netPrice = c_dbl(tmp["pri_netPrice"]);
								items.pri_netPrice_basis = c_dbl(tmp["pri_netPrice_basis"]);
								items.pri_netPrice_ME = c_str(tmp["pri_netPrice_ME"]);
								items.des_shorttext1 = c_str(tmp["des_shorttext1"]);
								items.des_shorttext2 = c_str(tmp["des_shorttext2"]);
								items.des_productDescr = c_str(tmp["des_productDescr"]);
								items.des_marketingText = c_str(tmp["des_marketingText"]);
								items.pri_rrp = c_dbl(tmp["pri_rrp"]);
								items.pri_rrp_basis = c_dbl(tmp["pri_rrp_basis"]);
								items.pri_rrp_ME = c_str(tmp["pri_rrp_ME"]);
								this.Items.Add(items);
							}
						}
						finally
						{
						}
						Fill_Access_U = true;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				msgError(ex2);
				ProjectData.ClearProjectError();
			}
			return Fill_Access_U;
		}
	}
}
