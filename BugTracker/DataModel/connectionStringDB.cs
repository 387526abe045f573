/*
 * Database connection type for LinqToDB, built either with default settings or from a named
 * configuration.
 */
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace DataModel
{
    public class connectionStringDB : LinqToDB.Data.DataConnection
    {
        public connectionStringDB() { }
        public connectionStringDB(string configuration) : base(configuration) { }
    }
    
}
