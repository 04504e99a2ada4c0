using System;

namespace SolraDex.Norvovan.DDCManager.Common.Model
{
    public class SyncUnit
    {
    }

    public class SyncHubUnit : SyncUnit
    {
    }
}
