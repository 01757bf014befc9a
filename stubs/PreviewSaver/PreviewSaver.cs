// Stand-in for a Windows screensaver program, which the desktop savers start in preview mode
// with "/p <window handle>". It draws nothing: it prints the handle it was given and exits.
using System;

namespace PreviewSaver
{
    public class PreviewSaver
    {
        static void Main(string[] args)
        {
            if (args.Length == 2 && args[0].ToLower() == "/p")
            {
                Console.WriteLine("PreviewSaver: asked to draw its preview into window " + args[1]);
            }
        }
    }
}
