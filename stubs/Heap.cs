// Stand-in for the Cosmos kit's heap: Collect hands over to the runtime's garbage collector.
using System;

namespace Cosmos.Core.Memory
{
    public static class Heap
    {
        public static void Collect()
        {
            GC.Collect();
        }
    }
}
