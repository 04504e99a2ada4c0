/*
 * Configuration for importing XML into database columns. It holds XML-path and constant field
 * mappings plus XML filter values, and maps them onto a destination's available fields. Helper
 * methods create mappings and filters and subscribe them for self-removal, and OnDeserialized
 * restores those subscriptions after loading. Every change notification also sets
 * IsConfigurationChanged, and replacing the destination rebinds each mapping to the new field with
 * the same column name. UI-facing values such as the back colour, export flag and validation flag
 * are kept but not serialized.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Windows.Media;

    /// <summary>
    /// The KnownType entries let DataContractSerializer rebuild these three concrete mapping types
    /// inside CopyFieldPattern, whose element type is the base ImportFieldMappingDefBase.
    /// </summary>
    [KnownType(typeof(ConstantToDbFieldConfiguration))]
    [KnownType(typeof(CopyXmlToDbFieldConfiguration))]
     [KnownType(typeof(XmlToFileConfiguration))]
    [DataContract]
    public class ImportXmlToDbMappingConfig : ImportConfiguration<XmlImportSource, ImportFieldMappingDefBase>, System.ComponentModel.INotifyPropertyChanged
    {
        // an object made on first read, so that the class loads and serializes where WPF is absent, as under Mono
        object itemViewBackColor;
        


        /// <summary>
        /// Null means the value was never set. The AppendSourceXml getter then turns it into true.
        /// </summary>
        private bool? appendSourceXml;
        private bool? isStandardConfiguration;
        private string xmlRoot;
        private bool isToExport;
        private bool isValidated;

        [DataMember]
        public bool? AppendSourceXml
        {
            get
            {
                // Once read, a null becomes true and is stored. A false written earlier is kept,
                // but assigning null and reading again gives true.
                if (!appendSourceXml.HasValue)
                {
                    appendSourceXml = true;
                }
                return appendSourceXml;
            }
            set
            {
                appendSourceXml = value;
            }
        }


        /// <summary>
        /// No change notification is raised here, so assigning this property does not set
        /// IsConfigurationChanged.
        /// </summary>
        [DataMember]
        public bool? IsStandardConfiguration
        {
            get
            {
                return isStandardConfiguration;
            }
            set
            {
                isStandardConfiguration=value;
            }
        }

        /// <summary>
        /// Set to true by the OnPropertyChanged override on any notification. Nothing in this class
        /// clears it, and it is not a data member, so it is not persisted.
        /// </summary>
        public bool IsConfigurationChanged { get;  set; }

        /// <summary>
        /// Uses the XML path as the label too.
        /// </summary>
        internal CopyXmlToDbFieldConfiguration 
            AddCopyFieldPattern
            (string xmlPath, string dbColumnName, DestinationDataType destinationDataType)
        {
            return this.AddCopyFieldPattern(xmlPath, xmlPath, dbColumnName, destinationDataType);
        }

        internal CopyXmlToDbFieldConfiguration
          AddCopyFieldPattern
          (string xmlPath, string label, string dbColumnName, DestinationDataType destinationDataType)
        {

            // Covers deserialized instances, where the constructor that normally creates the
            // collection did not run.
            if (CopyFieldPattern == null)
            {
                CopyFieldPattern = CreateCopyFieldPattern();
            }
            CopyXmlToDbFieldConfiguration copyField = new CopyXmlToDbFieldConfiguration();
            copyField.Source = new XmlSourceDataConfiguration();
            copyField.Source.Label = label;
            copyField.Source.XmlPath = xmlPath;

            copyField.Destination = new DestinationFieldConfiguration();
            copyField.Destination.ColumnName = dbColumnName;
            copyField.Destination.DbColumnName = dbColumnName;

            copyField.Destination.FieldDataType = destinationDataType;
            copyField.Destination.Label = label;

            // Subscribing here lets the mapping remove itself from CopyFieldPattern later by
            // raising RemoveRequestEvent.
            copyField.RemoveRequestEvent += config_RemoveRequestEvent;
            CopyFieldPattern.Add(copyField);
            return copyField;
        }
        
        internal XmlFilterValue
          AddXmlFilterValue(string xmlPath)
        {
            return AddXmlFilterValue(xmlPath, null);
        }
        
        /// <summary>
        /// A null filterValue is allowed and is what the one-argument overload passes. The lazy
        /// XmlFilterValues getter ensures the Add never sees a null collection.
        /// </summary>
        internal XmlFilterValue
          AddXmlFilterValue(string xmlPath, string filterValue)
        {

          
            XmlFilterValue xmlFilter = new XmlFilterValue();
            xmlFilter.XmlFilterPath = xmlPath;
            xmlFilter.FilteringValue = filterValue;
            xmlFilter.RemoveRequestEvent += xfilter_RemoveRequestEvent;

            XmlFilterValues.Add(xmlFilter);

            return xmlFilter;
        }

        /// <summary>
        /// When the new destination and its field list are both present, each mapping that has a
        /// destination is rebound to the first available field with the same DbColumnName, or set
        /// to null if none matches. For example, a mapping on "NUM" against fields "NUM" and "DATE"
        /// takes the new "NUM" instance. With no destination or no field list, mappings are left
        /// unchanged.
        /// </summary>
        protected override void SetDestination()
        {
            base.SetDestination();
            List<DestinationFieldConfiguration> newPossibleDestination = null;
            if (_destination != null)
            {
                newPossibleDestination = _destination.AvailableFields;
            }

            if (CopyFieldPattern != null && newPossibleDestination!=null)
            {
              
                foreach (ImportFieldMappingDefBase cf in CopyFieldPattern)
                {

                    if (newPossibleDestination == null)
                    {
                        cf.ResetDestination();
                    }
                    else
                    {
                        if (cf.Destination != null)
                        {
                            // Matching uses DbColumnName only. ColumnName and labels play no part
                            // in finding the replacement field.
                            DestinationFieldConfiguration destField =
                                newPossibleDestination
                                  .Where(db => db.DbColumnName == cf.Destination.DbColumnName)
                                  .FirstOrDefault();
                            cf.Destination = destField;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Notifies only on an ordinal change, and the notification also marks the configuration
        /// changed.
        /// </summary>
        [DataMember]
        #region XmlRoot
        public string XmlRoot
        {
            get
            {
                return xmlRoot;
            }
            set
            {
                if (!string.Equals(value, xmlRoot))
                {
                    xmlRoot = value;
                    OnPropertyChanged("XmlRoot");
                }
            }
        }
        #endregion
        /// <summary>
        /// Event subscriptions are not serialized and constructors do not run during
        /// deserialization, so this re-attaches the removal handlers. Without it, a loaded mapping
        /// or filter that raises RemoveRequestEvent would stay in its collection.
        /// </summary>
        [OnDeserialized]
        public void OnDeserialized(StreamingContext context)
        {
            if (CopyFieldPattern != null)
            {
                foreach (ImportFieldMappingDefBase cf in CopyFieldPattern)
                {
                    cf.RemoveRequestEvent += config_RemoveRequestEvent;
                }
            }


            // Reads through the lazy getter, so this test is always true, and a missing collection
            // is created empty here.
            if (XmlFilterValues != null)
            {
                foreach (XmlFilterValue xfilter in XmlFilterValues)
                {
                    xfilter.RemoveRequestEvent += xfilter_RemoveRequestEvent;
                }
            }
        }

        /// <summary>
        /// Wraps an existing XML source configuration, using the same instance rather than a copy,
        /// in a new column mapping with an empty destination. Any other source type throws a plain
        /// Exception.
        /// </summary>
        internal CopyXmlToDbFieldConfiguration AddCopyFieldPattern(SourceFieldConfiguration sourceFieldConfiguration)
        {
            if (CopyFieldPattern == null)
            {
                CopyFieldPattern = CreateCopyFieldPattern();
            }
            if (sourceFieldConfiguration is XmlSourceDataConfiguration)
            {
                CopyXmlToDbFieldConfiguration copyField = new CopyXmlToDbFieldConfiguration();
                copyField.Source = (XmlSourceDataConfiguration)sourceFieldConfiguration;


                copyField.Destination = new DestinationFieldConfiguration();

                // Removing before adding guarantees exactly one subscription to the handler.
                copyField.RemoveRequestEvent -= config_RemoveRequestEvent;
                copyField.RemoveRequestEvent += config_RemoveRequestEvent;

                CopyFieldPattern.Add(copyField);
                return copyField;
            }
            else
                throw new Exception(@"Implementare gestione per dati sorgente <>  da Xml path");
        }

        /// <summary>
        /// Same steps as the XML-to-column overload, but creates an XmlToFileConfiguration. Non-XML
        /// sources throw.
        /// </summary>
        internal XmlToFileConfiguration AddXmlToFilePattern(SourceFieldConfiguration sourceFieldConfiguration)
        {
            if (CopyFieldPattern == null)
            {
                CopyFieldPattern = CreateCopyFieldPattern();
            }
            if (sourceFieldConfiguration is XmlSourceDataConfiguration)
            {
                XmlToFileConfiguration copyField = new XmlToFileConfiguration();
                copyField.Source = (XmlSourceDataConfiguration)sourceFieldConfiguration;


                copyField.Destination = new DestinationFieldConfiguration();

                copyField.RemoveRequestEvent -= config_RemoveRequestEvent;
                copyField.RemoveRequestEvent += config_RemoveRequestEvent;

                CopyFieldPattern.Add(copyField);
                return copyField;
            }
            else
                throw new Exception(@"Implementare gestione per dati sorgente <>  da Xml path");
        }


        public object ItemViewBackColor
        {
            get
            {
                // The white brush is created on the first read only, which keeps WPF types out of
                // construction and serialization.
                return itemViewBackColor ?? (itemViewBackColor = new SolidColorBrush(Colors.White));
            }
            set
            {
                // Only a value that differs by Equals is stored and announced, and announcing it
                // also sets IsConfigurationChanged.
                if (!value.Equals(itemViewBackColor))
                {
                    itemViewBackColor = value;
                    OnPropertyChanged("ItemViewBackColor");
                }
            }
        }

        /// <summary>
        /// IsToExport and IsValidated are not data members, so they reset to false when the
        /// configuration is loaded again.
        /// </summary>
        public bool IsToExport
        {
            get
            {
                return isToExport;
            }
            set
            {
                if (!value.Equals(isToExport))
                {
                    isToExport = value;
                    OnPropertyChanged("IsToExport");
                }
            }
        }

        public bool IsValidated
        {
            get
            {
                return this.isValidated;
            }
            set
            {
                if (!value.Equals(isValidated))
                {
                    isValidated = value;
                    OnPropertyChanged("IsValidated");
                }
            }
        }

        /// <summary>
        /// Overrides the base notifier so that every property change, including Id, Source and
        /// Destination raised from base setters, marks the configuration dirty.
        /// </summary>
        public override void OnPropertyChanged(string propertyName)
        {
            // The flag is set before listeners run, so a PropertyChanged handler already sees
            // IsConfigurationChanged as true.
            IsConfigurationChanged = true;
            base.OnPropertyChanged(propertyName);
        }
    }

}
