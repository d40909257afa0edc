// Stand-in for Microsoft Data Source Interfaces (msdatasrc.dll PIA): the DataSource interface that src/ casts an ADO
// recordset to before handing it to a FarPoint grid. ADODB.Recordset (ADODB.cs) implements it.
namespace msdatasrc
{
    /// <summary>
    /// Declares only the three member lookups; the library interface also has listener add and
    /// remove methods.
    /// </summary>
    public interface DataSource
    {
        object getDataMember(string bstrDM, ref System.Guid riid);
        string getDataMemberName(int lIndex);
        int getDataMemberCount();
    }
}
