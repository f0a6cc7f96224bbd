using System;
using System.IO;
using AlmeRio.DataAccessLayerAccess;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlmeRio.Tests
{
    /// <summary>Each test gets a fresh database file made from the shipped schema.</summary>
    public abstract class DbTest : IDisposable
    {
        protected DbTest()
        {
            AccessHelper.DbFile = Path.Combine(Path.GetTempPath(), "almerio-test-" + Guid.NewGuid().ToString("N") + ".db");
            // the settings are read as the program reads them, before a test loads System.Web (the pager), under which mono replaces the config system
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AlmeRio.ShopForm.ServerKey).TypeHandle);
        }

        public virtual void Dispose()
        {
            try { File.Delete(AccessHelper.DbFile); } catch (IOException) { }
        }
    }
}
