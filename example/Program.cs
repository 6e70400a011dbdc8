// Starts the game in the stand-in player: dotnet run --project example [prefs file], then commands on standard input.
Player player = new Player(args.Length > 0 ? args[0] : "ballgame.prefs", System.Console.Out);
string line;
while ((line = System.Console.ReadLine()) != null && player.Run(line))
{
}
