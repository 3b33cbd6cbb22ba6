// Stand-in for the Cosmos kit's kernel base class: once booted, it runs BeforeRun once and then Run over and over.
namespace Cosmos.System
{
    public abstract class Kernel
    {
        protected abstract void BeforeRun();

        protected abstract void Run();

        public void Start()
        {
            BeforeRun();
            while (true)
            {
                Run();
            }
        }
    }
}
