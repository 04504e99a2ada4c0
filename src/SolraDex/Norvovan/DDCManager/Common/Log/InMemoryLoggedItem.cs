/*
 * One entry of LogService's in-memory log, numbered and timestamped when it is constructed.
 */
namespace SolraDex.Norvovan.DDCManager.Common.Log {
    using System;
    using System.Runtime.Serialization;
    [DataContract]
    public class InMemoryLoggedItem {
        /// <summary>
        /// This counter is shared by every instance, so Counter gives entries a sequence number in
        /// creation order, starting at 0.
        /// </summary>
        private static int glocalCounter = 0;
        public InMemoryLoggedItem() {
            Counter = glocalCounter++;
            LogTime = DateTime.Now;
        }

        internal static InMemoryLoggedItem Create(string message, Exception exception) {
            // Marks the entry as an error and keeps exception.ToString(), which includes the type,
            // message and stack trace; the exception must not be null.
            return new InMemoryLoggedItem() { Message = message, IsError = true, LoggedData = exception.ToString() };
        }

        internal static InMemoryLoggedItem Create(string message) {
            return new InMemoryLoggedItem() { Message = message };
        }

        [DataMember]
        public int Counter { get; set; }

        [DataMember]
        public DateTime LogTime {
            get; set;
        }


        [DataMember]
        public bool IsError { get; set; }

        [DataMember]
        public string LoggedData { get; set; }
        [DataMember]
        public string Message {
            get; set;
        }
    }

}
