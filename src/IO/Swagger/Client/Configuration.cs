using System;
using System.Collections.Generic;
using RestSharp;

namespace IO.Swagger.Client
{
    /// <summary>
    /// Represents a set of configuration settings
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Default creation of exceptions for a given method name and response object
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            var status = (int)response.StatusCode;
            if (status >= 400)
            {
                return new ApiException(status,
                    string.Format("Error calling {0}: {1}", methodName, response.Content),
                    response.Content);
            }
            if (status == 0)
            {
                return new ApiException(status,
                    string.Format("Error calling {0}: {1}", methodName, response.ErrorMessage), response.ErrorMessage);
            }
            return null;
        };

        private static Configuration _globalConfiguration = new Configuration();

        /// <summary>
        /// Gets or sets the default Configuration.
        /// </summary>
        public static Configuration Default
        {
            get { return _globalConfiguration; }
            set { _globalConfiguration = value; }
        }

        private string _basePath = "http://localhost";
        private ApiClient _apiClient = null;
        private readonly Dictionary<string, string> _defaultHeaderMap = new Dictionary<string, string>();

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration" /> class
        /// </summary>
        public Configuration()
        {
            UserAgent = "Swagger-Codegen/1.0.0/csharp";
            Timeout = 100000;
            DateTimeFormat = "o";
        }

        /// <summary>
        /// Gets an instance of an ApiClient for this configuration
        /// </summary>
        public virtual ApiClient ApiClient
        {
            get
            {
                if (_apiClient == null) _apiClient = CreateApiClient();
                return _apiClient;
            }
        }

        /// <summary>
        /// Gets or sets the base path for API access.
        /// </summary>
        public virtual string BasePath
        {
            get { return _basePath; }
            set
            {
                _basePath = value;
                _apiClient = CreateApiClient();
            }
        }

        /// <summary>
        /// Gets or sets the default header.
        /// </summary>
        public virtual IDictionary<string, string> DefaultHeader
        {
            get { return _defaultHeaderMap; }
            set
            {
                _defaultHeaderMap.Clear();
                foreach (var kvp in value)
                    _defaultHeaderMap.Add(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Gets or sets the HTTP timeout (milliseconds) of ApiClient. Default to 100000 milliseconds.
        /// </summary>
        public virtual int Timeout { get; set; }

        /// <summary>
        /// Gets or sets the HTTP user agent.
        /// </summary>
        public virtual string UserAgent { get; set; }

        /// <summary>
        /// Gets or sets the date time format used when serializing in the ApiClient
        /// </summary>
        public virtual string DateTimeFormat { get; set; }

        /// <summary>
        /// Add default header.
        /// </summary>
        public void AddDefaultHeader(string key, string value)
        {
            _defaultHeaderMap[key] = value;
        }

        /// <summary>
        /// Creates a new <see cref="ApiClient" /> based on this <see cref="Configuration" /> instance.
        /// </summary>
        public ApiClient CreateApiClient()
        {
            return new ApiClient(BasePath) { Configuration = this };
        }
    }
}
