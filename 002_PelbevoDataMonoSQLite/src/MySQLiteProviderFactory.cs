using Mono.Data.Sqlite;
using System.Data.Common;
using Velderex;
using Velderex.Data;

namespace Pelbevo.Data.MonoSQLite
{
    public class MySQLiteProviderFactory : MyDbProviderFactory
    {
        public override MyDbProviderFactory DeepCopy()
        {
            return new MySQLiteProviderFactory();
        }
    }
}
