/*
 * Attributes that name a record class's SQL table and each field's SQL column and SqlDbType, with
 * an optional GP version number.
 */
using System;
using System.Data;

namespace QUAVOVEX.ALDETIX
{
    #region Attributes

    public class gpTableAttrib: Attribute
    {
        public string SQLName;
    }

    public class gpFieldAttrib: Attribute
    {
        public string SQLName;
        /// <summary>
        /// This is nullable, so the parameterless constructor leaves it null. GPVersion stays 0
        /// unless the three-argument constructor sets it.
        /// </summary>
        public SqlDbType? SQLDBType;
        public int GPVersion;

        public gpFieldAttrib()
        {
        }

        public gpFieldAttrib(String aSQLName, SqlDbType aSQLDBType)
        {
            this.SQLName = aSQLName;
            this.SQLDBType = aSQLDBType;
        }

        public gpFieldAttrib(String aSQLName, SqlDbType aSQLDBType, int aGPVersion)
        {
            this.SQLName = aSQLName;
            this.SQLDBType = aSQLDBType;
            this.GPVersion = aGPVersion;
        }
    }


    #endregion Attributes
}
