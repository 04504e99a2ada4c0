/*
 * Lets a caller ask for a directory configuration to be tested. The argument is both request and
 * reply: the caller supplies the DirectoryConfig, raises the event, and reads the text a
 * subscriber leaves on the same object. Both static helpers forward to EventHelper typed by this
 * event and its argument.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the directory analizer to test a directory configuration.
    /// </summary>
    public class DirectoryConfigurationTestEvent : CompositePresentationEvent<DirectoryConfigurationTestArg> {
        public static void RaiseEvent(DirectoryConfigurationTestArg currentMessage) {
            EventHelper.PublishEvent<DirectoryConfigurationTestEvent, DirectoryConfigurationTestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DirectoryConfigurationTestArg> action) {
            EventHelper.SubScribeEvent<DirectoryConfigurationTestEvent, DirectoryConfigurationTestArg>(action);
        }
    }

    /// <summary>
    /// The handler writes "OK" or the error found in TestMessageResult.
    /// </summary>
    public class DirectoryConfigurationTestArg {
        /// <summary>
        /// Only DirectoryToTest is set here, so TestMessageResult starts as null.
        /// </summary>
        public DirectoryConfigurationTestArg(DirectoryConfig directoryToTest) {
            this.DirectoryToTest = directoryToTest;
        }

        public DirectoryConfig DirectoryToTest { get; set; }

        /// <summary>
        /// If this is still null when read, no subscriber has written a result.
        /// </summary>
        public string TestMessageResult { get; set; }
    }
}
