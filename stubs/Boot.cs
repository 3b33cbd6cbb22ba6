// Stand-in for the Cosmos kit's boot: shows Debug output on the console, as the kit does on its debug channel,
// then starts the kernel.
using System.Diagnostics;

namespace Cosmos.System
{
    public static class Boot
    {
        public static void Main()
        {
            Trace.Listeners.Add(new ConsoleTraceListener());
            new caldenor.Kernel().Start();
        }
    }
}
