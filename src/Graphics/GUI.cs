using Cosmos.Core;
using Cosmos.System;
using Cosmos.Core.Memory;

using System.Drawing;

using caldenor.root;

namespace caldenor.Graphics
{
    public class GUI
    {
        private readonly TabBar tabBar = new TabBar();

        /// <summary>
        /// Never returns: polls the mouse forever and only acts when the button state changes.
        /// </summary>
        public void handledGUIInputs()
        {
            System.Diagnostics.Debug.WriteLine("Handling GUI Inputs...");

            // Seed the previous state and position so the first pass compares against real values,
            // not defaults.
            MouseState beforeSnapshot = MouseManager.MouseState;
            int cursorLastX = (int)MouseManager.X;
            int cursorLastY = (int)MouseManager.Y;

            while (true)
            {
                //Setting our snapshot to the current mouse state.
                MouseState mouseSnapshot = MouseManager.MouseState;

                //see if the last knapshot is equal to our current snapshot. if they are not, trigger a processing method.
                if (beforeSnapshot != mouseSnapshot)
                {
                    beforeSnapshot = mouseSnapshot; // so it doesnt keep processing

                    // Positions come from the mouse manager as unsigned values and are cast to int
                    // for the bounds checks.
                    int cursorX = (int)MouseManager.X;
                    int cursorY = (int)MouseManager.Y;

                    //check to see if our mouse actually moved
                    bool cursorDidMove = (cursorX != cursorLastX || cursorY != cursorLastY);

                    // Only a left press with the cursor still counts as a click, so dragging never
                    // triggers a tab.
                    switch (mouseSnapshot)
                    {
                        case MouseState.Left:
                            if (!cursorDidMove)
                            {
                                tabBar.tryProcessTabBarClick(cursorX, cursorY);
                                // Reclaim whatever the tab action allocated, since this loop never
                                // exits to let it happen otherwise.
                                Heap.Collect();
                            }
                            break;

                        case MouseState.Right:
                            System.Diagnostics.Debug.Write("Mouse State Is: Right");
                            break;

                        case MouseState.Middle:
                            System.Diagnostics.Debug.Write("Mouse State Is: Middle");
                            break;

                        case MouseState.None:
                            break;
                    }
                }

                cursorLastX = (int)MouseManager.X;
                cursorLastY = (int)MouseManager.Y;
            }
        }
    }
}
