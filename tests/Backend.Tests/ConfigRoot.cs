/*
 * Keeps tests from leaving traces in the shared configuration root under CommonApplicationData.
 * The constructor renames each listed root file to a ".before-tests" copy and deletes the listed
 * offices' settings and log folders. Dispose deletes those folders again, deletes whatever a test
 * wrote under the listed file names, and renames the copies back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace Backend.Tests
{
    /// <summary>
    /// Leaves the machine's configuration root as the test found it: the named root-level files are set aside
    /// and put back, the named office folders (settings and logs) are removed afterwards.
    /// </summary>
    public sealed class ConfigRoot : IDisposable
    {
        public static readonly string Root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            ConfigurationBaseClass.SOLRADEX_FOLDER, ConfigurationBaseClass.APPLICATION_CONFIG_DIR);
        private readonly string[] files;
        private readonly string[] offices;

        public ConfigRoot(string[] rootFiles, params string[] officeCodes)
        {
            files = rootFiles;
            offices = officeCodes;
            Directory.CreateDirectory(Path.Combine(Root, ConfigurationBaseClass.APPLICATION_CONFIG_LOGDIR));
            foreach (string f in files)
                if (File.Exists(Path.Combine(Root, f)))
                    File.Move(Path.Combine(Root, f), Path.Combine(Root, f + ".before-tests"));
            // Offices are cleared on entry as well as in Dispose, so a test starts without the
            // settings or logs of an earlier run.
            RemoveOffices();
        }

        public static string Office(string code) { return Path.Combine(Root, code); }

        private void RemoveOffices()
        {
            foreach (string code in offices)
                foreach (string dir in new[] { Path.Combine(Root, code), Path.Combine(Root, ConfigurationBaseClass.APPLICATION_CONFIG_LOGDIR, code) })
                    if (Directory.Exists(dir))
                        Directory.Delete(dir, true);
        }

        public void Dispose()
        {
            RemoveOffices();
            foreach (string f in files)
            {
                string path = Path.Combine(Root, f);
                // A listed file that did not exist before the test is only deleted here, so it is
                // absent again afterwards.
                if (File.Exists(path))
                    File.Delete(path);
                if (File.Exists(path + ".before-tests"))
                    File.Move(path + ".before-tests", path);
            }
        }
    }
}
