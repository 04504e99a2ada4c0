using System;
using RestSharp;

namespace IO.Swagger.Client
{
    /// <summary>
    /// A delegate to ExceptionFactory method
    /// </summary>
    public delegate Exception ExceptionFactory(string methodName, IRestResponse response);
}
