/*
 * Keeps one shared set of office settings that screens read and edit through Current. Each setter
 * stores a new value only when it differs from the stored one, then raises PropertyChanged with
 * the property's name so bound views refresh. IsPAConfig depends on IsFEPAConfig: it can only be
 * stored as true, and only reads as true, while IsFEPAConfig is true.
 */
using System;
using System.ComponentModel;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class OfficeConfiguration : INotifyPropertyChanged
    {

        private static OfficeConfiguration _current;

        public static OfficeConfiguration Current
        {
            get
            {
                // The instance is created on the first read, and every later read returns that
                // same instance, so all callers share one set of settings.
                if (_current == null)
                {
                    _current = new OfficeConfiguration();
                }

                return _current;
            }
        }

        private string officeHexColor;
        public string OfficeHexColor
        {
            get
            {
                // A null colour is replaced by a fixed default string, which is then stored, so
                // this getter never returns null.
                if (officeHexColor == null)
                {
                    officeHexColor = "#123456";
                }

                return officeHexColor;
            }
            set
            {
                // Equals is called on the incoming value, so a null value cannot be assigned here,
                // nor in CompanyCode or CompanyDescription. An equal value raises no notification.
                if (!value.Equals(officeHexColor))
                {
                    officeHexColor = value;
                    OnPropertyChanged("OfficeHexColor");
                }
            }
        }

        private string companyCode;
        public string CompanyCode
        {
            get
            {
                return companyCode;
            }
            set
            {
                if (!value.Equals(companyCode))
                {
                    companyCode = value;
                    OnPropertyChanged("CompanyCode");
                }
            }
        }

        private string companyDescription;
        public string CompanyDescription
        {
            get
            {
                return companyDescription;
            }
            set
            {
                if (!value.Equals(companyDescription))
                {
                    companyDescription = value;
                    OnPropertyChanged("CompanyDescription");
                }
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            // The event is skipped when nothing is subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private bool isTestOffice;
        public bool IsTestOffice
        {
            get
            {
                return isTestOffice;
            }
            set
            {
                if (isTestOffice != value)
                {
                    isTestOffice = value;
                    OnPropertyChanged("IsTestOffice");
                }
            }
        }
        private bool isPAConfig, isFEPAConfig;

        public bool IsPAConfig
        {
            get
            {
                // Reads false whenever IsFEPAConfig is false, even if true was stored.
                return isPAConfig && isFEPAConfig;
            }
            set
            {
                if (isPAConfig != value)
                {
                    // The check above compares the raw field before masking. So with IsFEPAConfig
                    // false and the field false, setting true stores false and raises no
                    // notification. With the field true and IsFEPAConfig false, setting true
                    // stores false and still notifies.
                    isPAConfig = (value && isFEPAConfig);
                    OnPropertyChanged("IsPAConfig");
                }
            }
        }

        public bool IsFEPAConfig
        {
            get
            {
                return isFEPAConfig;
            }
            set
            {
                if (isFEPAConfig != value)
                {
                    // Only IsFEPAConfig's notification is raised here, although this change also
                    // alters what IsPAConfig reads.
                    isFEPAConfig = value;
                    OnPropertyChanged("IsFEPAConfig");
                }
            }
        }

        private bool isAlbenixConfig;
        public bool IsAlbenixConfig
        {
            get
            {
                return isAlbenixConfig;
            }
            set
            {
                if (isAlbenixConfig != value)
                {
                    // Like the other flags, this one notifies only on an actual change and does
                    // not depend on any other setting.
                    isAlbenixConfig = value;
                    OnPropertyChanged("IsAlbenixConfig");
                }
            }
        }

    }
}
