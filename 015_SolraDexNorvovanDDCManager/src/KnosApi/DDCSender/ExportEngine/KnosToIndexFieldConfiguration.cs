/*
 * An export field mapping whose value comes either from a source data field or from a constant. It
 * also carries a second source configuration for sub-details and a validation flag.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine
{
    using System;
    using System.Runtime.Serialization;

    using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

    [DataContract]
    public class KnosToIndexFieldConfiguration : ExportFieldMappingDefinition<SourceDataFieldConfiguration>
    {
        #region SourceData

        bool isConstantValue;
        string constantValue;

        SourceDataFieldConfiguration subDetailsSourceDataConfiuguration;

        bool isValidated;


        [DataMember]
        public bool IsConstantValue
        {
            get { return isConstantValue; }
            // Each setter notifies through the inherited OnPropertyChanged only when the value
            // actually changes, so writing the same value again raises nothing.
            set
            {
                if (this.isConstantValue != value)
                {
                    this.isConstantValue = value;
                    OnPropertyChanged("IsConstantValue");
                }
            }
        }

        [DataMember]
        public string ConstantValue
        {
            get { return constantValue; }
            set
            {
                if (this.constantValue != value)
                {
                    this.constantValue = value;
                     OnPropertyChanged("ConstantValue");
                }
            }
        }

        /// <summary>
        /// The setter compares with != before notifying, and the notification name matches the
        /// property name even though the backing field is spelled differently.
        /// </summary>
        [DataMember]
        public SourceDataFieldConfiguration SubDetailsSourceDataConfiguration
        {
            get
            {
                return subDetailsSourceDataConfiuguration;
            }
            set
            {
                if (value != subDetailsSourceDataConfiuguration)
                {
                    subDetailsSourceDataConfiuguration = value;
                    OnPropertyChanged("SubDetailsSourceDataConfiguration");
                }
            }
        }


        /// <summary>
        /// Change is tested with bool.Equals, so setting true twice raises "IsValidated" only once.
        /// </summary>
        [DataMember]
        public bool IsValidated
        {
            get
            {
                return this.isValidated;
            }
            set
            {
                if (!value.Equals(this.isValidated))
                {
                    isValidated = value;
                    OnPropertyChanged("IsValidated");
                }
            }
        }

        #endregion
    }


    
}
