/*
 * Pairs a tab's width with an action, which OnClick invokes each time it is called.
 */
using System;

namespace caldenor.Graphics
{
    public class TabButton
    {
        public int Width { get; }

        private readonly Action onClick;

        public TabButton(int width, Action onClick)
        {
            Width = width;
            this.onClick = onClick;
        }

        public void OnClick()
        {
            onClick();
        }
    }
}
