// The start: builds the game's scene and plays it from standard input, a line of key words at a
// time (a b x start esc up down left right wait) or a set line, printing the screen's text after
// each line.
public static class Program
{
	public static void Main(string[] args)
	{
		bool debug = System.Array.IndexOf(args, "--debug") >= 0;
		string data = System.IO.Path.Combine(System.AppContext.BaseDirectory, "Assets");
		Host host = new Host(data, debug);
		host.Frames(1);
		System.Console.Out.Write(host.Screen());
		string line;
		while (!UnityEngine.Application.isQuitting && (line = System.Console.ReadLine()) != null)
		{
			System.Console.Out.Write("----\n");
			host.Keys(line);
			System.Console.Out.Write(host.Screen());
		}
	}
}
