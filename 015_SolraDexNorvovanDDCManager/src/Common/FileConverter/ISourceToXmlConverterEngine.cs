/*
 * Contract for an engine that yields XML documents one by one as byte arrays and must be disposed.
 */
using System;

namespace SolraDex.Norvovan.DDCManager.Common.FileConverter
{
    public interface ISourceToXmlConverterEngine : IDisposable
    {
        byte[] GetNextXml();
    }
}
