/*
 * Runs one round trip through CommandText on the Oracle engine against the database named
 * DynamicSite in the configuration. It inserts a row, reads it back, updates it, runs a raw
 * parameterized update and deletes it, then checks the first id of an empty table.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Xunit;

namespace DynamicSite.Tests
{
    public class DataTests
    {
        internal static string ConnectionString { get { return ConfigurationManager.ConnectionStrings["DynamicSite"].ConnectionString; } }

        [Fact]
        public void CommandTextInsertsSelectsUpdatesAndDeletesThroughTheOracleEngine()
        {
            PageNode category = new PageNode { TableName = "Category", PrimaryKeyField = "CategoryId", FieldList = new List<Field>() };
            CommandText command = new CommandText(DatabaseName.Oracle, ConnectionString);
            List<object> next = new List<object>();
            // next receives the id GetMaxId computes now. The test relies on Insert giving the new
            // row that same id, so nothing else may add Category rows between the two calls.
            new Command().GetMaxId("Category", "CategoryId", typeof(int), next);

            command.Insert(category, new Dictionary<string, object> { { "Name", "Revistas" }, { "Position", 9 } });
            DataRow row = command.SelectById("Category", "CategoryId", next[0]);
            Assert.Equal("Revistas", row["Name"]);

            command.Update(category, new Dictionary<string, object> { { "Name", "Jornais" } }, next[0]);
            Assert.Equal("Jornais", command.SelectById("Category", "CategoryId", next[0])["Name"]);

            CommandText query = new CommandText(DatabaseName.Oracle, ConnectionString);
            query.ExecuteQuery("UPDATE Category SET Position = :Position WHERE CategoryId = :Id",
                query.dynamicDB.GetParameter("Position", 7), query.dynamicDB.GetParameter("Id", next[0]));
            Assert.Equal(7, new CommandText(DatabaseName.Oracle, ConnectionString).GetDataTable("SELECT Position FROM Category WHERE CategoryId = " + next[0]).Rows[0][0]);

            command.Delete(category, next[0]);
            // SelectById gives null, not an empty row, once the record is gone.
            Assert.Null(command.SelectById("Category", "CategoryId", next[0]));

            // An empty table's first id is 1.
            command.ExecuteQuery("CREATE TABLE EmptyTable (Id integer)");
            // The finally block drops the table even when an assertion fails, so a later run can
            // create it again.
            try
            {
                new Command().GetMaxId("EmptyTable", "Id", typeof(int), next);
                Assert.Equal(1, next[0]);
            }
            finally { command.ExecuteQuery("DROP TABLE EmptyTable"); }
        }
    }
}
