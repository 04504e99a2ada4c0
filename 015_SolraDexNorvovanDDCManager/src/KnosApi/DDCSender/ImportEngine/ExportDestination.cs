/*
 * A publication type that lists the destination fields available to mappings. Replacing that list
 * calls an overridable hook.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    [KnownType(typeof(ExportToIndiceDaConservare))]
    public class ExportDestination: PubblicationTypeDescriptor
    {
        private List<DestinationFieldConfiguration> availableFields;
        [DataMember]
        public List<DestinationFieldConfiguration> AvailableFields
        {
            get { return availableFields; }
            // The hook runs on every assignment, including null or the same list. Adding items to
            // the existing list does not trigger it.
            set
            {
                availableFields = value;
                OnAvailableFieldChanged();
            }

        }

        /// <summary>
        /// Does nothing here. Subclasses override it to react when AvailableFields is replaced.
        /// </summary>
        protected virtual void OnAvailableFieldChanged()
        {
        }
    }
}
