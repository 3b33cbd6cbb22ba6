// Stand-in for the Cosmos kit's mouse: each read of MouseState takes the next line of standard input,
// "X Y State" (for example "50 20 Left"); when input ends, the machine powers off.
using System;

namespace Cosmos.System
{
    public enum MouseState
    {
        None,
        Left,
        Right,
        Middle
    }

    public static class MouseManager
    {
        public static uint X { get; private set; }

        public static uint Y { get; private set; }

        public static MouseState MouseState
        {
            get
            {
                string line = Console.ReadLine();
                if (line == null)
                {
                    Environment.Exit(0);
                }
                string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                X = uint.Parse(parts[0]);
                Y = uint.Parse(parts[1]);
                return Enum.Parse<MouseState>(parts[2]);
            }
        }
    }
}
