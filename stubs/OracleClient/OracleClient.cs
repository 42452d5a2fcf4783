// Stand-in for the Oracle server's client library (System.Data.OracleClient). Only the classes and
// members that OracleDataAccess calls are here. The SQL goes to MariaDB (run in Oracle mode) through
// MySqlConnector; two things MariaDB lacks are mapped: ":name" placeholders become "@name", and
// to_char of a number (one argument) becomes a cast to text.
using System.Text;
using MySqlConnector;

namespace System.Data.OracleClient
{
    /// <summary>
    /// A connection to the database named by the connection string.
    /// </summary>
    public sealed class OracleConnection : IDisposable
    {
        internal readonly MySqlConnection Inner;

        /// <summary>
        /// A connection by the given connection string.
        /// </summary>
        public OracleConnection(string connectionString)
        {
            Inner = new MySqlConnection(connectionString);
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    /// <summary>
    /// A named value for a ":name" placeholder.
    /// </summary>
    public sealed class OracleParameter
    {
        public OracleParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// The parameters of a command; a name bound twice carries one value.
    /// </summary>
    public sealed class OracleParameterCollection
    {
        private readonly MySqlParameterCollection inner;

        internal OracleParameterCollection(MySqlParameterCollection inner)
        {
            this.inner = inner;
        }

        public void Add(OracleParameter parameter)
        {
            string name = "@" + parameter.ParameterName.TrimStart(':', '@');
            if (!inner.Contains(name))
            {
                inner.AddWithValue(name, parameter.Value ?? DBNull.Value);
            }
        }
    }

    /// <summary>
    /// One SQL statement with its parameters.
    /// </summary>
    public sealed class OracleCommand : IDisposable
    {
        internal readonly MySqlCommand Inner;

        public OracleCommand(string sql, OracleConnection connection)
        {
            Inner = new MySqlCommand(MapSql(sql), connection.Inner);
            Parameters = new OracleParameterCollection(Inner.Parameters);
        }

        public OracleParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Inner.ExecuteScalar();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }

        /// <summary>
        /// Rewrites ":name" placeholders outside quoted text as "@name", and to_char(x) with one
        /// argument as cast(x as char).
        /// </summary>
        internal static string MapSql(string sql)
        {
            StringBuilder sb = new StringBuilder(sql.Length);
            bool quoted = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    quoted = !quoted;
                }
                else if (!quoted && c == ':' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    c = '@';
                }
                else if (!quoted && string.Compare(sql, i, "to_char(", 0, 8, StringComparison.OrdinalIgnoreCase) == 0
                    && (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_')))
                {
                    int end = ArgumentEnd(sql, i + 8);
                    if (end > 0 && sql[end] == ')')
                    {
                        sb.Append("cast(").Append(MapSql(sql.Substring(i + 8, end - i - 8))).Append(" as char)");
                        i = end;
                        continue;
                    }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Index of the ',' or ')' that ends the argument starting at start, or -1.
        /// </summary>
        private static int ArgumentEnd(string sql, int start)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    quoted = !quoted;
                }
                else if (!quoted && c == '(')
                {
                    depth++;
                }
                else if (!quoted && (c == ')' || c == ',') && depth == 0)
                {
                    return i;
                }
                else if (!quoted && c == ')')
                {
                    depth--;
                }
            }
            return -1;
        }
    }

    /// <summary>
    /// Fills a DataSet with the result of a command.
    /// </summary>
    public sealed class OracleDataAdapter : IDisposable
    {
        private readonly MySqlDataAdapter inner;

        public OracleDataAdapter(OracleCommand command)
        {
            inner = new MySqlDataAdapter(command.Inner);
        }

        public int Fill(DataSet dataSet)
        {
            return inner.Fill(dataSet);
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
