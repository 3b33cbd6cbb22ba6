/*
 * Boots the kernel by creating the GUI and handing control to its endless mouse-polling loop.
 */
using Cosmos.Core;
using Cosmos.System;
using Cosmos.Core.Memory;
using caldenor.Graphics;
using caldenor.root;

namespace caldenor
{
    public class Kernel : Cosmos.System.Kernel
    {
        public static GUI gui;

        protected override void BeforeRun()
        {

        }
        protected override void Run()
        {
            System.Diagnostics.Debug.WriteLine("Cosmos Has Booted");

            gui = new GUI();
            // This call never returns, so Run executes only once.
            gui.handledGUIInputs();
        }
    }
}
