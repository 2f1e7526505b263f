/*
 * Covers GenericDal's failure path, where a call hands back an empty value (default, null, empty
 * list or -1) and raises the static ErrorEvent. The event carries a DalErrorEnt naming the
 * connection string, the command text and the parameters. The Errors helper subscribes a list to
 * that event around one call, and each test counts and inspects what it collected. Tests run one
 * at a time, because a handler on the static event would otherwise also collect errors raised by
 * other tests.
 */
using System;
using System.Collections.Generic;
using DAL_eVersion;
using EL_eVersion;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eVersion.Tests
{
    public class GenericDalTests
    {
        // Runs p_call with ErrorEvent watched; returns the errors it raised.
        internal static List<DalErrorEnt> Errors(Action p_call)
        {
            var errors = new List<DalErrorEnt>();
            GenericDal.ErrorEventHandler handler = errors.Add;
            GenericDal.ErrorEvent += handler;
            // The finally removes the handler even when the call throws, so later tests do not
            // collect into this list.
            try { p_call(); }
            finally { GenericDal.ErrorEvent -= handler; }
            return errors;
        }

        [Fact]
        public void GetValueOrDefault_GivesTheDefaultForDBNullAndBadCasts()
        {
            int fromNull = 1, fromString = 1;
            Assert.Empty(Errors(() => fromNull = GenericDal.GetValueOrDefault<int>(DBNull.Value)));
            Assert.Equal(0, fromNull);
            Assert.Equal(7, GenericDal.GetValueOrDefault<int>(7));

            // The string "7" is cast, not parsed, so the cast fails; the call gives the supplied
            // default 5 and raises one error wrapping the InvalidCastException.
            var errors = Errors(() => fromString = GenericDal.GetValueOrDefault<int>("7", 5));
            Assert.Equal(5, fromString);
            var error = Assert.Single(errors);
            Assert.IsType<InvalidCastException>(error.InnerException);
            Assert.Contains("GetValueOrDefault", error.CommandText);
        }

        [Fact]
        public void DalErrorEnt_ToString_NamesConnectionCommandAndParameters()
        {
            var text = new DalErrorEnt
            {
                CommandText = "sp_Company_SelectByID",
                Parameters = new Dictionary<string, object> { { "@CompanyID", 12 }, { "@CompanyName", "ACME" } }
            }.ToString();
            // With no connection string name set, ToString writes a dash in its place.
            Assert.Contains("Connection string name : -", text);
            Assert.Contains("Command text : sp_Company_SelectByID", text);
            Assert.Contains("@CompanyID : 12", text);
            Assert.Contains("@CompanyName : ACME", text);
            Assert.Contains("Connection string name : eVersionDBConnectionString",
                new DalErrorEnt { ConnectionStringName = "eVersionDBConnectionString" }.ToString());
        }

        [Fact]
        public void UnreachableServer_GivesEmptyValuesAndRaisesErrorEvent()
        {
            // Nothing is expected to answer on port 1 of the loopback address, and the
            // three-second connect timeout bounds the wait.
            var dal = new GenericDal { ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=eVersionDB;User ID=sa;Password=x;Connect Timeout=3" };
            dal.AddParameter("@CompanyID", 3);
            List<CompanyEnt> list = null;
            var errors = Errors(() => list = dal.SelectElements<CompanyEnt>("sp_Company_SelectAllByID", r => new CompanyEnt()));
            Assert.Empty(list);
            var error = Assert.Single(errors);
            Assert.Equal("sp_Company_SelectAllByID", error.CommandText);
            Assert.Equal(3, error.Parameters["@CompanyID"]);
            // Only the first call is watched. The next two just check their own empty values: -1
            // rows and null.
            Assert.Equal(-1, dal.ExecuteNonQuerySproc("sp_Company_Delete"));
            Assert.Null(dal.SelectElement<CompanyEnt>("sp_Company_SelectByID", r => new CompanyEnt()));
        }

        [Fact]
        public void UnknownConnectionStringName_GivesEmptyValuesAndRaisesErrorEvent()
        {
            int count = -1;
            var errors = Errors(() =>
            {
                using (var dal = new GenericDal("NoSuchConnectionString"))
                {
                    dal.AddParameter("@CompanyName", "ACME");
                    count = dal.SelectScalar<int>("sp_Company_CountByName");
                }
            });
            // The constructor raises the first error, for the unknown name, which is why the using
            // block sits inside Errors. The scalar call raises the second error and returns
            // default(int), 0.
            Assert.Equal(0, count);
            Assert.Equal(2, errors.Count);
            Assert.Equal("NoSuchConnectionString", errors[0].ConnectionStringName);
            Assert.Equal("sp_Company_CountByName", errors[1].CommandText);
            Assert.Equal("ACME", errors[1].Parameters["@CompanyName"]);
        }
    }
}
