using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;


namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    /// <summary>
    /// Common configurations to import data fields.
    /// </summary>
    [DataContract]
    public abstract class SourceFieldConfiguration : FieldConfiguration
    {

        /// <summary>
        /// Gets the key.
        /// </summary>
        /// <value>
        /// The key.
        /// </value>
        public abstract string Key { get; }


        /// <summary>
        /// Gets or sets a value indicating whether this instance contains a constant value.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is constant value; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsConstantValue { get; set; }

        [DataMember]
        public bool IsStandardValue { get; set; }
    }
}
