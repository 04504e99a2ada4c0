/*
 * Builds, by reflection, a list of mapping destinations from the data contracts that PdIBase
 * declares as known types, keeping only PdIBase subclasses whose names match the PdI-number-DC
 * pattern. Each descriptor first receives the holder-subject fields taken from
 * UploadTypedPdIInputDC, then the contract's own writable properties, with class-typed properties
 * flattened one level into dotted names. ToDestinationDataType turns each property's CLR type into
 * the DestinationDataType of every field added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;

namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender
{
    /// <summary>
    /// Descrive i tipi di PdI tipizzati che il servizio di conservazione accetta (uno per datacontract noto di PdIBase)
    /// come destinazioni delle mappature verso CCT: IdClass = numero del PdI, DataContractName = tipo del datacontract,
    /// campi disponibili = proprietà del datacontract (i soggetti espansi nei loro campi).
    /// </summary>
    public static class WCF_TypePDI_DescriptorProvider
    {
        /// <summary>
        /// Properties with these names are left out of a descriptor's own fields, whatever the
        /// contract type.
        /// </summary>
        static readonly string[] CAMPI_FILE = { "ExtensionData", "FileContent", "FileName", "FileSize", "HashType", "HashValue", "FileType" };

        public static List<ExportToIndiceDaConservare> GetTypedPDIDestinationIndex()
        {
            var result = new List<ExportToIndiceDaConservare>();

            foreach (var knownType in typeof(PdIBase).GetCustomAttributes(typeof(KnownTypeAttribute), false).Cast<KnownTypeAttribute>())
            {
                Type dcType = knownType.Type;
                if (dcType == null)
                    continue;
                // Example: a type named PdI12DC matches with group 1 equal to "12", giving IdClass
                // 12 and Description "PdI 12"; names of any other shape are skipped.
                Match match = Regex.Match(dcType.Name, @"^PdI(\d+)DC$");
                if (!typeof(PdIBase).IsAssignableFrom(dcType) || !match.Success)
                    continue;

                var descriptor = new ExportToIndiceDaConservare
                {
                    IdClass = int.Parse(match.Groups[1].Value),
                    ClassName = dcType.Name,
                    DataContractName = dcType.FullName,
                    Description = string.Format("PdI {0}", match.Groups[1].Value)
                };

                // The subject fields come from the SoggettoTitolare property type of
                // UploadTypedPdIInputDC rather than from dcType, so every descriptor gets the same
                // set, each flagged as a well-known destination.
                foreach (PropertyInfo soggettoProperty in typeof(UploadTypedPdIInputDC).GetProperty("SoggettoTitolare").PropertyType.GetProperties())
                {
                    if (soggettoProperty.Name == "ExtensionData")
                        continue;
                    descriptor.AddField("SoggettoTitolare." + soggettoProperty.Name, "SoggettoTitolare", ToDestinationDataType(soggettoProperty.PropertyType), soggettoProperty.Name)
                        .IsWellKnownDestination = true;
                }

                // Only writable properties are kept, and sorting by name keeps the field order
                // stable between calls.
                foreach (PropertyInfo property in dcType.GetProperties().Where(p => p.CanWrite && !CAMPI_FILE.Contains(p.Name)).OrderBy(p => p.Name))
                {
                    Type propertyType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    // Class types other than string are expanded one level into Property.Inner
                    // fields; array-typed properties are dropped by both branches and produce no
                    // field.
                    if (propertyType.IsClass && propertyType != typeof(string) && !propertyType.IsArray)
                    {
                        foreach (PropertyInfo inner in propertyType.GetProperties().Where(p => p.CanWrite && p.Name != "ExtensionData"))
                        {
                            descriptor.AddField(property.Name + "." + inner.Name, property.Name, ToDestinationDataType(inner.PropertyType), inner.Name);
                        }
                    }
                    else if (!propertyType.IsArray)
                    {
                        descriptor.AddField(property.Name, ToDestinationDataType(propertyType), property.Name);
                    }
                }

                result.Add(descriptor);
            }

            return result;
        }

        private static DestinationDataType ToDestinationDataType(Type type)
        {
            // Nullable types are unwrapped first, so int? maps to Numeric like int; any type not
            // listed, such as an enum, falls back to String.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(int) || type == typeof(long) || type == typeof(short))
                return DestinationDataType.Numeric;
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float))
                return DestinationDataType.Decimal;
            if (type == typeof(DateTime))
                return DestinationDataType.DateTime;
            if (type == typeof(bool))
                return DestinationDataType.Boolean;
            return DestinationDataType.String;
        }
    }
}
