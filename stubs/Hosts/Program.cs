// Runs the stand-in servers (see StandInHosts.cs) for the examples and prints their addresses and the
// id of the one MelroRia terminal it registers at start.
using System;
using System.Threading.Tasks;

namespace Hosts
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var httpPort = args.Length > 0 ? int.Parse(args[0]) : 5080;
            var amqpPort = args.Length > 1 ? int.Parse(args[1]) : 5672;
            await using var hosts = await StandInHosts.StartAsync(httpPort, amqpPort);
            Console.WriteLine("gateway:    " + hosts.GatewayAddress);
            Console.WriteLine("mailgun:    " + hosts.MailgunAddress);
            Console.WriteLine("melroria:   " + hosts.MelroRiaAddress);
            Console.WriteLine("terminal:   " + hosts.MelroRia.AddTerminal().Id);
            Console.WriteLine("taldeto:    " + hosts.TaldeToAddress);
            Console.WriteLine("servicebus: " + hosts.ServiceBus.ConnectionString);
            Console.WriteLine("Press Ctrl+C to stop.");
            await hosts.WaitForShutdownAsync();
        }
    }
}
