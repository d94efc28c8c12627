/*
 * Checks SqlScriptHelper.GetSqlFileCommands. It splits a script into batches at GO lines and
 * rewrites date-time literals in the batches. A GO inside a comment stays in its batch, and a
 * missing file gives null.
 */
using System;
using System.IO;
using EasyDisplay8Utilities;
using Xunit;

namespace Tests
{
    public class SqlScriptHelperTests
    {
        private static string[] Split(params string[] lines)
        {
            // Every call gets a fresh folder, and the lines are joined with Environment.NewLine as
            // a script file would be.
            string file = Path.Combine(TestFolder.Create(), "script.sql");
            File.WriteAllText(file, string.Join(Environment.NewLine, lines));
            return SqlScriptHelper.GetSqlFileCommands(file);
        }

        [Fact]
        public void SplitsAScriptIntoItsGoBatches()
        {
            string[] batches = Split("CREATE TABLE T (A INT)", "GO", "INSERT INTO T VALUES (1)", "go", "SELECT A FROM T");

            // GO is matched regardless of case. Only the last batch keeps a trailing space.
            Assert.Equal(new[] { "CREATE TABLE T (A INT)", "INSERT INTO T VALUES (1)", "SELECT A FROM T " }, batches);
        }

        [Fact]
        public void RewritesDottedAndIsoDateTimesToIso()
        {
            string[] batches = Split("UPDATE T SET D = '5.3.2021 12:00:00', E = '15.11.2020 08:30:00', F = '2021-03-05 13:14:15'");

            // The day-first dotted form 5.3.2021 and the ISO form 2021-03-05 both become 20210305,
            // with the time left as it is.
            Assert.Equal("UPDATE T SET D = '20210305 12:00:00', E = '20201115 08:30:00', F = '20210305 13:14:15' ", Assert.Single(batches));
        }

        [Fact]
        public void KeepsAGoInsideACommentInItsBatch()
        {
            string[] batches = Split("SELECT 1", "/* first run this", "GO", "then the rest */", "GO", "SELECT 2");

            Assert.Equal(new[] { "SELECT 1" + Environment.NewLine + "/* first run this GO" + Environment.NewLine + "then the rest */", "SELECT 2 " }, batches);

            batches = Split("DECLARE @A INT", "-- set it, then GO", "SET @A = 1", "GO", "SELECT @A");

            // A GO after "--" on the same line does not split the batch.
            Assert.Equal(new[] { "DECLARE @A INT" + Environment.NewLine + "-- set it, then GO" + Environment.NewLine + "SET @A = 1", "SELECT @A " }, batches);
        }

        [Fact]
        public void GivesNullForAMissingFile()
        {
            Assert.Null(SqlScriptHelper.GetSqlFileCommands(Path.Combine(TestFolder.Create(), "missing.sql")));
        }
    }
}
