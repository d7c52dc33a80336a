// Part of the PostgreSQL provider stand-in: PostgreSQL has no MARS, and the program queries and saves
// inside open query loops, so every result is read whole and handed back as an in-memory reader.
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;

namespace PostgresEntityProvider
{
    public class BufferingInterceptor : DbCommandInterceptor
    {
        public override void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            DbDataReader reader = interceptionContext.Result;
            if (reader == null)
            {
                return;
            }
            DataTable table = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
            }
            object[] values = new object[reader.FieldCount];
            while (reader.Read())
            {
                reader.GetValues(values);
                table.Rows.Add(values);
            }
            reader.Dispose();
            interceptionContext.Result = table.CreateDataReader();
        }
    }
}
