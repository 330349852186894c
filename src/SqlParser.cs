using Microsoft.SqlServer.TransactSql.ScriptDom;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Snippets_Generator_for_SQL_Server
{
    /// <summary>
    /// Checks T-SQL syntax with the ScriptDom parser for SQL Server 2022, which also knows the
    /// In-Memory OLTP options (MEMORY_OPTIMIZED=ON) and GO between batches.
    /// </summary>
    public class SqlParser
    {
        /// <summary>
        /// null when the code has no syntax errors; otherwise one message per error, with its line
        /// and column.
        /// </summary>
        public List<String> Parse(String sql)
        {
            TSql160Parser parser = new TSql160Parser(true);
            IList<ParseError> errors;

            using (StringReader reader = new StringReader(sql))
            {
                parser.Parse(reader, out errors);
            }

            if (errors.Count == 0)
            {
                return null;
            }

            return errors.Select(error => "Line " + error.Line + ", column " + error.Column + ": " + error.Message).ToList();
        }
    }
}
