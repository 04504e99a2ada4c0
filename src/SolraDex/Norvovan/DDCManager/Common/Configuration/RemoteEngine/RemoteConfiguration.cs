/*
 * Models the downloaded remote configuration: a list of entries, each tied to an inclusive version
 * range and carrying optional obsolete-warning and disable sections. Ver orders versions by major,
 * then minor, then build, and its >= and <= operators accept null on either side. VerConverter
 * lets a Ver be read from a dotted string through Ver.Parse as well as from an object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration.RemoteEngine
{
    /// <summary>
    /// Configurazione remota (JSON) scaricata da RemoteConfigurationEngine.
    /// </summary>
    public class RemoteConfiguration
    {
        public int DownloadedHashCode { get; set; }
        public bool IsApplied { get; set; }
        public List<Configuration> Configurations { get; set; }
    }

    /// <summary>
    /// Voce della configurazione remota valida per le versioni da ApplyMininumVersion a ApplyMaximunVersion (incluse).
    /// </summary>
    public class Configuration
    {
        public Ver ApplyMininumVersion { get; set; }
        public Ver ApplyMaximunVersion { get; set; }
        public ObsoleteWarning ObsoleteWarning { get; set; }
        public DisableConfiguration LorbeZoDisable { get; set; }

        /// <summary>
        /// True as soon as either section is present, whatever its flag says: an ObsoleteWarning
        /// with IsObsoleteWarningActive false still counts.
        /// </summary>
        public bool HasSomethingToDo
        {
            get { return this.ObsoleteWarning != null || this.LorbeZoDisable != null; }
        }
    }

    public class ObsoleteWarning
    {
        public bool IsObsoleteWarningActive { get; set; }
        public DateTime MinObsoleteWarningDateTime { get; set; }
    }

    public class DisableConfiguration
    {
        public bool IsDisabled { get; set; }
        public DateTime MinDisableDateTime { get; set; }
    }

    /// <summary>
    /// Versione major.minor.build; nel JSON come oggetto o come stringa "4.0.0".
    /// </summary>
    [TypeConverter(typeof(VerConverter))]
    public class Ver : IComparable<Ver>
    {
        public Ver() { }

        public Ver(int major, int minor, int build)
        {
            Major = major;
            Minor = minor;
            Build = build;
        }

        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }

        /// <summary>
        /// Fields are compared in order and the first difference decides. For 4.1.0 against 4.0.9
        /// the comparison stops at Minor, where 1 &gt; 0, so the result is positive. Any Ver ranks
        /// above null.
        /// </summary>
        public int CompareTo(Ver other)
        {
            if (other == null) return 1;
            if (Major != other.Major) return Major.CompareTo(other.Major);
            if (Minor != other.Minor) return Minor.CompareTo(other.Minor);
            return Build.CompareTo(other.Build);
        }

        public static bool operator >=(Ver a, Ver b) { return Compare(a, b) >= 0; }
        public static bool operator <=(Ver a, Ver b) { return Compare(a, b) <= 0; }

        /// <summary>
        /// Ver does not overload ==, so these null tests compare references and cannot recurse into
        /// the operators. Null equals null and sorts below any Ver, so null &lt;= v is true for
        /// every v.
        /// </summary>
        private static int Compare(Ver a, Ver b)
        {
            if (a == null) return b == null ? 0 : -1;
            return a.CompareTo(b);
        }

        public static Ver Parse(string text)
        {
            var parts = text.Trim().Split('.');
            return new Ver(int.Parse(parts[0]), parts.Length > 1 ? int.Parse(parts[1]) : 0, parts.Length > 2 ? int.Parse(parts[2]) : 0);
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", Major, Minor, Build);
        }
    }

    public class VerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        // Not to string: otherwise Json.NET reads Ver only from text and refuses the object form.
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType != typeof(string) && base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            return text != null ? Ver.Parse(text) : base.ConvertFrom(context, culture, value);
        }
    }
}
