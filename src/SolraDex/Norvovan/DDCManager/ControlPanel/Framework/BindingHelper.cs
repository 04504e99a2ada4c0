/*
 * Overloads that build WPF Binding objects in code and can attach them to a target property. The
 * overloads that return a Binding set path, mode, source and an optional converter and parameter.
 * The void overloads build through them and call SetBinding, directly on FrameworkElement targets
 * and through BindingOperations on any DependencyObject.
 */
using System.Windows;
using System.Windows.Data;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.Framework
{
    public class BindingHelper
    {        
        /// <summary>
        /// A null converter leaves values unconverted, which the DependencyObject overloads rely
        /// on.
        /// </summary>
        public static Binding CreateBinding(object source, string path, BindingMode mode, IValueConverter converter)
        {
            Binding b = new Binding(path);
            b.Mode = mode;
            b.Source = source;
            b.Converter = converter;
            return b;
        }

        public static Binding CreateBinding(object source, string path, BindingMode mode, IValueConverter converter, object converterParameter)
        {
            Binding b = new Binding(path);
            b.Mode = mode;
            b.Source = source;
            b.Converter = converter; b.ConverterParameter = converterParameter;
            return b;
        }

        public static Binding CreateBinding(object source, string path, BindingMode mode)
        {
            Binding b = new Binding(path);
            b.Mode = mode;
            b.Source = source;
            return b;
        }

        /// <summary>
        /// FrameworkElement targets use the element's own SetBinding; the DependencyObject
        /// overloads below go through BindingOperations.SetBinding for objects without that method.
        /// </summary>
        public static void CreateBinding(FrameworkElement target, DependencyProperty prop, object source, string path, BindingMode mode)
        {
            target.SetBinding(prop, CreateBinding(source, path, mode));
        }

        public static void CreateBinding(FrameworkElement target, DependencyProperty prop, object source, string path, BindingMode mode, IValueConverter converter)
        {
            target.SetBinding(prop, CreateBinding(source, path, mode, converter));
        }

        public static void CreateBinding(FrameworkElement target, DependencyProperty prop, object source, string path, BindingMode mode, IValueConverter converter, object converterParameter)
        {
            target.SetBinding(prop, CreateBinding(source, path, mode, converter, converterParameter));
        }

        public static void CreateBinding(DependencyObject target, DependencyProperty destProp, object source, string path, BindingMode mode)
        {
            // Because target is typed DependencyObject, this resolves to the converter overload
            // below with a null converter, giving the same binding as the three-argument
            // CreateBinding.
            CreateBinding(target, destProp, source, path, mode, null);
        }

        public static void CreateBinding(DependencyObject target, DependencyProperty destProp, object source, string path, BindingMode mode, IValueConverter converter)
        {
            BindingOperations.SetBinding(target, destProp, CreateBinding(source, path, mode, converter));
        }

     
    }
}
