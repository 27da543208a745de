using System;
using System.Threading.Tasks;
using Hosts;

namespace Enterprise.Tests
{
    /// <summary>
    /// The stand-in servers, started in-process on free ports at first use and shared by all tests.
    /// </summary>
    public static class StandIns
    {
        private static readonly Lazy<StandInHosts> hosts = new Lazy<StandInHosts>(() => StandInHosts.StartAsync().GetAwaiter().GetResult());

        public static StandInHosts Hosts => hosts.Value;

        /// <summary>
        /// The PostgreSQL database that stubs/postgres.sh prepares.
        /// </summary>
        public static string ConnectionString =>
            Environment.GetEnvironmentVariable("ZENLELIX_DB") ?? "Host=127.0.0.1;Username=postgres;Password=postgres;Database=zenlelix";
    }
}
