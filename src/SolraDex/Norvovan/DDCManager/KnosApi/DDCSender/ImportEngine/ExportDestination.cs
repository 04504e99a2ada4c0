/*
 * Describes publication types through a shared base holding a class id, name and description, plus
 * variants that hold lists of destination or source fields. The KnownType attributes let the data
 * contract serializer read and write the derived types wherever the base type is declared.
 * ExportToIndiceDaConservare adds helpers that build and append destination fields one at a time.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    [DataContract]
    [KnownType(typeof(ExportDestination))]
    [KnownType(typeof(ExportPubblicationSource))]
    public class PubblicationTypeDescriptor
    {
        [DataMember]
        public virtual int IdClass { get; set; }

        [DataMember]
        public string ClassName { get; set; }
        [DataMember]
        public string Description { get; set; }
    }

    [DataContract]
    [KnownType(typeof(ExportToIndiceDaConservare))]
    public class ExportDestination : PubblicationTypeDescriptor
    {
        private List<DestinationFieldConfiguration> availableFields;

        [DataMember]
        public List<DestinationFieldConfiguration> AvailableFields
        {
            get
            {
                return availableFields;
            }
            // Every assignment of the list, including the one made by the serializer, calls the
            // hook below. A derived class can override it to react to the new fields.
            set
            {
                availableFields = value;
                OnAvailableFieldChanged();
            }
        }

        protected virtual void OnAvailableFieldChanged()
        {
        }
    }

    [DataContract]

    public class ExportPubblicationSource : PubblicationTypeDescriptor
    {
        [DataMember]
        public List<SourceDataFieldConfiguration> AvailableFields { get; set; }
    }

    [DataContract]
    public class ExportToIndiceDaConservare : ExportDestination
    {
        [DataMember]
        public bool IsActiveCicle { get; set; }
        [DataMember]
        public string DataContractName { get; set; }



        [OnDeserialized]
        void SetValuesOnDeserialized(StreamingContext context)
        {
        }

        internal DestinationFieldConfiguration AddField(string dbColumnName, DestinationDataType destinationDataType, string label)
        {
            // Uses the column name as its own group id, so the new field's GroupDescription is
            // null.
            return AddField(dbColumnName, dbColumnName, destinationDataType, label);
        }
        /// <summary>
        /// Creates the list on first use. There is no check for an existing column with the same
        /// name, so repeated calls append duplicate entries.
        /// </summary>
        internal DestinationFieldConfiguration AddField(string dbColumnName, string fieldGroupId, DestinationDataType destinationDataType, string label)
        {
            if (this.AvailableFields == null)
                this.AvailableFields = new List<DestinationFieldConfiguration>();

            // Initializers run in the order written. FieldDataType is set first, and the later
            // IsReaderPatternRequired = false only raises a notification, so the pattern flag
            // still follows the data type.
            var newField = new DestinationFieldConfiguration
            {
                ColumnName = dbColumnName,
                DbColumnName = dbColumnName,
                FieldDataType = destinationDataType,
                IsReaderPatternRequired = false,
                Label = label,
                FieldGroupId = fieldGroupId
            };

            this.AvailableFields.Add(newField);
            return newField;
        }


        public override string ToString()
        {
            // For example, IdClass 7, Description "Invoices" and ClassName "Inv" give "7, Invoices
            // - (Inv)".
            return string.Format("{0}, {1} - ({2})", this.IdClass, this.Description, this.ClassName);
        }
    }
}
