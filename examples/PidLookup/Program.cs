using System;
using _dravaTixTool;

namespace PidLookup
{
    /// <summary>
    /// Prints the name and firmware type that the tool library gives each product id, such as
    /// 90022dc8, named on the command line.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (string pid in args)
            {
                Console.WriteLine(pid + ": \"" + Tool.gamepadNameWithPid(pid) + "\", type " + Tool.getGamePadType(pid));
            }
        }
    }
}
