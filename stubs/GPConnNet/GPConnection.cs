// Stand-in for GP's licensed connector (GPConnNet.dll), which no registry serves. It is a licence
// check, so this stand-in always refuses: Connect never opens or fills the connection.
using System.Data.Odbc;

namespace Microsoft.Dexterity
{
    public class GPConnection
    {
        public void Init(string aProduct, string aKey)
        {
        }

        public void Connect(OdbcConnection aConnection, string aServer, string aLoginID, string aPassword)
        {
        }
    }
}
