/*
 * Holds the tab bar's layout, a strip 40 high starting at y 0, and its tab buttons keyed by index.
 */
using System.Collections.Generic;

using caldenor.root;

namespace caldenor.Graphics
{
    public partial class TabBar
    {
        // The bar lies along the top of the screen.
        private readonly int y = 0;
        private readonly int height = 40;

        /// <summary>
        /// Tab 0 is 100 wide, and clicking it logs a line and then runs spBuild's build.
        /// </summary>
        private readonly Dictionary<int, TabButton> tabButtons = new Dictionary<int, TabButton>
        {
            {
                0, new TabButton(100, () =>
                {
                    System.Diagnostics.Debug.WriteLine("Running spBuild...");
                    new spBuild().build();
                })
            }
        };
    }
}
