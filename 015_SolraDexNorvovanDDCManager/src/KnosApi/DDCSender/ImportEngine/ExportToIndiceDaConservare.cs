/*
 * A destination type that builds its own field list through AddField. It also carries an active
 * flag and a data contract name.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class ExportToIndiceDaConservare:ExportDestination
    {
        
        [DataMember]
        public bool IsActiveCicle { get; set; }

        [DataMember]
        public string DataContractName { get; set; }

        [OnDeserialized]
        void SetValuesOnDeserialized(StreamingContext context)
        {

        }

        /// <summary>
        /// This overload uses the column name as the field group id as well, so AddField("NUM", t,
        /// "Number") gives group id "NUM".
        /// </summary>
        internal DestinationFieldConfiguration AddField(string dbColumnName, DestinationDataType destinationDataType, string label)
        {
            return AddField(dbColumnName, dbColumnName, destinationDataType, label);
        }
        /// <summary>
        /// Creates a field whose ColumnName and DbColumnName are both dbColumnName and whose
        /// IsReaderPatternRequired is false, appends it, and returns it so the caller can adjust it
        /// further.
        /// </summary>
        internal DestinationFieldConfiguration AddField(string dbColumnName, string fieldGroupId, DestinationDataType destinationDataType, string label)
        {
            // Creating the list goes through the setter, so OnAvailableFieldChanged runs once
            // here. The Add calls that follow do not invoke it.
            if (AvailableFields == null)
            {
                AvailableFields = new List<DestinationFieldConfiguration>();
            }
            DestinationFieldConfiguration res = new DestinationFieldConfiguration()
            {
                ColumnName = dbColumnName,
                DbColumnName = dbColumnName,
                FieldDataType = destinationDataType, 
                IsReaderPatternRequired = false,
                Label = label,
                FieldGroupId = fieldGroupId
            };
            AvailableFields.Add(res);
            return res;
        }

        /// <summary>
        /// For IdClass 12, Description "Invoices" and ClassName "INV" this returns "12, Invoices -
        /// (INV)".
        /// </summary>
        public override string ToString()
        {
            return String.Format(@"{0}, {1} - ({2})",this.IdClass, this.Description, this.ClassName);
        }
    }
}
