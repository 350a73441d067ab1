// Stand-in for the CS_Driver_Biz web service: each call runs the procedure of that name (a method of
// Procedures); the Tx calls run inside a transaction. An unknown procedure is a SOAP fault naming it.
using System.Data;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;

[ServiceContract(Namespace = "http://tempuri.org/")]
public interface ICS_Driver_Biz
{
    [OperationContract]
    [return: XmlElement("Driver_NTx_DataSetResult")]
    DataSet Driver_NTx_DataSet(string spName, string dbName, string param, int menuNo, string branchId, string userId);

    [OperationContract]
    [return: XmlElement("Driver_Tx_DataSetResult")]
    DataSet Driver_Tx_DataSet(string spName, string dbName, string param, int menuNo, string branchId, string userId);

    [OperationContract]
    [return: XmlElement("Driver_Tx_StringResult")]
    string Driver_Tx_String(string spName, string dbName, string param, int menuNo, string branchId, string userId);

    [OperationContract]
    [return: XmlElement("Driver_MyTx_StringResult")]
    string Driver_MyTx_String(string spName, string dbName, string param);
}

public class CS_Driver_Biz : ICS_Driver_Biz
{
    private readonly Database database;

    public CS_Driver_Biz(Database database) { this.database = database; }

    public DataSet Driver_NTx_DataSet(string spName, string dbName, string param, int menuNo, string branchId, string userId)
        => (DataSet)Run(spName, param, branchId, userId, false);

    public DataSet Driver_Tx_DataSet(string spName, string dbName, string param, int menuNo, string branchId, string userId)
        => (DataSet)Run(spName, param, branchId, userId, true);

    public string Driver_Tx_String(string spName, string dbName, string param, int menuNo, string branchId, string userId)
        => (string)Run(spName, param, branchId, userId, true);

    public string Driver_MyTx_String(string spName, string dbName, string param)
        => (string)Run(spName, param, "", "", true);

    private object Run(string spName, string param, string branchId, string userId, bool tx)
    {
        MethodInfo method = typeof(Procedures).GetMethod(spName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        if (method == null || method.GetParameters().Length != 0)
            throw new FaultException("unknown procedure: " + spName);
        using var conn = database.Open();
        using var transaction = tx ? conn.BeginTransaction() : null;
        var proc = new Procedures(conn, transaction, Procedures.Parse(param), branchId, userId);
        try
        {
            object result = method.Invoke(proc, null);
            transaction?.Commit();
            return result;
        }
        catch (TargetInvocationException e)
        {
            throw new FaultException(spName + ": " + e.InnerException.Message);
        }
    }
}
