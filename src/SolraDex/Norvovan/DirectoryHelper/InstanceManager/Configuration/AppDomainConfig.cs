/*
 * Holds the settings of one office as a serialisable data contract: code, description, port,
 * colour, service configuration id and whether its control panel starts automatically. Each setter
 * compares the new value with its field, and only when they differ does it assign the value and
 * raise PropertyChanged, so writing back an equal value raises no event. Each property also
 * carries DataAnnotations rules, including the custom CodeAttribute, and a validator reads these
 * rules to build the error messages the editor shows.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration
{
	[DataContract]
	public partial class AppDomainConfig : INotifyPropertyChanged
	{
		private string code;
		private string description;
		private int serviceManagerChannelPort;
		private string officeHexColor;
		private string serviceConfigurationId;
		private bool autoStartControlPanel;

		/// <summary>
		/// The rules combine: CodeAttribute(3) allows 3 to 50 letters, digits or underscores, and
		/// MaxLength caps the code at 20, so a valid code has 3 to 20 such characters. For example,
		/// "AB" fails both Code and MinLength and produces two messages, while a 25-character code
		/// passes Code but fails MaxLength.
		/// </summary>
		[DataMember]
		[Required(AllowEmptyStrings = false, ErrorMessage = "Inserire il codice della configurazione")]
		[Code(3, ErrorMessage = "Il codice deve essere di almeno 3 caratteri e i caratteri ammessi sono soltanto i caratteri da A a Z e i numeri da 0 a 9 e il carattere _")]
		[MinLength(3, ErrorMessage = "Il codice deve essere al minimo lungo 3 caratteri")]
		[MaxLength(20, ErrorMessage = "Il codice deve essere al massimo lungo 20 caratteri")]
		public string Code
		{
			get { return code; }
			set
			{
				// The static string.Equals compares ordinally and accepts nulls, so assigning null
				// over null raises nothing, while changing only the letter case counts as a
				// change.
				if (!string.Equals(value, code))
				{
					code = value;
					OnPropertyChanged("Code");
				}
			}
		}

		[DataMember]
		[Required(AllowEmptyStrings = false, ErrorMessage = "Inserisci una descrizione")]
		public string Description
		{
			get { return description; }
			set
			{
				if (!string.Equals(value, description))
				{
					description = value;
					OnPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		/// An int is never null, so Range is what rejects an unset port. Range is inclusive: 0 or
		/// 80 is rejected, while 400 and 36000 pass.
		/// </summary>
		[DataMember]
		[Required(AllowEmptyStrings = false, ErrorMessage = "E' necessario inserire la porta per la connessione del pannello di controllo")]
		[Range(400, 36000, ErrorMessage = "La porta configurata deve essere compresa tra 400 e 36000")]
		public int ServiceManagerChannelPort
		{
			get { return serviceManagerChannelPort; }
			set
			{
				if (!value.Equals(serviceManagerChannelPort))
				{
					serviceManagerChannelPort = value;
					OnPropertyChanged("ServiceManagerChannelPort");
				}
			}
		}

		/// <summary>
		/// Only Required applies, so any non-empty text passes; the hex format is not checked here.
		/// </summary>
		[Required(AllowEmptyStrings = false, ErrorMessage = "Scegliere un colore per identificare graficamente l'ufficio su cui si sta lavorando.")]
		[DataMember]
		public string OfficeHexColor
		{
			get { return officeHexColor; }
			set
			{
				if (!string.Equals(value, officeHexColor))
				{
					officeHexColor = value;
					OnPropertyChanged("OfficeHexColor");
				}
			}
		}

		/// <summary>
		/// With AllowEmptyStrings false, the empty string the editor gives for "no selection" is
		/// rejected with this message.
		/// </summary>
		[Required(AllowEmptyStrings = false, ErrorMessage = "E' necessario selezionare il portale con cui questo ufficio potrà interagire")]
		[DataMember]
		public string ServiceConfigurationId
		{
			get { return serviceConfigurationId; }
			set
			{
				if (!string.Equals(value, serviceConfigurationId))
				{
					serviceConfigurationId = value;
					OnPropertyChanged("ServiceConfigurationId");
				}

			}
		}

		/// <summary>
		/// This property has no validation rule; it is still serialised as a DataMember.
		/// </summary>
		[DataMember]
		public bool AutoStartControlPanel
		{
			get
			{
				return autoStartControlPanel;
			}
			set
			{
				if (!value.Equals(autoStartControlPanel))
				{
					autoStartControlPanel = value;
					OnPropertyChanged("AutoStartControlPanel");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The names passed by the setters must match the property names exactly, or bound controls
		/// will not refresh.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	public class CodeAttribute : ValidationAttribute
	{
		private int intMinLength;

		/// <summary>
		/// Controlla che un codice rispetti la lunghezza indicata, che contenga soltanto caratteri alfanumerici o dell'underscore
		/// </summary>
		/// <param name="minlength">Minima lunghezza validata</param>
		public CodeAttribute(int minlength)
		{
			intMinLength = minlength;
		}

		/// <summary>
		/// The pattern is rebuilt on each call from intMinLength, with an upper bound fixed at 50.
		/// With 3, "AB_1" matches and "AB-1" does not; IgnoreCase adds nothing because both letter
		/// cases are already listed.
		/// </summary>
		public override bool IsValid(object value)
		{
			string regexExpression = "^[a-zA-Z0-9_]{" + intMinLength.ToString() + ",50}$";

			if (Regex.IsMatch(value.ToString(), regexExpression, RegexOptions.IgnoreCase))
				return true;
			else
				return false;
		}
	}
}
