/*
 * Sends stored-procedure calls to the server as SOAP requests and returns the reply as a DataSet
 * or a string. Each public method packs its arguments, in declared order, into an object array and
 * passes it to Invoke under the operation's own name. It then casts the first element of the
 * returned array. The endpoint is fixed when an instance is built, and the callers in clsComn and
 * Program create a new proxy for every call.
 */
using System;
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
            // The setting is read once per instance, so a later change to ServerAddress reaches
            // only proxies created after it.
            this.Url = Properties.Settings.Default.ServerAddress + "/CS_Driver_Biz.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/Driver_NTx_DataSet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Driver_NTx_DataSet(string spName, string dbName, string param, int menuNo, string branchId, string userId)
        {
            // The array order must match the operation's parameters: spName, dbName, param,
            // menuNo, branchId, userId. Element [0] of the reply is the return value, and the cast
            // expects it to deserialize as a DataSet.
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
            // Per the class summary, "" means success, and any other text is the message to show.
            return (string)this.Invoke("Driver_Tx_String", new object[] { spName, dbName, param, menuNo, branchId, userId })[0];
        }

        /// <summary>
        /// This operation takes only spName, dbName and param. Unlike the other three, it sends no
        /// menu number, branch or user.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Driver_MyTx_String", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Driver_MyTx_String(string spName, string dbName, string param)
        {
            return (string)this.Invoke("Driver_MyTx_String", new object[] { spName, dbName, param })[0];
        }
    }
}

/// <summary>The event arguments the *CompletedEventHandler delegates of CS_Driver_Biz.Delegates.cs name; nothing raises them.</summary>
public class DownloadFileCompletedEventArgs : EventArgs { }
public class UploadFileCompletedEventArgs : EventArgs { }
public class Driver_MyTx_DataSetCompletedEventArgs : EventArgs { }
public class Driver_NTx_DataSetCompletedEventArgs : EventArgs { }
public class Driver_Tx_DataSetCompletedEventArgs : EventArgs { }
public class Driver_MyTx_StringCompletedEventArgs : EventArgs { }
public class Driver_NTx_StringCompletedEventArgs : EventArgs { }
public class Driver_Tx_StringCompletedEventArgs : EventArgs { }
