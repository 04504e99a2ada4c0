using System;
using System.Linq;

namespace SolraDex.Norvovan.DDCManager.ControlPanel
{
    /// <summary>
    /// Whether the panels run in the simplified (wizard) mode. Chosen on the command line with the
    /// switch /simple, or by the user in ConfigurationPanelSelector.
    /// </summary>
    public static class SimpleConfigurationMode
    {
        public const string SIMPLE_CONFIGURATION_ARG = "/simple";

        public static bool IsSimpleConfiguration { get; set; }

        public static void EvaluateArgs(string[] args)
        {
            IsSimpleConfiguration = args != null && args.Any(a => IsSimpleConfigurationArg(a));
        }

        public static bool IsSimpleConfigurationArg(string arg)
        {
            return string.Equals(arg, SIMPLE_CONFIGURATION_ARG, StringComparison.OrdinalIgnoreCase);
        }
    }
}
