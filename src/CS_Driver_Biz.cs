using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace Client.Driver
{
    /// <summary>
    /// Proxy of the CS_Driver_Biz web service, which runs the named stored procedures. Parameters go as
    /// "name,type,value|" strings; a *_String result is "" on success, else the message to show.
    /// </summary>
    [WebServiceBinding(Name = "CS_Driver_BizSoap", Namespace = "http://tempuri.org/")]
    public class CS_Driver_Biz : SoapHttpClientProtocol
    {
        public CS_Driver_Biz()
        {
            this.Url = Properties.Settings.Default.ServerAddress + "/CS_Driver_Biz.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/Driver_NTx_DataSet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Driver_NTx_DataSet(string spName, string dbName, string param, int menuNo, string branchId, string userId)
        {
            return (DataSet)this.Invoke("Driver_NTx_DataSet", new object[] { spName, dbName, param, menuNo, branchId, userId })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Driver_Tx_DataSet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Driver_Tx_DataSet(string spName, string dbName, string param, int menuNo, string branchId, string userId)
        {
            return (DataSet)this.Invoke("Driver_Tx_DataSet", new object[] { spName, dbName, param, menuNo, branchId, userId })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Driver_Tx_String", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Driver_Tx_String(string spName, string dbName, string param, int menuNo, string branchId, string userId)
        {
            return (string)this.Invoke("Driver_Tx_String", new object[] { spName, dbName, param, menuNo, branchId, userId })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Driver_MyTx_String", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Driver_MyTx_String(string spName, string dbName, string param)
        {
            return (string)this.Invoke("Driver_MyTx_String", new object[] { spName, dbName, param })[0];
        }
    }
}

/// <summary>The result of an asynchronous call of the service, as the *CompletedEventHandler delegates hand it on.</summary>
public class CompletedEventArgs<T> : AsyncCompletedEventArgs
{
    private object[] results;
    internal CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    public T Result { get { RaiseExceptionIfNecessary(); return (T)results[0]; } }
}

public class DownloadFileCompletedEventArgs : CompletedEventArgs<byte[]>
{
    internal DownloadFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public class UploadFileCompletedEventArgs : CompletedEventArgs<string>
{
    internal UploadFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public class Driver_MyTx_DataSetCompletedEventArgs : CompletedEventArgs<DataSet>
{
    internal Driver_MyTx_DataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public class Driver_NTx_DataSetCompletedEventArgs : CompletedEventArgs<DataSet>
{
    internal Driver_NTx_DataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public class Driver_Tx_DataSetCompletedEventArgs : CompletedEventArgs<DataSet>
{
    internal Driver_Tx_DataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public class Driver_MyTx_StringCompletedEventArgs : CompletedEventArgs<string>
{
    internal Driver_MyTx_StringCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public class Driver_NTx_StringCompletedEventArgs : CompletedEventArgs<string>
{
    internal Driver_NTx_StringCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public class Driver_Tx_StringCompletedEventArgs : CompletedEventArgs<string>
{
    internal Driver_Tx_StringCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}
