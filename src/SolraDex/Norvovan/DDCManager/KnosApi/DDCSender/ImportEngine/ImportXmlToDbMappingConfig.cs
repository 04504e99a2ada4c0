/*
 * Import definition that maps paths in an XML source to database columns, with value filters on
 * XML paths and an XML root. Helper methods build mappings and filters and hook up their removal
 * events. After deserialization the same hooks are attached again, because event subscriptions are
 * not serialized. When Destination changes, each mapping's destination is replaced by the field of
 * the new destination that has the same database column name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    [DataContract]
    [KnownType(typeof(ConstantToDbFieldConfiguration))]
    [KnownType(typeof(CopyXmlToDbFieldConfiguration))]
    [KnownType(typeof(XmlToFileConfiguration))]
    public class ImportXmlToDbMappingConfig : ImportConfiguration<XmlImportSource, ImportFieldMappingDefBase>
    {
        bool? appendSourceXml;
        
        [DataMember]
        public bool? AppendSourceXml
        {
            get
            {
                // A missing value reads as true and is stored, so an unset flag behaves as true.
                if (this.appendSourceXml == null)
                    this.appendSourceXml = true;
                return this.appendSourceXml;
            }
            set
            {
                this.appendSourceXml = value;
            }            
        }

        /// <summary>
        /// Valore che indica se questa configurazione è applicata in modo standard
        /// </summary>
        bool? isStandardConfiguration;
        [DataMember]
        public bool? IsStandardConfiguration
        {
            get { return isStandardConfiguration; }
            set { isStandardConfiguration = value; }
        }

        /// <summary>
        /// Not a data member, so it is not persisted.
        /// </summary>
        public bool IsConfigurationChanged { get; set; }

        internal CopyXmlToDbFieldConfiguration AddCopyFieldPattern(string xmlPath, string dbColumnName, DestinationDataType destinationDataType)
        {
            // Uses the XML path as the label too.
            return AddCopyFieldPattern(xmlPath, xmlPath, dbColumnName, destinationDataType);

        }
        internal CopyXmlToDbFieldConfiguration AddCopyFieldPattern(  string xmlPath, string label,  string dbColumnName, DestinationDataType destinationDataType)
        {
            // Needed because deserialization skips the base constructor that creates the list.
            if (this.CopyFieldPattern == null)
                this.CopyFieldPattern = CreateCopyFieldPattern();

            var newCopyField = new CopyXmlToDbFieldConfiguration();

            // The XmlPath setter may rewrite a prefixed path into a local-name() form, so the
            // stored path can differ from xmlPath while Label keeps the text as given.
            newCopyField.Source = new XmlSourceDataConfiguration
            {
                Label = label,
                XmlPath = xmlPath
            };

            // A fresh destination not linked to the configured Destination's field list. It is
            // relinked the next time Destination changes.
            newCopyField.Destination = new DestinationFieldConfiguration
            {
                ColumnName = dbColumnName,
                DbColumnName = dbColumnName,
                FieldDataType = destinationDataType,
                Label = label
            };

            // Lets RemoveFromConfig on the new mapping remove it from CopyFieldPattern.
            newCopyField.RemoveRequestEvent += config_RemoveRequestEvent;
            CopyFieldPattern.Add(newCopyField);
            return newCopyField;
        }

        internal XmlFilterValue AddXmlFilterValue(string xmlPath)
        {
            // The one-argument form leaves FilteringValue null.
            return AddXmlFilterValue(xmlPath, null);
        }
        internal XmlFilterValue AddXmlFilterValue(string xmlPath, string filterValue)
        {

            var newXmlFilterValue = new XmlFilterValue();
            newXmlFilterValue.XmlFilterPath = xmlPath;
            newXmlFilterValue.FilteringValue = filterValue;

            newXmlFilterValue.RemoveRequestEvent += xfilter_RemoveRequestEvent;
            XmlFilterValues.Add(newXmlFilterValue);
            return newXmlFilterValue;
        }

        protected override void SetDestination()
        {
            base.SetDestination();
            List<DestinationFieldConfiguration> availableFields = null;
            // With no destination, or a destination whose field list is null, the mappings are
            // left unchanged.
            if (_destination != null)
                availableFields = _destination.AvailableFields;

            if (this.CopyFieldPattern != null && availableFields != null)
            {
               
                foreach (var cf in this.CopyFieldPattern)
                {
                    if (cf.Destination != null)
                    {
                        // Matches DbColumnName with ordinal, case-sensitive ==, unlike
                        // DestinationFieldConfiguration.Equals, which ignores case. For example,
                        // "Amount" finds "Amount" but not "AMOUNT".
                        var destinationField = availableFields.Where(db => db.DbColumnName == cf.Destination.DbColumnName).FirstOrDefault();
                        // When nothing matches, the mapping's destination becomes null. Mappings
                        // that had no destination keep null.
                        cf.Destination = destinationField;
                    }

                }

            }
        }

        string xmlRoot;
        [DataMember]
        public string XmlRoot
        {
            get { return xmlRoot; }
            set
            {
                if (!string.Equals(value, xmlRoot))
                {
                    xmlRoot = value;
                    OnPropertyChanged("XmlRoot");
                }
            }
        }




        /// <summary>
        /// Runs after the serializer has filled the object. Without these subscriptions,
        /// RemoveFromConfig on loaded items would do nothing.
        /// </summary>
        [OnDeserialized]
        public void OnDeserialized(StreamingContext context)
        {
            if (this.CopyFieldPattern != null)
            {
                foreach (var item in this.CopyFieldPattern)
                {
                    item.RemoveRequestEvent += config_RemoveRequestEvent;
                }
            }

            // XmlFilterValues is not null here, since its getter creates the list on demand.
            if (XmlFilterValues != null)
            {
                foreach (var item in XmlFilterValues)
                {
                    item.RemoveRequestEvent += xfilter_RemoveRequestEvent;
                }
            }
        }

    }


}
