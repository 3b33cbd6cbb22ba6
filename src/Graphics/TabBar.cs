namespace caldenor.Graphics
{
    public partial class TabBar
    {
        /// <summary>
        /// Bounds are strict, so a click exactly on any edge is ignored.
        /// </summary>
        public void tryProcessTabBarClick(int mouseX, int mouseY)
        {
            if (mouseY > y && mouseY < y + height)
            {
                // Each key is the tab's left X coordinate.
                foreach (var item in tabButtons)
                {
                    //Check if the item X > TabBarItemX but less than the itemX + itemWidth and if size in bounds
                    if (mouseX > item.Key /*TabButton X Coord*/ && mouseX < item.Key /*TabButton X Coord*/ + item.Value.Width)
                    {
                        //run the tabs onclick method
                        item.Value.OnClick();
                        // Stop at the first hit so overlapping tabs run only one action.
                        break;
                    }
                }
            }
        }
    }
}
