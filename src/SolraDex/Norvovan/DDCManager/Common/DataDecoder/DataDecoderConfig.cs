/*
 * Data contracts for the decoder settings: a config holds a list of groups, and each group holds
 * an observable list of key and decoded-value pairs, so bound views are notified when entries are
 * added or removed.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
namespace SolraDex.Norvovan.DDCManager.Common.DataDecoder {
    [DataContract]
    public class DataDecoderConfig {

        public DataDecoderConfig() {
            this.GroupList = new List<DecoderGroup>();
        }

        [DataMember]
        public List<DecoderGroup> GroupList { get; set; }
    }

    [DataContract]
    public class DecoderGroup {

        [DataMember]
        public string GroupId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public ObservableCollection<DecoderData> DecoderDataList { get; set; }

        public DecoderGroup(){
            this.DecoderDataList = new ObservableCollection<DecoderData>();
        }

        public override string ToString() {
            return GroupId;
        }

        /// <summary>
        /// Equality rests on GroupId alone, so a group also matches a plain string holding the same
        /// id, and two groups with null ids are equal.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (obj is string) {
                return string.Equals(this.GroupId, obj as string);
            } else if (obj is DecoderGroup) {
                return string.Equals(this.GroupId, ((DecoderGroup)obj).GroupId);
            }

            return false;
        }

        /// <summary>
        /// Hashes the same GroupId that Equals compares, with a null id mapping to 0.
        /// </summary>
        public override int GetHashCode() {
            if (GroupId == null) return 0;
            return GroupId.GetHashCode();
        }
    }

    [DataContract]
    public class DecoderData {
        [DataMember]
        public string DecodingKey{get;set;}

        [DataMember]
        public string DecodedValue { get; set; }
    }
}
