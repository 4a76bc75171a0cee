/*
 * Maps a subclass's public fields, tagged with gpFieldAttrib, onto rows of the SQL table named by
 * the class's gpTableAttrib, and reads, walks, saves and deletes those rows. Reads by key build a
 * parameterized select from the field names listed in m_Keys. First/next walks and deletes call
 * stored procedures whose names are built from the table name, after reading the procedure's
 * parameter list from INFORMATION_SCHEMA.PARAMETERS so each argument gets its SQL type and size. A
 * successful read copies the row into the fields and sets the row state to Update, so a later
 * SaveTable writes an update rather than an insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Reflection;
using QUAVOVEX.Common;

namespace QUAVOVEX.ALDETIX
{
  public class gpTableBase
  {
    /// <summary>
    /// Result codes reported through err(); m_LastTableOppResult starts at -1, so err() returns -1
    /// until an operation has run.
    /// </summary>
    public const int OKAY = 0;
    public const int MISSING = 18;
    /// <summary>
    /// Chooses what SaveTable writes: Insert gives an insert, Update gives an update, and any other
    /// state makes SaveTable throw NotSupportedException.
    /// </summary>
    protected RowStateENum m_RowState;
    protected gpConnection m_GPConnection;
    public virtual bool IsSystem
    {
      get
      {
        return false;
      }
    }
    /// <summary>
    /// Table name from the class's gpTableAttrib, used both in plain SQL and as the middle part of
    /// the stored procedure names.
    /// </summary>
    public string m_SQLTableName { get; set; }
    /// <summary>
    /// Zero-based index into m_Keys for the primary key, unlike the one-based key numbers the
    /// public methods take; -1 means none is set, and SaveTable's update path then throws.
    /// </summary>
    protected int m_PrimaryKeyIndex = -1;
    protected int m_LastTableOppResult = -1;
    /// <summary>
    /// Each entry lists C# field names (not SQL column names) that form one key; key number n is
    /// m_Keys[n - 1], so key 1 is the first entry.
    /// </summary>
    protected List<string[]> m_Keys = new List<string[]>();
    /// <summary>
    /// One-based key number that the active range applies to, or -1 for no range; only RangeEndBy
    /// sets it, and first/next walks apply the range only when their key number matches.
    /// </summary>
    protected int m_RangeOnKey = -1;
    /// <summary>
    /// Range bounds, one value per field of the range key and in the same order, captured from the
    /// fields by RangeStartBy and RangeEndBy.
    /// </summary>
    protected List<object> m_RangeStartValues = new List<object>();
    protected List<object> m_RangeEndValues = new List<object>();
    /// <summary>
    /// The runtime type must carry gpTableAttrib; without it l_TableAttrib is null and reading
    /// SQLName throws NullReferenceException.
    /// </summary>
    public gpTableBase(gpConnection aGPConnection)
    {
      m_GPConnection = aGPConnection;
      gpTableAttrib l_TableAttrib = (gpTableAttrib)GetType().GetCustomAttribute(typeof(gpTableAttrib));
      m_SQLTableName = l_TableAttrib.SQLName;
    }
    /// <summary>
    /// Resets public fields by exact type: strings to "", ints to 0, decimals to 0 and DateTimes to
    /// 1 January 1900; fields of any other type, such as uint, keep their values.
    /// </summary>
    public void ClearTable()
    {
      FieldInfo[] allFields = GetType().GetFields();
      for (int i = 0; i < allFields.Length; i++)
      {
        if (allFields[i].FieldType == typeof(string))
          allFields[i].SetValue(this, "");
        if (allFields[i].FieldType == typeof(int))
          allFields[i].SetValue(this,0);
        if (allFields[i].FieldType == typeof(decimal))
          allFields[i].SetValue(this, 0.0m);
        if (allFields[i].FieldType == typeof(DateTime))
          allFields[i].SetValue(this, new DateTime(1900,1,1));

      }
    }
    public bool GetTable()
    {
      return GetTableBy(1);
    }
    /// <summary>
    /// aKeyNumber is one-based, so GetTableBy(2) looks up with m_Keys[1]; the key fields must hold
    /// the wanted values before the call.
    /// </summary>
    public bool GetTableBy(int aKeyNumber)
    {
      return InternalGetTable(m_Keys[aKeyNumber - 1]);
    }
    public bool InternalGetTable(string[] aFieldNames)
    {
      string l_DB = m_GPConnection.GPCompanyDB;
      // System tables live in the connection's system database; all others are read from the
      // company database.
      if (IsSystem)
        l_DB = m_GPConnection.GPSystemDB;
      ncSqlQuery l_Query = m_GPConnection.CreateSqlQuery();
      l_Query.Add("select * from [{0}].dbo.{1} ", l_DB, m_SQLTableName);
      l_Query.Add("where ");
      for (int i = 0; i < aFieldNames.Length; i++)
      {
        // The first condition follows "where" directly; later ones are joined with "and", so a
        // two-field key gives "where A = @P0 and B = @P1".
        if (i != 0)
          l_Query.Add("and ");
        FieldInfo l_ThisField = GetType().GetField(aFieldNames[i]);
        gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
        l_Query.Add("{0} = @P" + i.ToString(), l_FieldAttrib.SQLName);
        l_Query.AddParam("@P" + i.ToString(), l_FieldAttrib.SQLDBType.Value, l_ThisField.GetValue(this).ToString());
      }
      l_Query.Execute();
      if (l_Query.DataTable.Rows.Count == 0)
      {
        m_LastTableOppResult = MISSING;
        return false;
      }
      else if (l_Query.DataTable.Rows.Count > 1)
      {
        throw new Exception("Multiple Rows Returned");
      }
      m_LastTableOppResult = OKAY;
      m_RowState = RowStateENum.Update;
      // Copies the row's columns into the fields using the "FieldName=SQLName" pairs from
      // GetFieldColMappings.
      ncSqlQuery.RowToObject(l_Query.DataTable.Rows[0],
                             this,
                             GetFieldColMappings().ToArray());
      return true;
    }
    /// <summary>
    /// Returns "FieldName=SQLName" for each field that has gpFieldAttrib with a GPVersion no higher
    /// than the connection's. For example, a field tagged with version 12 is left out on a
    /// connection reporting version 11, so that column is not read from the row.
    /// </summary>
    protected List<string> GetFieldColMappings()
    {
      List<string> l_Results = new List<string>();
      FieldInfo[] allFields = GetType().GetFields();
      for (int i = 0; i < allFields.Length; i++)
      {
        gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)allFields[i].GetCustomAttribute(typeof(gpFieldAttrib));
        if ((l_FieldAttrib != null) &&
            (l_FieldAttrib.GPVersion <= m_GPConnection.GPVersion))
        {
          l_Results.Add(allFields[i].Name + "=" + l_FieldAttrib.SQLName);
        }
      }
      return l_Results;
    }
    public bool GetFirstTable()
    {
      return GetFirstTableBy(1);
    }

    public bool GetFirstTableBy(int aKeyNumber)
    {
      return InternalGetFirstTable(aKeyNumber);
    }

    /// <summary>
    /// Calls the "F_" procedure for the key: table X with key 2 gives zDP_XF_2. The procedure's
    /// parameter list is read first so each argument is sent with the declared type and size.
    /// Without an active range on this key, both the _RS and _RE arguments are DBNull; with one,
    /// they carry the captured start and end values. Only the first returned row is copied into the
    /// fields.
    /// </summary>
    public bool InternalGetFirstTable(int aKeyNumber)
    {
      string l_DB = m_GPConnection.GPCompanyDB;
      if (IsSystem)
        l_DB = m_GPConnection.GPSystemDB;
      string l_ProcName = "zDP_" + m_SQLTableName + "F_" + aKeyNumber.ToString();
      ncSqlQuery l_FindParamsQuery = m_GPConnection.CreateSqlQuery();
      l_FindParamsQuery.Add("select * from [{0}].INFORMATION_SCHEMA.PARAMETERS ", l_DB);
      l_FindParamsQuery.Add("where SPECIFIC_NAME = @ProcName ");
      l_FindParamsQuery.AddParam("@ProcName", SqlDbType.NVarChar, l_ProcName);
      // Ordering by ORDINAL_POSITION keeps the rows in the procedure's declared order;
      // FindParameter still matches rows by name.
      l_FindParamsQuery.Add("order by ORDINAL_POSITION");
      l_FindParamsQuery.Execute();
      ncSqlQuery l_Query = m_GPConnection.CreateSqlQuery();
      l_Query.ProcName = l_DB + ".dbo." + l_ProcName;
      if (m_RangeOnKey == aKeyNumber)
      {
        for (int i = 0; i < m_Keys[aKeyNumber - 1].Length; i++)
        {
          FieldInfo l_ThisField = GetType().GetField(m_Keys[aKeyNumber - 1][i]);
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
          string l_Param = "@" + l_FieldAttrib.SQLName + "_RS";
          SqlDbType l_DBType;
          int l_Size;
          FindParameter(l_FindParamsQuery, l_Param, out l_DBType, out l_Size);
          object l_Value;
          // A smallint parameter cannot hold int.MaxValue, the sentinel Fill(ref int) writes, so
          // that value is sent as short.MaxValue (32767).
          if ((l_DBType == SqlDbType.SmallInt) &&
              (Convert.ToInt32(m_RangeStartValues[i]) == int.MaxValue))
          {
            l_Value = short.MaxValue;
          }
          else
          {
            l_Value = m_RangeStartValues[i];
          }
          l_Query.AddParam(l_Param, l_DBType, l_Size, l_Value);
        }
        for (int i = 0; i < m_Keys[aKeyNumber - 1].Length; i++)
        {
          FieldInfo l_ThisField = GetType().GetField(m_Keys[aKeyNumber - 1][i]);
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
          string l_Param = "@" + l_FieldAttrib.SQLName + "_RE";
          SqlDbType l_DBType;
          int l_Size;
          FindParameter(l_FindParamsQuery, l_Param, out l_DBType, out l_Size);
          object l_Value;
          if ((l_DBType == SqlDbType.SmallInt) &&
              (Convert.ToInt32(m_RangeEndValues[i]) == int.MaxValue))
          {
            l_Value = short.MaxValue;
          }
          else if ((l_DBType == SqlDbType.Decimal) &&
                   (Convert.ToDecimal(m_RangeEndValues[i]) == decimal.MaxValue))
          {
            l_Value = 999999999999m;
          }
          else
          {
            l_Value = m_RangeEndValues[i];
          }
          l_Query.AddParam(l_Param, l_DBType, l_Size, l_Value);
        }
      }
      else
      {
        for (int i = 0; i < m_Keys[aKeyNumber - 1].Length; i++)
        {
          FieldInfo l_ThisField = GetType().GetField(m_Keys[aKeyNumber - 1][i]);
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
          string l_Param = "@" + l_FieldAttrib.SQLName + "_RS";
          SqlDbType l_DBType;
          int l_Size;
          FindParameter(l_FindParamsQuery, l_Param, out l_DBType, out l_Size);
          // Every start and end argument is DBNull when no range applies to this key.
          l_Query.AddParam(l_Param, l_DBType, l_Size, DBNull.Value);
        }
        for (int i = 0; i < m_Keys[aKeyNumber - 1].Length; i++)
        {
          FieldInfo l_ThisField = GetType().GetField(m_Keys[aKeyNumber - 1][i]);
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
          string l_Param = "@" + l_FieldAttrib.SQLName + "_RE";
          SqlDbType l_DBType;
          int l_Size;
          FindParameter(l_FindParamsQuery, l_Param, out l_DBType, out l_Size);
          l_Query.AddParam(l_Param, l_DBType, l_Size, DBNull.Value);
        }

      }
      l_Query.ExecuteProc();
      if (l_Query.DataTable.Rows.Count == 0)
      {
        m_LastTableOppResult = MISSING;
        return false;
      }
      ncSqlQuery.RowToObject(l_Query.DataTable.Rows[0],
                             this,
                             GetFieldColMappings().ToArray());
      m_LastTableOppResult = OKAY;
      m_RowState = RowStateENum.Update;
      return true;
    }
    protected void FindParameter(ncSqlQuery aParamsQuery, 
                                 string aParamName, 
                                 out SqlDbType l_DBType, out int  l_Size)
    {
      l_Size = 0;
      for (int i = 0; i < aParamsQuery.DataTable.Rows.Count; i++)
      {
        if (aParamsQuery.DataTable.Rows[i]["PARAMETER_NAME"].ToString().Trim() != aParamName)
          continue;
        l_Size = 0;
        if (aParamsQuery.DataTable.Rows[i]["CHARACTER_MAXIMUM_LENGTH"] != DBNull.Value)
        {
          l_Size = Convert.ToInt32(aParamsQuery.DataTable.Rows[i]["CHARACTER_MAXIMUM_LENGTH"]);
        }
        string l_DataType = aParamsQuery.DataTable.Rows[i]["DATA_TYPE"].ToString().Trim();
        if (l_DataType == "char")
        {
          l_DBType = SqlDbType.Char;
          return;
        }
        else if (l_DataType == "int")
        {
          l_DBType = SqlDbType.Int;
          return;
        }
        else if (l_DataType == "smallint")
        {
          l_DBType = SqlDbType.SmallInt;
          return;
        }
        else if (l_DataType == "numeric")
        {
          l_DBType = SqlDbType.Decimal;
          return;
        }
        throw new NotSupportedException();
      }
      throw new Exception("Param '" + aParamName + "' not found");
    }
    public bool GetNextTable()
    {
      return GetNextTableBy(1);
    }

    public bool GetNextTableBy(int aKeyNumber)
    {
      return InternalGetNextTable(aKeyNumber);
    }

    public bool InternalGetNextTable(int aKeyNumber)
    {
      string l_DB = m_GPConnection.GPCompanyDB;
      if (IsSystem)
        l_DB = m_GPConnection.GPSystemDB;
      string l_ProcName = "zDP_" + m_SQLTableName + "N_" + aKeyNumber.ToString();
      ncSqlQuery l_FindParamsQuery = m_GPConnection.CreateSqlQuery();
      l_FindParamsQuery.Add("select * from [{0}].INFORMATION_SCHEMA.PARAMETERS ", l_DB);
      l_FindParamsQuery.Add("where SPECIFIC_NAME = @ProcName ");
      l_FindParamsQuery.AddParam("@ProcName", SqlDbType.NVarChar, l_ProcName);
      l_FindParamsQuery.Add("order by ORDINAL_POSITION");
      l_FindParamsQuery.Execute();
      ncSqlQuery l_Query = m_GPConnection.CreateSqlQuery();
      l_Query.ProcName = l_DB + ".dbo." + l_ProcName;
      // @BS is added before any key parameter, always with the value 0.
      l_Query.AddParam("@BS", SqlDbType.Int, 0, 0);
      for (int i = 0; i < m_Keys[aKeyNumber-1].Length; i++)
      {
        FieldInfo l_ThisField = GetType().GetField(m_Keys[aKeyNumber - 1][i]);
        gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
        string l_Param = "@" + l_FieldAttrib.SQLName;
        SqlDbType l_DBType;
        int l_Size;
        FindParameter(l_FindParamsQuery, l_Param, out l_DBType, out l_Size);
        // Key arguments carry the fields' current values, not values captured at an earlier read.
        l_Query.AddParam(l_Param, l_DBType, l_Size, l_ThisField.GetValue(this));
      }
      if (m_RangeOnKey == aKeyNumber)
      {
        for (int i = 0; i < m_Keys[aKeyNumber - 1].Length; i++)
        {
          FieldInfo l_ThisField = GetType().GetField(m_Keys[aKeyNumber - 1][i]);
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
          string l_Param = "@" + l_FieldAttrib.SQLName + "_RS";
          SqlDbType l_DBType;
          int l_Size;
          FindParameter(l_FindParamsQuery, l_Param, out l_DBType, out l_Size);
          object l_Value;
          if ((l_DBType == SqlDbType.SmallInt) &&
              (Convert.ToInt32(m_RangeStartValues[i]) == int.MaxValue))
          {
            l_Value = short.MaxValue;
          }
          else
          {
            l_Value = m_RangeStartValues[i];
          }
          l_Query.AddParam(l_Param, l_DBType, l_Size, l_Value);
        }
        for (int i = 0; i < m_Keys[aKeyNumber - 1].Length; i++)
        {
          FieldInfo l_ThisField = GetType().GetField(m_Keys[aKeyNumber - 1][i]);
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
          string l_Param = "@" + l_FieldAttrib.SQLName + "_RE";
          SqlDbType l_DBType;
          int l_Size;
          FindParameter(l_FindParamsQuery, l_Param, out l_DBType, out l_Size);
          object l_Value;
          if ((l_DBType == SqlDbType.SmallInt) &&
              (Convert.ToInt32(m_RangeEndValues[i]) == int.MaxValue))
          {
            l_Value = short.MaxValue;
          }
          else if ((l_DBType == SqlDbType.Decimal) &&
                   (Convert.ToDecimal(m_RangeEndValues[i]) == decimal.MaxValue))
          {
            l_Value = 999999999999m;
          }
          else
          {
            l_Value = m_RangeEndValues[i];
          }
          l_Query.AddParam(l_Param, l_DBType, l_Size, l_Value);
        }
      }
      else
      {
        for (int i = 0; i < m_Keys[aKeyNumber - 1].Length; i++)
        {
          FieldInfo l_ThisField = GetType().GetField(m_Keys[aKeyNumber - 1][i]);
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
          string l_Param = "@" + l_FieldAttrib.SQLName + "_RS";
          SqlDbType l_DBType;
          int l_Size;
          FindParameter(l_FindParamsQuery, l_Param, out l_DBType, out l_Size);
          l_Query.AddParam(l_Param, l_DBType, l_Size, DBNull.Value);
        }
        for (int i = 0; i < m_Keys[aKeyNumber - 1].Length; i++)
        {
          FieldInfo l_ThisField = GetType().GetField(m_Keys[aKeyNumber - 1][i]);
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
          string l_Param = "@" + l_FieldAttrib.SQLName + "_RE";
          SqlDbType l_DBType;
          int l_Size;
          FindParameter(l_FindParamsQuery, l_Param, out l_DBType, out l_Size);
          l_Query.AddParam(l_Param, l_DBType, l_Size, DBNull.Value);
        }
      }
      l_Query.ExecuteProc();
      if (l_Query.DataTable.Rows.Count == 0)
      {
        m_LastTableOppResult = MISSING;
        return false;
      }
      ncSqlQuery.RowToObject(l_Query.DataTable.Rows[0],
                             this,
                             GetFieldColMappings().ToArray());
      m_LastTableOppResult = OKAY;
      m_RowState = RowStateENum.Update;
      return true;
    }
    public bool DeleteTable()
    {
      string l_DB = m_GPConnection.GPCompanyDB;
      if (IsSystem)
        l_DB = m_GPConnection.GPSystemDB;
      string l_ProcName = "zDP_" + m_SQLTableName + "SD";
      ncSqlQuery l_FindParamsQuery = m_GPConnection.CreateSqlQuery();
      l_FindParamsQuery.Add("select * from [{0}].INFORMATION_SCHEMA.PARAMETERS ", l_DB);
      l_FindParamsQuery.Add("where SPECIFIC_NAME = @ProcName ");
      l_FindParamsQuery.AddParam("@ProcName", SqlDbType.NVarChar, l_ProcName);
      l_FindParamsQuery.Add("order by ORDINAL_POSITION");
      l_FindParamsQuery.Execute();
      ncSqlQuery l_Query = m_GPConnection.CreateSqlQuery();
      l_Query.ProcName = l_DB + ".dbo." + l_ProcName;
      for (int i = 0; i < m_Keys[m_PrimaryKeyIndex].Length; i++)
      {
        FieldInfo l_ThisField = GetType().GetField(m_Keys[m_PrimaryKeyIndex][i]);
        gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
        string l_Param = "@" + l_FieldAttrib.SQLName;
        SqlDbType l_DBType;
        int l_Size;
        FindParameter(l_FindParamsQuery, l_Param, out l_DBType, out l_Size);
        l_Query.AddParam(l_Param, l_DBType, l_Size, l_ThisField.GetValue(this));
      }
      l_Query.AddParam("@RowsAffected", SqlDbType.Int, 0, 0);
      l_Query.ExecuteProc();
      m_LastTableOppResult = OKAY;
      m_RowState = RowStateENum.Deleted;
      return true;
    }
    /// <summary>
    /// Turns off the range; the captured start and end values stay in place but are ignored until
    /// RangeEndBy sets a key again.
    /// </summary>
    internal void RangeClear()
    {
      m_RangeOnKey = -1;
    }
    /// <summary>
    /// Captures the current values of the key's fields as range starts, with null stored as "". It
    /// does not turn the range on; set the fields, call this, set the end values, then call
    /// RangeEndBy with the same key.
    /// </summary>
    internal void RangeStartBy(int aKeyNumber)
    {
      m_RangeStartValues = new List<object>();
      for (int i = 0; i < m_Keys[aKeyNumber - 1].Length; i++)
      {
        FieldInfo l_ThisField = GetType().GetField(m_Keys[aKeyNumber - 1][i]);
        m_RangeStartValues.Add(l_ThisField.GetValue(this) ?? "");
      }
    }
    /// <summary>
    /// Captures the end values in the same way and activates the range for aKeyNumber. For example,
    /// clearing the fields, calling RangeStartBy(1), filling them with Fill, then calling
    /// RangeEndBy(1) covers every row on key 1.
    /// </summary>
    internal void RangeEndBy(int aKeyNumber)
    {
      m_RangeEndValues = new List<object>();
      for (int i = 0; i < m_Keys[aKeyNumber - 1].Length; i++)
      {
        FieldInfo l_ThisField = GetType().GetField(m_Keys[aKeyNumber - 1][i]);
        m_RangeEndValues.Add(l_ThisField.GetValue(this) ?? "");
      }
      m_RangeOnKey = aKeyNumber;
    }
    public int err()
    {
      return m_LastTableOppResult;
    }
    /// <summary>
    /// Writes the fields back according to m_RowState and then sets the state to Update, so a row
    /// saved once as an insert is updated on the next save. Parameters are named "@" plus the
    /// column name, matching the placeholders written into the statement.
    /// </summary>
    public bool SaveTable()
    {
      string l_DB = m_GPConnection.GPCompanyDB;
      if (IsSystem)
        l_DB = m_GPConnection.GPSystemDB;
      ncSqlQuery l_Query = m_GPConnection.CreateSqlQuery();
      if (m_RowState == RowStateENum.Insert)
      {
        // The column list takes every field with gpFieldAttrib, without the GPVersion filter
        // GetFieldColMappings applies.
        l_Query.Add("insert [{0}].dbo." + m_SQLTableName + " (", l_DB);
        FieldInfo[] allFields = GetType().GetFields();
        List<string> l_SQLNames = new List<string>();
        for (int i = 0; i < allFields.Length; i++)
        {
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)allFields[i].GetCustomAttribute(typeof(gpFieldAttrib));
          if (l_FieldAttrib != null)
          {
            l_SQLNames.Add(l_FieldAttrib.SQLName);
          }
        }
        l_Query.Add(string.Join(",", l_SQLNames));
        l_Query.Add(")");
        l_Query.Add("values (");
        List<string> l_SQLParams = new List<string>();
        for (int i = 0; i < allFields.Length; i++)
        {
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)allFields[i].GetCustomAttribute(typeof(gpFieldAttrib));
          if (l_FieldAttrib != null)
          {
            l_SQLParams.Add("@" + l_FieldAttrib.SQLName);
            object l_Value = allFields[i].GetValue(this);
            SqlDbType l_Type = l_FieldAttrib.SQLDBType.Value;
            // A uint is sent as four little-endian bytes with type Image: 0x01020304 becomes
            // {0x04, 0x03, 0x02, 0x01}.
            if (allFields[i].FieldType == typeof(uint))
            {
              uint l_Val = (uint)l_Value;
              l_Value = new byte[] {Convert.ToByte(l_Val & 0xff),
                                    Convert.ToByte((l_Val & 0xff00) >> 8),
                                    Convert.ToByte((l_Val & 0xff0000) >> 16),
                                    Convert.ToByte((l_Val & 0xff000000) >> 24)
                                    };
              l_Type = SqlDbType.Image;
            }
            // Milliseconds are removed before sending, so 10:15:30.250 is written as 10:15:30.000.
            if (l_Type == SqlDbType.DateTime)
            {
              DateTime l_DT = (DateTime)l_Value;
              l_DT -= new TimeSpan(0, 0, 0, 0, l_DT.Millisecond);
              l_Value = l_DT;
            }
            l_Query.AddParam("@" + l_FieldAttrib.SQLName,
                             l_Type,
                             l_Value);

            
          }
        }
        l_Query.Add(string.Join(",", l_SQLParams));
        l_Query.Add(")");

      }
      else if (m_RowState == RowStateENum.Update)
      {
        if (m_PrimaryKeyIndex == -1)
          throw new Exception("No primary key set");
        l_Query.Add("update [{0}].dbo." + m_SQLTableName + " set ", l_DB);
        FieldInfo[] allFields = GetType().GetFields();
        List<string> l_Values = new List<string>();
        for (int i = 0; i < allFields.Length; i++)
        {
          // Primary key fields are matched by C# field name and left out of the set list; they
          // appear only in the where clause.
          if (m_Keys[m_PrimaryKeyIndex].Contains(allFields[i].Name))
            continue;
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)allFields[i].GetCustomAttribute(typeof(gpFieldAttrib));
          if (l_FieldAttrib != null)
          {
            l_Values.Add(l_FieldAttrib.SQLName + "=@" + l_FieldAttrib.SQLName);
            object l_Value = allFields[i].GetValue(this);
            SqlDbType l_Type = l_FieldAttrib.SQLDBType.Value;
            if (allFields[i].FieldType == typeof(uint))
            {
              uint l_Val = (uint)l_Value;
              l_Value = new byte[] {Convert.ToByte(l_Val & 0xff),
                                    Convert.ToByte((l_Val & 0xff00) >> 8),
                                    Convert.ToByte((l_Val & 0xff0000) >> 16),
                                    Convert.ToByte((l_Val & 0xff000000) >> 24)
                                    };
              l_Type = SqlDbType.Image;
            }
            if (l_Type == SqlDbType.DateTime)
            {
              DateTime l_DT = (DateTime)l_Value;
              l_DT -= new TimeSpan(0, 0, 0, 0, l_DT.Millisecond);
              l_Value = l_DT;
            }
            l_Query.AddParam("@" + l_FieldAttrib.SQLName,
                             l_Type,
                             l_Value);
          }
        }
        l_Query.Add(string.Join(",", l_Values)+ " ");
        l_Query.Add("where ");
        for (int i = 0; i < m_Keys[m_PrimaryKeyIndex].Length; i++)
        {
          // Single throws if a primary key name matches no public field; key values are sent as
          // they are, without the uint or DateTime conversions used in the set list.
          FieldInfo l_ThisField = allFields.Single(r => r.Name == m_Keys[m_PrimaryKeyIndex][i]);
          gpFieldAttrib l_FieldAttrib = (gpFieldAttrib)l_ThisField.GetCustomAttribute(typeof(gpFieldAttrib));
          if (i != 0)
            l_Query.Add(" and ");
          l_Query.Add(l_FieldAttrib.SQLName + "=@" + l_FieldAttrib.SQLName);
          object l_Value = l_ThisField.GetValue(this);
          l_Query.AddParam("@" + l_FieldAttrib.SQLName, 
                           l_FieldAttrib.SQLDBType.Value, 
                           l_Value);
        }
      }
      else
      { 
        throw new NotSupportedException();
      }
      l_Query.Execute();
      m_LastTableOppResult = OKAY;
      m_RowState = RowStateENum.Update;
      return true;
    }
    /// <summary>
    /// Sentinel fillers for range ends: a 250-character string of 'Z', decimal.MaxValue and
    /// int.MaxValue. The first/next walks send the int and decimal sentinels in forms that smallint
    /// and numeric parameters accept.
    /// </summary>
    public static void Fill(ref string aString)
    {
      aString = new String('Z', 250);
    }
    public static void Fill(ref decimal aDecimal)
    {
      aDecimal = decimal.MaxValue;
    }
    public static void Fill(ref int aInt)
    {
      aInt = int.MaxValue;
    }
  }
}
