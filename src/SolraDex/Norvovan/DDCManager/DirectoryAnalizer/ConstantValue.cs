/*
 * Wraps a single fixed string so it can be passed wherever the Knos API expects an IKnosAttrValue,
 * such as the value of a where clause on a source query. Only Value carries data. The metadata
 * properties return fixed answers, and the emptiness checks all look at Value. The To...
 * conversions parse Value again on every call rather than keeping a result.
 */
using Knos.API.COM;
using System;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    /// <summary>
    /// Classe di servizio per il passaggio dei valori delle clausole where dei source di knos
    /// </summary>
    class ConstantValue : IKnosAttrValue
    {
        /// <summary>
        /// This is the only state of the object. Set it before the instance is handed to a query,
        /// since every other member reads it at call time.
        /// </summary>
        public string Value { get; set; }

        #region Unsupported methods
        public string AttrName
        {
            get
            {
                return "";
            }
        }

        public string ColumnName
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Always reported as a string, whatever Value holds, so the constant is treated as text.
        /// </summary>
        public EnumKnosDataType DataType
        {
            get
            {
                return EnumKnosDataType.kDtString;
            }
        }

        public bool Hidden
        {
            get
            {
                return false;
            }
        }

        public EnumKnosHtmlDataFormat HtmlDataFormat
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public string HtmlDataFormatSize
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// IsEmpty, IsUndefined and IsEmptyOrUndefined share one rule: a null, empty or
        /// whitespace-only Value counts as empty, so "  " is both empty and undefined.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return string.IsNullOrWhiteSpace(Value);
            }
        }

        public bool IsEmptyOrUndefined
        {
            get
            {
                return string.IsNullOrWhiteSpace(Value);
            }
        }

        public bool IsUndefined
        {
            get
            {
                return string.IsNullOrWhiteSpace(Value);
            }
        }

        /// <summary>
        /// Read-only and not required, which fits an object whose value is only read back and is
        /// never written through SetValue.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool Required
        {
            get
            {
                return false;
            }
        }

        public IKnosResult SetValue(EnumKnosDataType dataType, string columnName, string attrName, object value, IKnosDataFormat dataFormat = null)
        {
            throw new NotImplementedException();
        }

        public bool ToBoolean(bool defaultValue = false, IKnosDataFormat dataFormat = null)
        {
            bool outVal;
            // bool.TryParse accepts only true or false, in any letter case and with surrounding
            // whitespace. Anything else, such as "yes" or null, returns defaultValue.
            return bool.TryParse(Value, out outVal) ? outVal : defaultValue;
        }

        public DateTime ToDateTime(IKnosDataFormat dataFormat = null)
        {
            DateTime outVal;
            // General parsing runs first. Only when it fails is the compact form tried, with a
            // colon between the date and time parts, read as universal time. If both fail, the
            // call throws instead of returning a default.
            if (DateTime.TryParse(Value, out outVal))
                return outVal;
            else if (DateTime.TryParseExact(Value, "yyyyMMdd:HHmmss", null, System.Globalization.DateTimeStyles.AssumeUniversal, out outVal))
                return outVal;
            throw new Exception("Impossibile convertire la stringa in data");
        }

        public double ToDouble(double defaultValue = 0, IKnosDataFormat dataFormat = null)
        {
            double outVal;
            // Parsing uses the current culture, so the decimal separator follows the machine
            // settings. A Value that cannot be parsed returns defaultValue.
            if (double.TryParse(Value, out outVal))
                return outVal;
            return defaultValue;

        }

        public int ToInt32(int defaultValue = 0, IKnosDataFormat dataFormat = null)
        {
            Int32 outVal;
            // "12" gives 12, while "12.5" or a number beyond the Int32 range fails TryParse and
            // returns defaultValue.
            if (Int32.TryParse(Value, out outVal))
                return outVal;
            return defaultValue;
        }

        public IKnosEnumList ToKnosEnumList()
        {
            throw new NotImplementedException();
        }

        public IKnosObjectViewList ToKnosObjectViewList()
        {
            throw new NotImplementedException();
        }

        public string ToString(string defaultValue = null, IKnosDataFormat dataFormat = null)
        {
            // Returns Value unchanged, including when it is null.
            return Value;
        }

        public object ToVariant(object defaultValue = null, IKnosDataFormat dataFormat = null)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
