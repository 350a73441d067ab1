using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void DownloadFileCompletedEventHandler(object sender, DownloadFileCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void Driver_MyTx_DataSetCompletedEventHandler(object sender, Driver_MyTx_DataSetCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void Driver_MyTx_StringCompletedEventHandler(object sender, Driver_MyTx_StringCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void Driver_NTx_DataSetCompletedEventHandler(object sender, Driver_NTx_DataSetCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void Driver_NTx_StringCompletedEventHandler(object sender, Driver_NTx_StringCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void Driver_Tx_DataSetCompletedEventHandler(object sender, Driver_Tx_DataSetCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void Driver_Tx_StringCompletedEventHandler(object sender, Driver_Tx_StringCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void UploadFileCompletedEventHandler(object sender, UploadFileCompletedEventArgs e);
