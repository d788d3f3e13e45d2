// Does Everest's and the game's part: loads the module, builds the trigger a map names and moves the
// player through it.
using Celeste;
using Celeste.Mod.Entities;
using Celeste.Mod.RennoRen;
using Microsoft.Xna.Framework;
using System;
using System.Linq;
using System.Reflection;

public static class Program {
    public static void Main(string[] args) {
        var module = new RennoRenModule();
        module.Load();
        var data = new EntityData();
        foreach (var setting in args.Skip(1).Select(a => a.Split('=', 2)))
            data.Values[setting[0]] = setting[1];
        var type = module.GetType().Assembly.GetTypes()
            .First(t => t.GetCustomAttribute<CustomEntityAttribute>()?.IDs.Contains(args[0]) == true);
        var trigger = (Trigger)Activator.CreateInstance(type, data, Vector2.Zero);
        while (Console.ReadLine()?.Split(' ') is [var x, var y]) {
            var player = new Player { Speed = new Vector2(float.Parse(x), float.Parse(y)) };
            trigger.OnEnter(player);
            trigger.OnLeave(player);
        }
        module.Unload();
    }
}
