// Stand-in for an Entity Framework 6 provider for PostgreSQL, which is not served: EF6's own SQL
// Server provider gives the provider manifest and writes the SQL, which is rewritten here for
// PostgreSQL and run as plain NpgsqlCommands.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text.RegularExpressions;
using Npgsql;

namespace PostgresEntityProvider
{
    public class PostgresProviderServices : DbProviderServices
    {
        public static readonly PostgresProviderServices Instance = new PostgresProviderServices();

        /// <summary>
        /// The connection argument is ignored and a fixed token is returned, whereas a provider
        /// normally derives this token from the connection.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            NpgsqlCommand command = new NpgsqlCommand(Rewrite(sqlCommand.CommandText));
            foreach (DbParameter sqlParameter in sqlCommand.Parameters)
            {
                NpgsqlParameter parameter = new NpgsqlParameter();
                parameter.ParameterName = Regex.Replace(sqlParameter.ParameterName, @"^@?(\d)", "p$1");
                parameter.DbType = sqlParameter.DbType;
                parameter.Direction = sqlParameter.Direction;
                parameter.IsNullable = sqlParameter.IsNullable;
                parameter.Value = sqlParameter.Value;
                command.Parameters.Add(parameter);
            }
            return CreateCommandDefinition(command);
        }

        /// <summary>
        /// Turns the T-SQL of EF6's SQL Server generator into PostgreSQL.
        /// </summary>
        private static string Rewrite(string sql)
        {
            // Only these few text patterns are translated, and any other T-SQL passes through
            // unchanged, unlike a provider that writes its own SQL.
            sql = sql.Replace("[dbo].", "");
            sql = Regex.Replace(sql, @"\[([^\]]*)\]", "\"$1\"");
            sql = Regex.Replace(sql, @"\bN'", "'");
            sql = Regex.Replace(sql, @"^(\s*)insert ", "$1insert into ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"@(\d)", "@p$1");
            sql = Regex.Replace(sql, @"cast\(1 as bit\)", "true", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"cast\(0 as bit\)", "false", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"TOP \((\d+)\) ");
            if (top.Success)
            {
                sql = sql.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            return sql;
        }
    }
}
