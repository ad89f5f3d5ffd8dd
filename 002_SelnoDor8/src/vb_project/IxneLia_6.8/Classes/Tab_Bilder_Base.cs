using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;

#nullable disable
namespace IxneLia
{
  public abstract class Tab_Bilder_Base
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _DBGrp;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _TableName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _NoMatch;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _ID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _BildGrp;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _BildName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _BildNameUser;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _BildPfad;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _BildType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _KzExtern;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Beschreibung;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double _Size;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _KzSync;

    public string DBGrp
    {
      get => this._DBGrp;
      set => this._DBGrp = value;
    }

    public string TableName
    {
      get => this._TableName;
      set => this._TableName = value;
    }

    public bool NoMatch
    {
      get => this._NoMatch;
      set => this._NoMatch = value;
    }

    public int ID
    {
      get => this._ID;
      set => this._ID = value;
    }

    public string BildGrp
    {
      get => this._BildGrp;
      set => this._BildGrp = value;
    }

    public string BildName
    {
      get => this._BildName;
      set => this._BildName = value;
    }

    public string BildNameUser
    {
      get => this._BildNameUser;
      set => this._BildNameUser = value;
    }

    public string BildPfad
    {
      get => this._BildPfad;
      set => this._BildPfad = value;
    }

    public string BildType
    {
      get => this._BildType;
      set => this._BildType = value;
    }

    public bool KzExtern
    {
      get => this._KzExtern;
      set => this._KzExtern = value;
    }

    public string Beschreibung
    {
      get => this._Beschreibung;
      set => this._Beschreibung = value;
    }

    public double Size
    {
      get => this._Size;
      set => this._Size = value;
    }

    public bool KzSync
    {
      get => this._KzSync;
      set => this._KzSync = value;
    }

    public Tab_Bilder_Base()
    {
      this.DBGrp = "MATERIAL";
      this.TableName = "Bilder";
      this.NoMatch = false;
      this.ID = 0;
      this.BildGrp = "";
      this.BildName = "";
      this.BildNameUser = "";
      this.BildPfad = "";
      this.BildType = "";
      this.KzExtern = false;
      this.Beschreibung = "";
      this.Size = 0.0;
      this.KzSync = false;
      modDB.DB_Check_Init(this.DBGrp);
    }

    public Tab_Bilder_Base(int _ID)
    {
      this.DBGrp = "MATERIAL";
      this.TableName = "Bilder";
      this.NoMatch = false;
      this.ID = 0;
      this.BildGrp = "";
      this.BildName = "";
      this.BildNameUser = "";
      this.BildPfad = "";
      this.BildType = "";
      this.KzExtern = false;
      this.Beschreibung = "";
      this.Size = 0.0;
      this.KzSync = false;
      string sProc = "Sub Tab_Bilder.new ";
      try
      {
        modDB.DB_Check_Init(this.DBGrp);
        this.ID = _ID;
        string str = "ID = " + Conversions.ToString(this.ID);
        this.ReadByFilter(str);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
    }

    public bool Read(int _ID)
    {
      string sProc = "Function Tab_Bilder.Read ";
      try
      {
        this.ID = _ID;
        string str = "ID = " + Conversions.ToString(this.ID);
        this.ReadByFilter(str);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return !this.NoMatch;
    }

    public bool ReadByFilter(string sFilter, string sOrderBy = "")
    {
      string sProc = "Function Tab_Bilder.ReadByFilter " + sFilter;
      try
      {
        if (modGlobals.dbMaterial.IsMySQL)
          this.ReadByFilterMySQL(sFilter, sOrderBy);
        else
          this.ReadByFilterAccess(sFilter, sOrderBy);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return !this.NoMatch;
    }

    private bool ReadByFilterAccess(string sFilter, string sOrderBy = "")
    {
      string sProc = "Function Tab_Bilder.ReadByFilterAccess " + sFilter;
      try
      {
        this.NoMatch = true;
        OleDbConnection oleDbConnection = modGlobals.dbMaterial.getConnOleDB();
        if (!Information.IsNothing((object) oleDbConnection))
        {
          using (oleDbConnection)
          {
            string cmdText = "SELECT * FROM " + this.TableName;
            if (Strings.Len(sFilter) != 0)
            {
              sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text);
              cmdText = cmdText + " WHERE " + sFilter;
            }
            if (Strings.Len(sOrderBy) != 0)
              cmdText = cmdText + " ORDER BY " + sOrderBy;
            using (OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection))
            {
              try
              {
                oleDbConnection.Open();
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                while (oleDbDataReader.Read())
                {
                  this.ID = modDB.Col_int(oleDbDataReader, "ID");
                  this.BildGrp = modDB.Col_Str(oleDbDataReader, "BildGrp", 0);
                  this.BildName = modDB.Col_Str(oleDbDataReader, "BildName", 0);
                  this.BildNameUser = modDB.Col_Str(oleDbDataReader, "BildNameUser", 0);
                  this.BildPfad = modDB.Col_Str(oleDbDataReader, "BildPfad", 0);
                  this.BildType = modDB.Col_Str(oleDbDataReader, "BildType", 0);
                  this.KzExtern = modDB.Col_bool(oleDbDataReader, "KzExtern");
                  this.Beschreibung = modDB.Col_Str(oleDbDataReader, "Beschreibung", 0);
                  this.Size = modDB.Col_dbl(oleDbDataReader, "Size");
                  this.KzSync = modDB.Col_bool(oleDbDataReader, "KzSync");
                  this.NoMatch = false;
                  break;
                }
                oleDbConnection.Close();
              }
              catch (Exception ex)
              {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return !this.NoMatch;
    }

    private bool ReadByFilterMySQL(string sFilter, string sOrderBy = "")
    {
      string sProc = "Function Tab_Bilder.Read ";
      try
      {
        this.NoMatch = true;
        MySqlConnection mySqlConnection = modGlobals.dbMaterial.getConnMySQL();
        if (!Information.IsNothing((object) mySqlConnection))
        {
          using (mySqlConnection)
          {
            string cmdText = "SELECT * FROM " + this.TableName;
            if (Strings.Len(sFilter) != 0)
            {
              sFilter = Strings.Replace(sFilter, "*", "%", 1, -1, CompareMethod.Text);
              cmdText = cmdText + " WHERE " + sFilter;
            }
            if (Strings.Len(sOrderBy) != 0)
              cmdText = cmdText + " ORDER BY " + sOrderBy;
            using (MySqlCommand mySqlCommand = new MySqlCommand(cmdText, mySqlConnection))
            {
              try
              {
                mySqlConnection.Open();
                MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
                while (mySqlDataReader.Read())
                {
                  this.ID = modDB.Col_int(mySqlDataReader, "ID");
                  this.BildGrp = modDB.Col_Str(mySqlDataReader, "BildGrp", 0);
                  this.BildName = modDB.Col_Str(mySqlDataReader, "BildName", 0);
                  this.BildNameUser = modDB.Col_Str(mySqlDataReader, "BildNameUser", 0);
                  this.BildPfad = modDB.Col_Str(mySqlDataReader, "BildPfad", 0);
                  this.BildType = modDB.Col_Str(mySqlDataReader, "BildType", 0);
                  this.KzExtern = modDB.Col_bool(mySqlDataReader, "KzExtern");
                  this.Beschreibung = modDB.Col_Str(mySqlDataReader, "Beschreibung", 0);
                  this.Size = modDB.Col_dbl(mySqlDataReader, "Size");
                  this.KzSync = modDB.Col_bool(mySqlDataReader, "KzSync");
                  this.NoMatch = false;
                  break;
                }
                mySqlConnection.Close();
              }
              catch (Exception ex)
              {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return !this.NoMatch;
    }

    public bool Insert()
    {
      string sProc = "Function Tab_Bilder.Insert ";
      bool flag = false;
      try
      {
        flag = modGlobals.dbMaterial.IsMySQL ? this.InsertMySQL() : this.InsertAccess();
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag;
    }

    private bool InsertAccess()
    {
      string sProc = "Function Tab_Bilder.InsertAccess ";
      bool flag = false;
      try
      {
        OleDbConnection oleDbConnection = modGlobals.dbMaterial.getConnOleDB();
        if (!Information.IsNothing((object) oleDbConnection))
        {
          using (oleDbConnection)
          {
            string cmdText = "INSERT INTO " + this.TableName + " ([BildGrp], [BildName], [BildNameUser], [BildPfad], [BildType], [KzExtern], [Beschreibung], [Size], [KzSync]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
            using (OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection))
            {
              oleDbCommand.Parameters.Add("@BildGrp", OleDbType.VarChar).Value = (object) modAf.c_left(this.BildGrp, 40);
              oleDbCommand.Parameters.Add("@BildName", OleDbType.VarChar).Value = (object) modAf.c_left(this.BildName, 40);
              oleDbCommand.Parameters.Add("@BildNameUser", OleDbType.VarChar).Value = (object) modAf.c_left(this.BildNameUser, 50);
              oleDbCommand.Parameters.Add("@BildPfad", OleDbType.VarChar).Value = (object) modAf.c_left(this.BildPfad, 250);
              oleDbCommand.Parameters.Add("@BildType", OleDbType.VarChar).Value = (object) modAf.c_left(this.BildType, 10);
              oleDbCommand.Parameters.Add("@KzExtern", OleDbType.Boolean).Value = (object) this.KzExtern;
              oleDbCommand.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = (object) this.Beschreibung;
              oleDbCommand.Parameters.Add("@Size", OleDbType.Double).Value = (object) this.Size;
              oleDbCommand.Parameters.Add("@KzSync", OleDbType.Boolean).Value = (object) this.KzSync;
              try
              {
                oleDbConnection.Open();
                oleDbCommand.ExecuteScalar();
                oleDbConnection.Close();
                flag = true;
              }
              catch (Exception ex)
              {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                if (oleDbConnection.State != ConnectionState.Closed)
                  oleDbConnection.Close();
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag;
    }

    private bool InsertMySQL()
    {
      string sProc = "Function Tab_Bilder.InsertMySQL ";
      bool flag = false;
      try
      {
        MySqlConnection mySqlConnection = modGlobals.dbMaterial.getConnMySQL();
        if (!Information.IsNothing((object) mySqlConnection))
        {
          using (mySqlConnection)
          {
            string cmdText = "INSERT INTO " + this.TableName + " (`BildGrp`, `BildName`, `BildNameUser`, `BildPfad`, `BildType`, `KzExtern`, `Beschreibung`, `Size`, `KzSync`) VALUES (@BildGrp, @BildName, @BildNameUser, @BildPfad, @BildType, @KzExtern, @Beschreibung, @Size, @KzSync)";
            using (MySqlCommand mySqlCommand = new MySqlCommand(cmdText, mySqlConnection))
            {
              mySqlCommand.Parameters.AddWithValue("@BildGrp", (object) modAf.c_left(this.BildGrp, 40));
              mySqlCommand.Parameters.AddWithValue("@BildName", (object) modAf.c_left(this.BildName, 40));
              mySqlCommand.Parameters.AddWithValue("@BildNameUser", (object) modAf.c_left(this.BildNameUser, 50));
              mySqlCommand.Parameters.AddWithValue("@BildPfad", (object) modAf.c_left(this.BildPfad, 250));
              mySqlCommand.Parameters.AddWithValue("@BildType", (object) modAf.c_left(this.BildType, 10));
              mySqlCommand.Parameters.AddWithValue("@KzExtern", (object) this.KzExtern);
              mySqlCommand.Parameters.AddWithValue("@Beschreibung", (object) this.Beschreibung);
              mySqlCommand.Parameters.AddWithValue("@Size", (object) this.Size);
              mySqlCommand.Parameters.AddWithValue("@KzSync", (object) this.KzSync);
              try
              {
                mySqlConnection.Open();
                mySqlCommand.ExecuteScalar();
                mySqlConnection.Close();
                flag = true;
              }
              catch (Exception ex)
              {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                if (mySqlConnection.State != ConnectionState.Closed)
                  mySqlConnection.Close();
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag;
    }

    public bool Update()
    {
      string sProc = "Function Tab_Bilder.Update ";
      bool flag = false;
      try
      {
        flag = modGlobals.dbMaterial.IsMySQL ? this.UpdateMySQL() : this.UpdateAccess();
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag;
    }

    public bool UpdateAccess()
    {
      string sProc = "Function Tab_Bilder.Update ";
      bool flag = false;
      try
      {
        OleDbConnection oleDbConnection = modGlobals.dbMaterial.getConnOleDB();
        if (!Information.IsNothing((object) oleDbConnection))
        {
          using (oleDbConnection)
          {
            string cmdText = "UPDATE " + this.TableName + " SET " + " [BildGrp] = ?" + ", [BildName] = ?" + ", [BildNameUser] = ?" + ", [BildPfad] = ?" + ", [BildType] = ?" + ", [KzExtern] = ?" + ", [Beschreibung] = ?" + ", [Size] = ?" + ", [KzSync] = ? " + " WHERE " + "ID = " + Conversions.ToString(this.ID);
            using (OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection))
            {
              oleDbCommand.Parameters.Add("@BildGrp", OleDbType.VarChar).Value = (object) modAf.c_left(this.BildGrp, 40);
              oleDbCommand.Parameters.Add("@BildName", OleDbType.VarChar).Value = (object) modAf.c_left(this.BildName, 40);
              oleDbCommand.Parameters.Add("@BildNameUser", OleDbType.VarChar).Value = (object) modAf.c_left(this.BildNameUser, 50);
              oleDbCommand.Parameters.Add("@BildPfad", OleDbType.VarChar).Value = (object) modAf.c_left(this.BildPfad, 250);
              oleDbCommand.Parameters.Add("@BildType", OleDbType.VarChar).Value = (object) modAf.c_left(this.BildType, 10);
              oleDbCommand.Parameters.Add("@KzExtern", OleDbType.Boolean).Value = (object) this.KzExtern;
              oleDbCommand.Parameters.Add("@Beschreibung", OleDbType.LongVarChar).Value = (object) this.Beschreibung;
              oleDbCommand.Parameters.Add("@Size", OleDbType.Double).Value = (object) this.Size;
              oleDbCommand.Parameters.Add("@KzSync", OleDbType.Boolean).Value = (object) this.KzSync;
              try
              {
                oleDbConnection.Open();
                oleDbCommand.ExecuteScalar();
                oleDbConnection.Close();
                flag = true;
              }
              catch (Exception ex)
              {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                if (oleDbConnection.State != ConnectionState.Closed)
                  oleDbConnection.Close();
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag;
    }

    private bool UpdateMySQL()
    {
      string sProc = "Function Tab_Bilder.Update ";
      bool flag = false;
      try
      {
        MySqlConnection mySqlConnection = modGlobals.dbMaterial.getConnMySQL();
        if (!Information.IsNothing((object) mySqlConnection))
        {
          using (mySqlConnection)
          {
            string cmdText = "UPDATE " + this.TableName + " SET " + " `BildGrp`=@BildGrp" + ", `BildName`=@BildName" + ", `BildNameUser`=@BildNameUser" + ", `BildPfad`=@BildPfad" + ", `BildType`=@BildType" + ", `KzExtern`=@KzExtern" + ", `Beschreibung`=@Beschreibung" + ", `Size`=@Size" + ", `KzSync`=@KzSync " + " WHERE " + "ID = " + Conversions.ToString(this.ID);
            using (MySqlCommand mySqlCommand = new MySqlCommand(cmdText, mySqlConnection))
            {
              mySqlCommand.Parameters.AddWithValue("@BildGrp", (object) modAf.c_left(this.BildGrp, 40));
              mySqlCommand.Parameters.AddWithValue("@BildName", (object) modAf.c_left(this.BildName, 40));
              mySqlCommand.Parameters.AddWithValue("@BildNameUser", (object) modAf.c_left(this.BildNameUser, 50));
              mySqlCommand.Parameters.AddWithValue("@BildPfad", (object) modAf.c_left(this.BildPfad, 250));
              mySqlCommand.Parameters.AddWithValue("@BildType", (object) modAf.c_left(this.BildType, 10));
              mySqlCommand.Parameters.AddWithValue("@KzExtern", (object) this.KzExtern);
              mySqlCommand.Parameters.AddWithValue("@Beschreibung", (object) this.Beschreibung);
              mySqlCommand.Parameters.AddWithValue("@Size", (object) this.Size);
              mySqlCommand.Parameters.AddWithValue("@KzSync", (object) this.KzSync);
              try
              {
                mySqlConnection.Open();
                mySqlCommand.ExecuteScalar();
                mySqlConnection.Close();
                flag = true;
              }
              catch (Exception ex)
              {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                if (mySqlConnection.State != ConnectionState.Closed)
                  mySqlConnection.Close();
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag;
    }

    public bool DeleteByFilter(string sFilter)
    {
      string sProc = "Function Tab_Bilder.DeleteByFilter ";
      bool flag = false;
      try
      {
        flag = modGlobals.dbSet.IsMySQL ? this.DeleteByFilterMySQL(sFilter) : this.DeleteByFilterAccess(sFilter);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag;
    }

    private bool DeleteByFilterAccess(string sFilter)
    {
      string sProc = "Function Tab_Bilder.DeleteByFilterMySQL ";
      bool flag = false;
      try
      {
        OleDbConnection oleDbConnection = modGlobals.dbSet.getConnOleDB();
        if (!Information.IsNothing((object) oleDbConnection))
        {
          using (oleDbConnection)
          {
            string cmdText = "Delete from " + this.TableName + " where " + sFilter;
            using (OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection))
            {
              try
              {
                oleDbConnection.Open();
                oleDbCommand.ExecuteScalar();
                oleDbConnection.Close();
                flag = true;
              }
              catch (Exception ex)
              {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                if (oleDbConnection.State != ConnectionState.Closed)
                  oleDbConnection.Close();
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag;
    }

    private bool DeleteByFilterMySQL(string sFilter)
    {
      string sProc = "Function Tab_Bilder.DeleteByFilterAccess ";
      bool flag = false;
      try
      {
        MySqlConnection mySqlConnection = modGlobals.dbSet.getConnMySQL();
        if (!Information.IsNothing((object) mySqlConnection))
        {
          using (mySqlConnection)
          {
            string cmdText = "Delete  from " + this.TableName + " where " + sFilter;
            using (MySqlCommand mySqlCommand = new MySqlCommand(cmdText, mySqlConnection))
            {
              try
              {
                mySqlConnection.Open();
                mySqlCommand.ExecuteScalar();
                mySqlConnection.Close();
                flag = true;
              }
              catch (Exception ex)
              {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                if (mySqlConnection.State != ConnectionState.Closed)
                  mySqlConnection.Close();
                modSonst.msgError(e);
                ProjectData.ClearProjectError();
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception e = ex;
        modSonst.msgError(e);
        ProjectData.ClearProjectError();
      }
      return flag;
    }
  }
}
