namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchClauseArgumentDC", Namespace="http://www.solradex.com/CS/2015/03")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchPdAOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdADC[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdADC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2088DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.StatoAttestatoOutputDC[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.StatoAttestatoOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, System.DateTime>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, decimal>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, int>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.GetTypedPdIOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI1001DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI1002DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI1003DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI1004DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI1005DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI1006DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2001DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2002DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2003DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2004DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2005DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2006DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2007DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2008DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2009DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2010DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2011DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2012DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2013DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2014DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2015DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2016DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2017DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2018DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2019DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2020DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2021DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2022DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2023DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2024DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2025DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2026DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2027DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2028DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2029DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2030DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2031DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2032DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2033DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2034DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2035DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2036DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2037DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2038DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2039DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2040DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2041DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2042DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2043DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2044DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2045DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2046DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2047DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2048DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2049DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2050DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2051DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2052DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2053DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2054DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2055DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2056DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2057DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2058DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2059DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2060DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2061DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2062DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2063DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2064DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2065DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2066DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2067DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2068DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2069DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2070DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2071DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2072DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2073DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2074DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2075DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2076DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2077DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2078DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2079DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2080DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchTypedPdIOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.BaseUserIdentityInputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.NameValueDC[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.NameValueDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.GetPdIOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.BaseOutputDataContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.ServiceInfoDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdIDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DateTimeNameValueDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DecimalNameValueDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.FileInfoDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.IntegerNameValueDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SoggettoDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchPdIInputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.OrderByDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.OrderByClauseDC[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.OrderByClauseDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchExpressionDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchClauseDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchClauseArgumentDC[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchPdIOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdIDC[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2081DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.TipoFile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2082DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2083DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2084DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2085DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2086DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.GetTipoDocumentoOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.TipoDocumentoOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchTipoDocumentoInputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchTipoDocumentoOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.TipoDocumentoOutputDC[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2089DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2090DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2091DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2092DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2093DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2094DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2095DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2096DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaACCInputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaACCOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaACCInputDC[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaAttestatiOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.VerificaAttestatiOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.PdIFileType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.HashType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.OrderByDirection))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchClauseArgType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchClauseOperator))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.NorvovanCSACCIdStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdI2087DC))]
    public partial class SearchClauseArgumentDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchClauseArgType ArgTypeField;
        
        private object ArgValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchClauseArgType ArgType {
            get {
                return this.ArgTypeField;
            }
            set {
                if ((this.ArgTypeField.Equals(value) != true)) {
                    this.ArgTypeField = value;
                    this.RaisePropertyChanged("ArgType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public object ArgValue {
            get {
                return this.ArgValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ArgValueField, value) != true)) {
                    this.ArgValueField = value;
                    this.RaisePropertyChanged("ArgValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchTipoDocumentoInputDC", Namespace="http://www.solradex.com/CS/2017/05")]
    public partial class SearchTipoDocumentoInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.OrderByDC OrderByField;
        
        private int PageNumberField;
        
        private int PageSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchExpressionDC SearchExpressionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.OrderByDC OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderByField, value) != true)) {
                    this.OrderByField = value;
                    this.RaisePropertyChanged("OrderBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchExpressionDC SearchExpression {
            get {
                return this.SearchExpressionField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchExpressionField, value) != true)) {
                    this.SearchExpressionField = value;
                    this.RaisePropertyChanged("SearchExpression");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RichiestaACCInputDC", Namespace="http://www.solradex.com/CS/2017/03")]
    public partial class RichiestaACCInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CFField;
        
        private int IdObjectPdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolloField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CF {
            get {
                return this.CFField;
            }
            set {
                if ((object.ReferenceEquals(this.CFField, value) != true)) {
                    this.CFField = value;
                    this.RaisePropertyChanged("CF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdObjectPdI {
            get {
                return this.IdObjectPdIField;
            }
            set {
                if ((this.IdObjectPdIField.Equals(value) != true)) {
                    this.IdObjectPdIField = value;
                    this.RaisePropertyChanged("IdObjectPdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Protocollo {
            get {
                return this.ProtocolloField;
            }
            set {
                if ((object.ReferenceEquals(this.ProtocolloField, value) != true)) {
                    this.ProtocolloField = value;
                    this.RaisePropertyChanged("Protocollo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
