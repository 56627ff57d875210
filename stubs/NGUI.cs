// Stand-in for the NGUI kit: labels, sprites and the localization table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public class UILabel
{
    public string text;
}

public class UISprite
{
    public string spriteName;
}

public static class Localization
{
    static Dictionary<string, string> table = File.ReadLines(Path.Combine(AppContext.BaseDirectory, "Localization.txt"))
        .Select(line => line.Split(',', 2)).ToDictionary(fields => fields[0], fields => fields[1]);

    public static string Get(string key)
    {
        return table.GetValueOrDefault(key, key);
    }
}
