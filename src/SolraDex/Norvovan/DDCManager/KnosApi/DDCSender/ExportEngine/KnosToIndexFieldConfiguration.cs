using System;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine
{
    /// <summary>
    /// Maps a source field or a constant value to an index field.
    /// </summary>
    [DataContract]
    public class KnosToIndexFieldConfiguration : ExportFieldMappingDefinition<SourceDataFieldConfiguration>
    {
        private bool isConstantValue;

        /// <summary>
        /// Gets or sets a value indicating whether a Constant Value is used as Source.
        /// </summary>
        /// <value>
        /// A <see cref="Boolean"/> value that indicates whether a Constant Value is used as Source.
        /// </value>
        [DataMember]
        public bool IsConstantValue
        {
            get { return isConstantValue; }
            set
            {
                if (isConstantValue != value)
                {
                    isConstantValue = value;
                    OnPropertyChanged("IsConstantValue");
                }
            }
        }

        private string constantValue;

        /// <summary>
        /// Gets or sets the constant value that is used as source.
        /// </summary>
        /// <value>
        /// This <see cref="string">String</see> contains the constant value that is used as source.
        /// </value>
        [DataMember]
        public string ConstantValue
        {
            get { return constantValue; }
            set
            {
                if (constantValue != value)
                {
                    constantValue = value;
                    OnPropertyChanged("ConstantValue");
                }
            }
        }

        SourceDataFieldConfiguration subDetailsSourceDataConfiuguration = null;

        /// <summary>
        /// Rappresenta la configurazione corrente per dettagli complessi
        /// </summary>
        [DataMember]
        public SourceDataFieldConfiguration SubDetailsSourceDataConfiguration
        {
            get { return subDetailsSourceDataConfiuguration; }
            set {
                // Reference comparison: assigning an equal but separate object still notifies.
                if (!object.ReferenceEquals(value, subDetailsSourceDataConfiuguration))
                {
                    subDetailsSourceDataConfiuguration = value;
                    OnPropertyChanged("SubDetailsSourceDataConfiguration");
                }
            }
        }

       

    }
}
