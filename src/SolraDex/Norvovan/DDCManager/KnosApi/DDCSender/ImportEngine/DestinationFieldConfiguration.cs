/*
 * Describes one target column of a mapping: its display and database names, data type, mandatory
 * flag and settings for sub-object decoding. Most setters raise PropertyChanged only when the
 * value really changes. IsReaderPatternRequired and IsSubObjectsFilterRequired are computed from
 * FieldDataType; their setters discard the assigned value and only raise a notification. Equality
 * and hashing use DbColumnName alone, ignoring case, while ConfigId gives each instance its own
 * identity.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    [DataContract]
    public class DestinationFieldConfiguration:FieldConfiguration, IDataFieldConfiguration

    {
        

        #region ctor

        public DestinationFieldConfiguration()
        {
            cfgId = Guid.NewGuid();
        }

        /// <summary>
        /// Not a data member, so it is not serialized. The data contract serializer does not run
        /// the constructor, which is why ConfigId regenerates a GUID when this is null.
        /// </summary>
        private Guid? cfgId;

        #endregion

        /// <summary>
        /// For example, ColumnName "Amount" and not mandatory give "Refresh Amount, False, "
        /// followed by the GUID.
        /// </summary>
        public string DebugString
        {
            get 
            {
                return string.Format("Refresh {0}, {1}, {2}", ColumnName, IsMandatory, ConfigId);
            }
        }

        /// <summary>
        /// Identity separate from Equals, which treats two entries with the same DbColumnName as
        /// equal even when their ConfigId values differ.
        /// </summary>
        public Guid ConfigId
        {
            get
            {
                if (cfgId == null)
                    cfgId = System.Guid.NewGuid();
                 return cfgId.Value;
            }
            set
            {
                cfgId = value;
            }
        }

        bool isMandatory;
        [DataMember]
        public bool IsMandatory
        {
            get { return isMandatory; }
            set
            {
                if ((value != isMandatory))
                {
                    isMandatory = value;
                    OnPropertyChanged("IsMandatory");
                }
            }
        }
    
        bool isWellKnownDestination;
        [DataMember]
        public bool IsWellKnownDestination
        {
            get { return isWellKnownDestination; }
            set
            {
                if ((value != isWellKnownDestination))
                {
                    isWellKnownDestination = value;
                    OnPropertyChanged("IsWellKnownDestination");
                }
            }
        }

        string columnName;
        /// <summary>
        /// Gets or sets the Xml column name.
        /// </summary>
        [DataMember]
        public string ColumnName
        {
            get
            {
                return columnName;
            }
            set
            {
                if (!string.Equals(value, columnName))
                {
                    columnName = value;
                    OnPropertyChanged("ColumnName");
                }
            }
        }

        string dbColumnName;
        /// <summary>
        /// Gets or sets the DB column name.
        /// </summary>
        [DataMember]
        public string DbColumnName
        {
            get
            {
                return dbColumnName;
            }
            set
            {
                if (!string.Equals(value, dbColumnName))
                {
                    dbColumnName = value;
                    OnPropertyChanged("DbColumnName");
                }
            }
        }


        DestinationDataType destinationDataType;
        /// <summary>
        /// Gets or sets the property <see cref="DestinationDataType">DataType</see>.
        /// </summary>
        [DataMember]
        public DestinationDataType FieldDataType
        {
            get { return destinationDataType; }
            set
            {

                // Assigning IsReaderPatternRequired here only raises its notification. The getter
                // recomputes the value from the new type.
                if (value != destinationDataType)
                {
                    this.IsReaderPatternRequired = true;
                    destinationDataType = value;
                    OnPropertyChanged("FieldDataType");
                }

                // Raised on every assignment, even when the type is unchanged, since
                // IsSubObjectsFilterRequired is derived from FieldDataType.
                OnPropertyChanged("IsSubObjectsFilterRequired");
            }
        }

        [DataMember]
        public bool IsReaderPatternRequired
        {
            get 
            {
                // Only Numeric, Decimal and DateTime need a read pattern; every other type,
                // including values outside the listed cases, gives false. For example, Decimal
                // gives true and String gives false.
                switch (FieldDataType)
                {
                    case DestinationDataType.NotAvailable:
                    case DestinationDataType.Boolean:
                    case DestinationDataType.String:
                    case DestinationDataType.LongString:
                    case DestinationDataType.ObjectType:
                        return false;
                    case DestinationDataType.Numeric:
                    case DestinationDataType.Decimal:
                    case DestinationDataType.DateTime:
                        return true;
                    default:
                        return false;
                }
            }
            // The assigned value is discarded. Any assignment, including one made by the
            // serializer, only notifies listeners.
            set
            {
                OnPropertyChanged("IsReaderPatternRequired");
            }
        }


        public override bool Equals(object obj)
        {
            var val= obj as DestinationFieldConfiguration;
            if (val == null)
                return false;
            
            // Compares only dbColumnName with invariant-culture case-insensitive matching, so
            // "AMOUNT" equals "amount". Two entries whose names are both null are equal.
            return string.Equals(this.dbColumnName, val.dbColumnName, StringComparison.InvariantCultureIgnoreCase);
                
        }

        /// <summary>
        /// The hash ignores case like Equals, so "A" and "a" are equal and hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            // A null name hashes to -1, consistent with two null names being equal.
            if(dbColumnName == null)
                return -1;
            return StringComparer.InvariantCultureIgnoreCase.GetHashCode(dbColumnName);
        }

        [DataMember]
        public string FieldGroupId { get; set; }

        public string GroupDescription
        {
            // Null when FieldGroupId equals ColumnName under ordinal comparison, meaning the field
            // is its own group. AddField called without a separate group id produces this case.
            get { return (FieldGroupId == ColumnName) ? null : FieldGroupId; }
        }


        [DataMember]
        public bool IsSubObjectsFilterRequired
        {
            get
            {
                // True only for ObjectType. Like IsReaderPatternRequired, its setter ignores the
                // value and only notifies.
                return FieldDataType == DestinationDataType.ObjectType;
            }
            set
            {
                OnPropertyChanged("IsSubObjectsFilterRequired");
            }
        }

        [DataMember]
        public ExportDestination SubObjectFilterSource { get; set; }

        #region sub objects regarding field

        /// <summary>
        /// Nested destination for sub-object fields. Unlike most properties here, its setter raises
        /// no change notification.
        /// </summary>
        DestinationFieldConfiguration subDestinationFilterConfiguration = null;
        [DataMember]
        public DestinationFieldConfiguration SubDestinationFilterConfiguration
        {
            get { return subDestinationFilterConfiguration; }
            set { subDestinationFilterConfiguration = value; }
        }

        bool isSubObjectDecodeMandatory;
        [DataMember]
        public bool IsSubObjectDecodeMandatory
        {
            get
            {
                return isSubObjectDecodeMandatory;
            }
            set
            {
                if (this.isSubObjectDecodeMandatory != value)
                {
                    isSubObjectDecodeMandatory = value;
                    OnPropertyChanged("IsSubObjectDecodeMandatory");
                }
            }
        }
        bool isSubObjectMultipleDecodeAllowed;
        [DataMember]
        public bool IsSubObjectMultipleDecodeAllowed
        {
            get
            {
                return isSubObjectMultipleDecodeAllowed;
            }
            set
            {
                if (this.isSubObjectMultipleDecodeAllowed!= value)
                {
                    isSubObjectMultipleDecodeAllowed= value;
                    OnPropertyChanged("IsSubObjectMultipleDecodeAllowed");
                }
            }
        }


        #endregion

        /// <summary>
        /// Not a data member, so it is not persisted and reads false after deserialization.
        /// </summary>
        public bool IsOptional { get;set;}
    }
}
