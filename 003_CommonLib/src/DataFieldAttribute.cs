/*
 * Custom attribute that stores a field name and an optional PK string, both set through its
 * constructors and changeable later through read-write properties.
 */
using System;

namespace CommonLib
{
    public class DataFieldAttribute : Attribute
    {
        private string _FieldName;
        private string _PK;
        /// <summary>
        /// With this constructor, PK stays null until it is assigned through the property.
        /// </summary>
        public DataFieldAttribute(string fieldname)
        {
            _FieldName = fieldname;
        }
        public DataFieldAttribute(string fieldname,string pk)
        {
            _FieldName = fieldname;
            _PK = pk;
        }

        public string PK
        {
            get { return _PK; }
            set { _PK = value; }
        }

        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
    }
}
