/*
 * Builds a one-element string list from an array through LINQ, kept local to build.
 */
using Cosmos.Core;
using Cosmos.Core.Memory;
using System.Collections.Generic;
using System.Linq;

namespace caldenor.root
{
    public class spBuild
    {
        public void build()
        {
            List<string> hi = (new string[] { "hi" }).ToList();
        }
    }
}
