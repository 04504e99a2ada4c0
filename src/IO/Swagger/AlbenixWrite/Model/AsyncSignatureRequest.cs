using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IO.Swagger.AlbenixWrite.Model
{
    /// <summary>
    /// Richiesta di firma asincrona (nessun campo usato dal programma)
    /// </summary>
    [DataContract]
    public partial class AsyncSignatureRequest
    {
    }
}
