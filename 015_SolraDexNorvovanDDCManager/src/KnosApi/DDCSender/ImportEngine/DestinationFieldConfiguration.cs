using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;


namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{

    [DataContract]
    public class DestinationFieldConfiguration : FieldConfiguration, IDataFieldConfiguration, INotifyPropertyChanged
    {
        private Guid? cfgId;

        private bool isMandatory;
        private bool isWellKnownDestination;
        private string columnName;
        private string dbColumnName;

        private DestinationDataType destinationDataType;
        private DestinationFieldConfiguration subDestinationFilterConfiguration;

        private bool isSubObjectDecodeMandatory;
        private bool isSubObjectMultipleDecodeAllowed;

        /// <summary>
        /// Initializes a new instance of the <see cref="DestinationFieldConfiguration"/> class.
        /// </summary>
        public DestinationFieldConfiguration()
        {
            cfgId = Guid.NewGuid();
        }

        /// <summary>
        /// Gets the debug string.
        /// </summary>
        /// <value>
        /// The debug string.
        /// </value>
        public string DebugString
        {
            get
            {
                return string.Format("Refresh {0}, {1}, {2}", ColumnName, IsMandatory, ConfigId);
            }
        }

        /// <summary>
        /// Gets or sets the configuration identifier, creating one when missing.
        /// </summary>
        /// <value>
        /// The configuration identifier.
        /// </value>
        public Guid ConfigId
        {
            get
            {
                if (!cfgId.HasValue)
                {
                    cfgId = Guid.NewGuid();
                }

                return cfgId.Value;
            }

            set
            {
                cfgId = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is mandatory.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is mandatory; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsMandatory
        {
            get
            {
                return isMandatory;
            }

            set
            {
                if (value != isMandatory)
                {
                    isMandatory = value;
                    OnPropertyChanged("IsMandatory");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a well-known destination.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a well-known destination; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsWellKnownDestination
        {
            get
            {
                return isWellKnownDestination;
            }

            set
            {
                if (value != isWellKnownDestination)
                {
                    isWellKnownDestination = value;
                    OnPropertyChanged("IsWellKnownDestination");
                }
            }
        }



        /// <summary>
        /// Gets or sets the name of the column
        /// </summary>
        /// <value>
        /// The name of the column.
        /// </value>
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

        /// <summary>
        /// Gets or sets the name of the column nel DB.
        /// </summary>
        /// <value>
        /// The name of the column del DB.
        /// </value>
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

        /// <summary>
        /// Gets or sets the type of the destination field data.
        /// </summary>
        /// <value>
        /// The type of the destination field data.
        /// </value>
        [DataMember]
        public DestinationDataType FieldDataType
        {
            get
            {
                return destinationDataType;
            }

            set
            {
                if (value != destinationDataType)
                {
                    IsReaderPatternRequired = true;
                    destinationDataType = value;
                    OnPropertyChanged("FieldDataType");
                }

                OnPropertyChanged("IsSubObjectsFilterRequired");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is reader pattern required.
        /// For example arrived string XXXXXXXXXX and the destination DateTime so need to write the reader to the destination.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is reader pattern required; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsReaderPatternRequired
        {
            get
            {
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
            set
            { OnPropertyChanged("IsReaderPatternRequired"); }
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            DestinationFieldConfiguration objDest = obj as DestinationFieldConfiguration;
            if (objDest == null)
            {
                return false;
            }

            return string.Equals(this.dbColumnName, objDest.dbColumnName, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            if (this.dbColumnName == null)
            {
                return -1;
            }

            return StringComparer.InvariantCultureIgnoreCase.GetHashCode(this.dbColumnName);
        }


        #region Groups

        /// <summary>
        /// Gets or sets the group to which the destination field belongs.
        /// </summary>
        [DataMember]
        public string FieldGroupId { get; set; }

        /// <summary>
        /// Gets the group description, when it is the same as the destination field returns null.
        /// </summary>
        public string GroupDescription
        {
            get
            {
                if (this.FieldGroupId == this.ColumnName)
                {
                    return null;
                }
                else
                {
                    return FieldGroupId;
                }
            }
        }

        #endregion
        #region Sub objects

        /// <summary>
        /// Gets or sets a value indicating whether this instance is filter required.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is filter required; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsSubObjectsFilterRequired
        {
            get
            {
                return this.FieldDataType == DestinationDataType.ObjectType;
            }

            set
            {
                OnPropertyChanged("IsSubObjectsFilterRequired");
            }
        }

        /// <summary>
        /// Gets or sets the sub objects filter source.
        /// </summary>
        /// <value>
        /// The sub objects filter source.
        /// </value>
        [DataMember]
        public ExportDestination SubObjectFilterSource { get; set; }

        /// <summary>
        /// Gets or sets the sub destination filter configuration.
        /// </summary>
        /// <value>
        /// The sub objects filter configuration.
        /// </value>
        [DataMember]
        public DestinationFieldConfiguration SubDestinationFilterConfiguration
        {
            get
            {
                return this.subDestinationFilterConfiguration;
            }

            set
            {                
                subDestinationFilterConfiguration = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is sub object decode mandatory.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is sub object decode mandatory; otherwise, <c>false</c>.
        /// </value>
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
                    this.isSubObjectDecodeMandatory = value;
                    OnPropertyChanged("IsSubObjectDecodeMandatory");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is sub object multiple decode allowed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is sub object multiple decode allowed; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsSubObjectMultipleDecodeAllowed
        {
            get
            {
                return isSubObjectMultipleDecodeAllowed;
            }
            set
            {
                if (isSubObjectMultipleDecodeAllowed != value)
                {
                    isSubObjectMultipleDecodeAllowed = value;
                    OnPropertyChanged("IsSubObjectMultipleDecodeAllowed");
                }
            }
        }


        #endregion


        #region Optional

        /// <summary>
        /// Determines whether this instance is optional.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance is optional; otherwise, <c>false</c>.
        /// </returns>
        public bool IsOptional
        {
            get;
            set;
        }

        #endregion
    }

}
