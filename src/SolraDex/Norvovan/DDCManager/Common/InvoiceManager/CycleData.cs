/*
 * Data contracts for accepting or rejecting an invoice. Both requests carry a file name, an
 * invoice reference and a user note, and both responses carry an error flag with a message. The
 * Accept and Reject subclasses add no members, so they differ only by type.
 */
namespace SolraDex.Norvovan.DDCManager.Common.InvoiceManager {
    using System.Runtime.Serialization;

	[DataContract()]
	public class InvoiceResponseBaseClass {
		[DataMember]
		public bool IsInError { get; set; }

		[DataMember]
		public string Message { get; set; }
	}

    [DataContract]
	public class InvoiceRequestBaseClass {

		[DataMember]
		public string FileName { get; set; }

		[DataMember]
		public RiferimentoFattura RiferimentoFattura {
			get; set;
		}

		[DataMember]
		public string AnnotazioneUtente { get; set; }
	}

	/// <summary>
	/// All three parts of the invoice reference, year and number included, are held as strings, so
	/// nothing here checks that they are numeric.
	/// </summary>
	public class RiferimentoFattura {
		[DataMember]
		public string AnnoFattura {
			get; set;
		}
		[DataMember]
		public string PosizioneFattura {
			get; set;
		}
		[DataMember]
		public string NumeroFattura {
			get; set;
		}
	}

	[DataContract]
	public class RejectInvoiceRequest : InvoiceRequestBaseClass {

	}

	[DataContract]
	public class AcceptInvoiceRequest : InvoiceRequestBaseClass {
	}

	[DataContract]
	public class RejectInvoiceResponse : InvoiceResponseBaseClass {
	}

	[DataContract]
    public class AcceptInvoiceResponse : InvoiceResponseBaseClass {
    }
}
