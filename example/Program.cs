// The host's part: starts the game on scene 0 and reads one console command a line.
using System;

public static class Program
{
    public static void Main(string[] args)
    {
        int data = Array.IndexOf(args, "--data");
        Host.Start(data >= 0 && data + 1 < args.Length ? args[data + 1] : "Data");
        string line;
        while (!Host.Quit && (line = Console.ReadLine()) != null)
        {
            string output = Host.Execute(line);
            if (output.Length > 0) Console.WriteLine(output);
        }
    }
}
