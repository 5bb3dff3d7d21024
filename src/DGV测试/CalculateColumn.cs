/*
 * Holds the settings and computed result of summary columns, plus a list of them looked up by
 * column name. Each CalculateColumn caches a lower-cased copy of its name and a formatted text of
 * its value at the moment those are set. ColumnName must therefore be set for name lookup to work,
 * and Format must be set before Value for the text to use it. The collection replaces entries by
 * case-insensitive name and finds them either by name or by ColIndex.
 */
using System;
using System.Collections.Generic;


namespace FormTest.DGV测试
{
    public class CalculateColumn
    {
        #region ""
        private String _columnName = "";
        private Int32 _colIndex = 0;
        private FormulaType _formulaType = FormulaType.Count;
        private String _extFormulaString = String.Empty;
        private Decimal _value = 0;
        /// <summary>
        /// Standard .NET numeric format string, applied only at the moment Value is assigned.
        /// </summary>
        private String _format = "N2";
        private String _valueText = String.Empty;
        private String _lowerColName = String.Empty;
        private Boolean _calculateTag = true;
 
        #endregion ""


        #region ""
        public String ColumnName
        {
            get
            {
                return _columnName;
            }
            set
            {
                _columnName = value;
                // The cached lower-case copy lets GetColByColName compare without lowering every
                // entry again; a null name throws here.
                _lowerColName = _columnName.ToLower();
            }
        }

        public Int32 ColIndex
        {
            get
            {
                return _colIndex;
            }
            set
            {
                _colIndex = value;
            }
        }

        public FormulaType FormulaType
        {
            get
            {
                return _formulaType;
            }
            set
            {
                _formulaType = value;
            }
        }


        public String ExtFormulaString
        {
            get
            {
                return _extFormulaString;
            }
            set
            {
                _extFormulaString = value;
            }
        }

        public Decimal Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                try
                {
                    // Text is built once here, so a later Format change does not reach ValueText
                    // until Value is set again; e.g. 1234.5 with N2 gives 1,234.50 under an
                    // English culture.
                    _valueText = _value.ToString(this.Format);
                }
                catch
                {
                    // An invalid format string throws FormatException, and the plain default text
                    // is kept instead.
                    _valueText = _value.ToString();
                }
            }

        }

        public String Format
        {
            get
            {
                return _format;
            }
            set
            {
                _format = value;
            }

        }
        public String ValueText
        {
            get 
            {
                // With CalculateTag false the text reads as empty while Value itself is kept.
                if (CalculateTag)
                    return _valueText;
                else
                    return "";
            }
        }

        public String LowerColName
        {
            get
            {
                return _lowerColName;
            }
        }

        public Boolean CalculateTag
        {
            get
            {
                return _calculateTag;
            }
            set
            {
                _calculateTag = value;
            }
        }
        #endregion ""
    }


    public class CalculateColumnCollection : List<CalculateColumn>
    {
        /// <summary>
        /// 设置 CalculateColumn对象
        /// </summary>
        /// <param name="col">CalculateColumn 类的对象</param>
        public void SetCalColumn(CalculateColumn col)
        {
            // Matching is by name, not ColIndex, so two entries may still share a ColIndex;
            // GetColByIndex then returns the earlier one.
            CalculateColumn existing = GetColByColName(col.ColumnName);

            if (existing == null)     //说明没有这个对象
            {
                Add(col);
            }
            else
            {
                // The new object takes the old one's place but moves to the end of the list
                // instead of keeping its position.
                Remove(existing);
                Add(col);
            }


        }

        public CalculateColumn GetColByIndex(Int32 colIndex)
        {
            for (Int32 i = 0; i < Count; i++)
            {
                if (this[i].ColIndex  == colIndex)
                    return this[i];
            }

            // Null when no entry has that ColIndex, so callers must check the result.
            return null;
        }

        public CalculateColumn GetColByColName(String colName)
        {
            // Lower-casing both sides makes the match case-insensitive, e.g. "Amount" finds an
            // entry named "AMOUNT"; a null colName throws.
            String lowerName = colName.ToLower();
            for (Int32 i = 0; i < this.Count; i++)
            {
                if (this[i].LowerColName == lowerName)
                    return this[i];
            }

            return null;
        }

    }


}
