using System;
using System.Collections.Generic;
using System.Globalization;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.Common.KnosApiInterop
{
    /// <summary>
    /// Attributo da scrivere in una pubblicazione Knos: nome (chiave della mappatura o, se IsAlreadyMapped, nome/colonna Knos)
    /// e valore tipizzato nelle classi derivate
    /// </summary>
    public abstract class AttributeDataBC
    {
        protected AttributeDataBC(string attributeName)
        {
            AttributeName = attributeName;
        }

        public string AttributeName { get; private set; }

        /// <summary>
        /// Il nome è già quello dell'attributo/colonna Knos e non va cercato nella mappatura
        /// </summary>
        public bool IsAlreadyMapped { get; set; }

        /// <summary>
        /// Il valore può essere scritto in un campo del tipo indicato
        /// </summary>
        public abstract bool IsCompatible(DestinationDataType destinationType);

        /// <summary>
        /// Condizione SQL "[colonna] = valore" per cercare la pubblicazione con questo valore ([colonna] IS NULL se il valore manca)
        /// </summary>
        public virtual string GetSqlClauseValueStr(string dbColumnName)
        {
            if (string.IsNullOrWhiteSpace(dbColumnName))
                return null;

            string sqlValue = GetSqlValue();
            if (sqlValue == null)
                return $"[{dbColumnName}] IS NULL";

            return $"[{dbColumnName}] = {sqlValue}";
        }

        /// <summary>
        /// Valore come letterale SQL, null se manca
        /// </summary>
        protected abstract string GetSqlValue();

        protected static string SqlString(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }
    }

    public abstract class AttributeData<T> : AttributeDataBC
    {
        protected AttributeData(string attributeName) : base(attributeName)
        {
        }

        public T Value { get; set; }

        public override string ToString()
        {
            return $"{AttributeName}={Value}";
        }
    }

    public class AttributeString : AttributeData<string>
    {
        public AttributeString(string attributeName) : base(attributeName) { }

        public override bool IsCompatible(DestinationDataType destinationType)
        {
            return destinationType == DestinationDataType.String || destinationType == DestinationDataType.LongString;
        }

        protected override string GetSqlValue()
        {
            return Value == null ? null : SqlString(Value);
        }
    }

    public class AttributeIntValue : AttributeData<int?>
    {
        public AttributeIntValue(string attributeName) : base(attributeName) { }

        public override bool IsCompatible(DestinationDataType destinationType)
        {
            return destinationType == DestinationDataType.Int || destinationType == DestinationDataType.Numeric || destinationType == DestinationDataType.Decimal;
        }

        protected override string GetSqlValue()
        {
            return Value.HasValue ? Value.Value.ToString(CultureInfo.InvariantCulture) : null;
        }
    }

    public class AttributeDecimalValue : AttributeData<decimal?>
    {
        public AttributeDecimalValue(string attributeName) : base(attributeName) { }

        public override bool IsCompatible(DestinationDataType destinationType)
        {
            return destinationType == DestinationDataType.Decimal || destinationType == DestinationDataType.Numeric;
        }

        protected override string GetSqlValue()
        {
            return Value.HasValue ? Value.Value.ToString(CultureInfo.InvariantCulture) : null;
        }
    }

    public class AttributeDateTime : AttributeData<DateTime?>
    {
        public AttributeDateTime(string attributeName) : base(attributeName) { }

        public override bool IsCompatible(DestinationDataType destinationType)
        {
            return destinationType == DestinationDataType.DateTime;
        }

        /// <summary>
        /// Stesso formato con cui la data viene scritta in Knos (yyyy-MM-dd HH:mm:ss)
        /// </summary>
        protected override string GetSqlValue()
        {
            return Value.HasValue ? SqlString(Value.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)) : null;
        }
    }

    public class AttributeBoolean : AttributeData<bool?>
    {
        public AttributeBoolean(string attributeName) : base(attributeName) { }

        public override bool IsCompatible(DestinationDataType destinationType)
        {
            return destinationType == DestinationDataType.Boolean;
        }

        protected override string GetSqlValue()
        {
            return Value.HasValue ? (Value.Value ? "1" : "0") : null;
        }
    }

    /// <summary>
    /// Pubblicazioni collegate (attributo multivalore di Knos)
    /// </summary>
    public class AttributeObjectValue : AttributeData<List<int>>
    {
        public AttributeObjectValue(string attributeName) : base(attributeName) { }

        public override bool IsCompatible(DestinationDataType destinationType)
        {
            return destinationType == DestinationDataType.ObjectType;
        }

        /// <summary>
        /// I collegamenti non sono colonne dell'indice: non servono come chiave di ricerca
        /// </summary>
        public override string GetSqlClauseValueStr(string dbColumnName)
        {
            return null;
        }

        protected override string GetSqlValue()
        {
            return null;
        }
    }
}
