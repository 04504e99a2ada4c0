/*
 * Value converters for WPF bindings in the panel. Three map a flag or a reference to Visibility,
 * one maps a flag to a two-item ComboBox index, and one maps a decoder group id to the matching
 * DecoderGroup object of a list passed as ConverterParameter. Each exposes a shared static
 * instance so code can hand it to bindings without creating new ones, and none keeps state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;

namespace SolraDex.Norvovan.DDCManager.ControlPanel
{
    /// <summary>
    /// true → Visible, false → Collapsed.
    /// </summary>
    public class BooleanToVisibilityConverter : IValueConverter
    {
        public static readonly BooleanToVisibilityConverter Instace = new BooleanToVisibilityConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not a boxed true gives Collapsed, including null or a non-bool.
            return (value is bool && (bool)value) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only Visible maps back to true; Hidden and Collapsed both give false.
            return value is Visibility && (Visibility)value == Visibility.Visible;
        }
    }

    /// <summary>
    /// true → Collapsed, false → Visible.
    /// </summary>
    public class NotBooleanToVisibilityConverter : IValueConverter
    {
        public static readonly NotBooleanToVisibilityConverter Instace = new NotBooleanToVisibilityConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-bool value counts as false, so it yields Visible.
            return (value is bool && (bool)value) ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is Visibility && (Visibility)value == Visibility.Visible);
        }
    }

    /// <summary>
    /// null → Collapsed, anything else → Visible.
    /// </summary>
    public class NotNullToVisibilityConverter : IValueConverter
    {
        public static readonly NotNullToVisibilityConverter Instance = new NotNullToVisibilityConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding.DoNothing leaves the source untouched, so this converter only works from
            // source to target.
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// false → 0, true → 1 (and back), for a two-choice ComboBox bound to a flag.
    /// </summary>
    public class BooleanToIndexConverter : IValueConverter
    {
        public static readonly BooleanToIndexConverter Instance = new BooleanToIndexConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or non-bool gives index 0, the same as false.
            return (value is bool && (bool)value) ? 1 : 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only index 1 gives true; 0, -1 (no selection) or any other index gives false.
            return value is int && (int)value == 1;
        }
    }

    /// <summary>
    /// Decoder group id ↔ the DecoderGroup of the list given as converter parameter.
    /// </summary>
    public class DecoderGroupConverter : IValueConverter
    {
        public static readonly DecoderGroupConverter Instance = new DecoderGroupConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var groups = parameter as IEnumerable<DecoderGroup>;
            var groupId = value as string;
            if (groups == null || string.IsNullOrWhiteSpace(groupId))
                return null;
            // The match is an ordinal, case-sensitive string compare. With groups G1 and G2 and
            // value "G2", the G2 group is returned, while "g2" or an unknown id returns null,
            // which clears the selection. Null entries in the list are skipped.
            return groups.FirstOrDefault(g => g != null && string.Equals(g.GroupId, groupId));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var group = value as DecoderGroup;
            // Anything that is not a DecoderGroup, including null, writes null back as the id.
            return group != null ? group.GroupId : null;
        }
    }
}
