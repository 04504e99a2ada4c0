using System;
using RestSharp;

namespace IO.Swagger.AlbenixConnectionProxy.Client
{
    /// <summary>
    /// API Exception Factory
    /// </summary>
    public delegate Exception ExceptionFactory(string methodName, IRestResponse response);
}
