using System;

namespace SolraDex.Norvovan.DDCManager.Common.Model
{
    public class JobUnit
    {
    }
}
