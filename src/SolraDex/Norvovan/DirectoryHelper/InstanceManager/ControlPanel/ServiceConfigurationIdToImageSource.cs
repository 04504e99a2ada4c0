/*
 * Value converter that maps a service configuration id string to a frozen bitmap loaded from an
 * embedded resource of this assembly.
 */
using System;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel
{
    public class ServiceConfigurationIdToImageSource : IValueConverter
    {


        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string serviceConfigurationId = value as string;

            // Template whose placeholder receives the image file name chosen below.
            string resourceName = "SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel.Images.{0}";

            if (!string.IsNullOrWhiteSpace(serviceConfigurationId))
            {
                switch (serviceConfigurationId)
                {
                    case "NOT_PA":
                        resourceName = string.Format(resourceName, @"portfolio_AZI.png");
                        break;
                    case "PA":
                        resourceName = string.Format(resourceName, @"portfolio_PA.png");
                        break;
                    case "TEST_NOT_PA":
                        resourceName = string.Format(resourceName, @"portfolio_AZI_TEST.png");
                        break;
                    case "TEST_PA":
                        resourceName = string.Format(resourceName, @"portfolio_PATEST.png");
                        break;
                    case "DEMO_NOT_PA":
                        resourceName = string.Format(resourceName, @"portfolio_AZI_DEMO.png");
                        break;
                    // Unknown ids, and null or blank values, leave the template unformatted, so
                    // the lookup below runs with the placeholder still in the name.
                    default:
                        break;
                }
            }

            if (!string.IsNullOrWhiteSpace(resourceName))
            {
                using (var resourceStream = typeof(ServiceConfigurationIdToImageSource).Assembly.GetManifestResourceStream(resourceName))
                {
                    // A missing resource yields null rather than an exception, so the bound image
                    // stays empty.
                    if (resourceStream == null)
                        return null;

                    var image = new BitmapImage();
                    image.BeginInit();
                    // OnLoad decodes the whole stream during EndInit, which lets the using block
                    // dispose the stream right afterwards.
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.StreamSource = resourceStream;
                    image.EndInit();
                    // Freezing makes the image read-only, so it can be shared and used from other
                    // threads.
                    image.Freeze();

                    return image;
                }
            }
            else
                return null;


        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Conversion is one-way: nothing is mapped back.
            return null;
        }

    }
}
