/*
 * Declares five exception types that add no fields or behaviour to Exception, so a catch block can
 * tell them apart only by type. Three of them also accept a message, which they pass to the base
 * constructor.
 */
namespace SolraDex.Norvovan.DDCManager.Common.Exceptions {
	using System;

	public class EmptyEnvelopeContentFileException : Exception {
		public EmptyEnvelopeContentFileException() {
		}
	}
	public class EmptyIndexFileException : Exception {
		public EmptyIndexFileException() {
		}
	}
	public class UnknonwXmlSchemaException : Exception {
		public UnknonwXmlSchemaException() {
		}
		public UnknonwXmlSchemaException(string message) : base(message){
		}
	}
	public class EmptyDeserializedDataException : Exception {
		public EmptyDeserializedDataException() {
		}
		public EmptyDeserializedDataException(string message) : base(message) {
		}
	}

	public class UnknownDeserializedDataTypeException : Exception {
		public UnknownDeserializedDataTypeException() {
		}
		public UnknownDeserializedDataTypeException(string message) : base(message) {
		}
	}
}
