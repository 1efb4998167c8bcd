/*
 * Starts the program by building a BPSController with default options and running it.
 */
using BrotherhoodOfThePolishedStone.Controller;

namespace BrotherhoodOfThePolishedStone
{
    public static class Program
    {
        public static void Main()
        {
            new BPSController(new BPSOptions()).Run();
        }
    }
}
